namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Situação da produção de um horário da agenda.
    /// </summary>
    public enum AgendaStProducao
    {
        Agendado = 0,
        Liberado = 1,
        Finalizado = 2,
        Suspenso = 3,
        Cancelado = 4
    }
}
