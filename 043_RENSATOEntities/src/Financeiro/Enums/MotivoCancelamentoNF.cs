namespace RENSATO.Entities.Gemed.Financeiro.Enums
{
    /// <summary>
    /// Reason for cancelling an NFS-e, numbered as the ABRASF CodigoCancelamento the XML carries.
    /// </summary>
    public enum MotivoCancelamentoNF
    {
        ErroEmissao = 1,
        ServicoNaoPrestado = 2,
        ErroAssinatura = 3,
        Duplicidade = 4,
        ErroProcessamento = 5
    }
}
