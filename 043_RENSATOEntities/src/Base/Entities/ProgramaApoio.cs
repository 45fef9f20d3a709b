namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Um programa de apoio ao paciente; a tag mostra a Sigla na Cor do programa.
    /// </summary>
    public class ProgramaApoio
    {
        public string Sigla { get; set; }
        public string Nome { get; set; }
        public string Cor { get; set; }
    }
}
