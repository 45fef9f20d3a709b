namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Classificação de um horário da agenda.
    /// </summary>
    public class AgendaClassificacao
    {
        public int IdAgendaClassificacao { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
    }
}
