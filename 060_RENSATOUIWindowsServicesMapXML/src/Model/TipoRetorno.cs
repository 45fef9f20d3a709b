/*
 * Names five kinds of request or response, valued 0 to 4, plus alias names sharing those values.
 * Aliases are equal, so one switch cannot hold cases for both names.
 */
namespace RENSATO.UI.WindowsServices.MapXML.Model
{
    public enum TipoRetorno
    {
        ConsultarLoteRps,
        ConsultarSituacaoLoteRPS,
        ConsultarNfsePorRps,
        RecepcionarLoteRps,
        CancelarNfse,
        // The same kinds under the names other callers use.
        ConsultaLoteRPS = ConsultarLoteRps,
        ConsultaSituacaoLoteRPS = ConsultarSituacaoLoteRPS,
        ConsultarNFSePorRps = ConsultarNfsePorRps,
        EnvioLoteRPS = RecepcionarLoteRps,
        EnviarLoteRps = RecepcionarLoteRps,
        LoteCancelamento = CancelarNfse
    }
}
