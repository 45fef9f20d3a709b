namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Profissional da clínica, como as listas do servidor o devolvem.
    /// </summary>
    public class Profissional
    {
        public int IdProfissional { get; set; }
        public string Nome { get; set; }
        public string Status { get; set; }
    }
}
