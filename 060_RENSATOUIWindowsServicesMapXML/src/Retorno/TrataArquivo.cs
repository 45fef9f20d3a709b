/*
 * Builds the base file name for a returned NFSe XML from its id and the kind of response.
 */
using RENSATO.UI.WindowsServices.MapXML.Model;
using System.Globalization;

namespace RENSATO.UI.WindowsServices.MapXML.Retorno
{
    internal static class TrataArquivo
    {
        public static string GerarNomeArquivo(int idNfse, TipoRetorno tipoRetorno)
        {
            // Id 42 gives NFSEI0000000042 or NFSEC0000000042, with no extension. Any other
            // response type gets an empty name.
            var numero = idNfse.ToString(CultureInfo.InvariantCulture).PadLeft(10, '0');
            switch (tipoRetorno)
            {
                case TipoRetorno.RecepcionarLoteRps:
                    return string.Format("NFSEI{0}", numero);
                case TipoRetorno.CancelarNfse:
                    return string.Format("NFSEC{0}", numero);
                default:
                    return "";
            }
        }
    }
}
