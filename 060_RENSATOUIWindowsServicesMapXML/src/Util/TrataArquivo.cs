/*
 * Builds a file name with a .xml extension from an NFSe id given as text and an optional response
 * type, padding the name with zeros to 14 characters before the extension.
 */
using RENSATO.UI.WindowsServices.MapXML.Model;

namespace RENSATO.UI.WindowsServices.MapXML.Util
{
    public static class TrataArquivo
    {
        public static string GerarNomeArquivo(string pIdNFSe, TipoRetorno? pTipoRetorno)
        {
            #region Monta o nome do arquivo
            var nomeArquivo = string.Empty;
            // A null, empty or blank id returns an empty name.
            if(!string.IsNullOrWhiteSpace(pIdNFSe))
            {
                var strNotaNFSe = string.Empty;
                switch (pTipoRetorno)
                {
                    case TipoRetorno.RecepcionarLoteRps:
                        strNotaNFSe = "NFSEI";
                        break;
                    case TipoRetorno.CancelarNfse:
                        strNotaNFSe = "NFSEC";
                        break;
                    default:
                        // A null type, or any type not listed above, gets NFSEA.
                        strNotaNFSe = "NFSEA";
                        break;
                }
                nomeArquivo += strNotaNFSe;
                // For id 42 the count is 14 - (5 + 2) = 7 zeros, which gives NFSEI0000000042.xml.
                // An id of 9 or more characters gives a count of zero or less, so the loop adds no
                // zeros and the name reaches 14 characters or more.
                var totalZeros = 14 - (strNotaNFSe.Length + pIdNFSe.Length);

                if (nomeArquivo.Length <= 14)
                    for (int i = 0; i < totalZeros; i++)
                        nomeArquivo += "0";

                nomeArquivo += string.Format("{0}.xml", pIdNFSe);
            }
            #endregion Monta o nome do arquivo

            return nomeArquivo;
        }
    }
}
