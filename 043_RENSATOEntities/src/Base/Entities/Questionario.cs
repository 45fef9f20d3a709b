namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Questionário de evolução escolhido para um atendimento.
    /// </summary>
    public class Questionario
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
