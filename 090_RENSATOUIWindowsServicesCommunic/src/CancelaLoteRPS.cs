using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using ValreNia.Sistema;

namespace RENSATO.UI.WindowsServices.Communicator
{
    /// <summary>
    /// Builds the cancellation request of an NFS-e (frmCancelarNF hands the XML on to the NotaFiscal
    /// service's CancelarNFSe).
    /// </summary>
    public class CancelaLoteRPS
    {
        private readonly Sistema _sistema;

        public CancelaLoteRPS(Sistema sistema)
        {
            this._sistema = sistema;
        }

        public string Cancelar(NotaFiscalServicoEletronica nfse)
        {
            return new CancelaRPS().MontarXMLCancelamento(nfse);
        }
    }
}
