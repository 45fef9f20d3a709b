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
        /// <summary>O nome com o tratamento (Dr., Dra.), como as listas de escolha o mostram.</summary>
        public string NomeTratamento { get; set; }
        public ProfissionalCategoria Categoria { get; set; }
        public string Status { get; set; }
    }
}
