namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Profissional da clínica, como as listas do servidor o devolvem.
    /// </summary>
    public class Profissional
    {
        public int IdProfissional { get; set; }
        /// <summary>O mesmo IdProfissional, pelo nome que o profissional logado usa.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Id { get => IdProfissional; set => IdProfissional = value; }
        public string Nome { get; set; }
        public string Status { get; set; }
    }
}
