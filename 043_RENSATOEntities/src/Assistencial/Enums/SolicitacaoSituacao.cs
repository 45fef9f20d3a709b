namespace RENSATO.Entities.Gemed.Assistencial.enums
{
    /// <summary>
    /// Situação de uma solicitação de atendimento; Solicitado e Pendente são o mesmo valor, pelos dois nomes que os chamadores usam.
    /// </summary>
    public enum SolicitacaoSituacao
    {
        Solicitado = 1,
        Pendente = 1,
        Atendendo = 2,
        Finalizado = 3,
        Cancelado = 4
    }
}
