namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Subclassificação de uma classificação da agenda.
    /// </summary>
    public class AgendaSubClassificacao
    {
        public int IdAgendaSubClassificacao { get; set; }
        public int IdAgendaClassificacao { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
    }
}
