namespace RENSATO.UI.WindowsServices.MapXML.Model
{
    /// <summary>
    /// Kinds of tax-authority responses: batch queries, lookup by RPS, submission and cancellation.
    /// </summary>
    public enum TipoRetorno
    {
        ConsultarLoteRps,
        ConsultarSituacaoLoteRPS,
        ConsultarNfsePorRps,
        RecepcionarLoteRps,
        CancelarNfse
    }
}
