/*
 * Routes a webservice response to the matching Tratadores handler, chosen by the TipoRetorno the
 * caller gives. Each call creates a new Tratadores with the same Sistema and invoice.
 */
using System.Xml;
using RENSATO.UI.WindowsServices.MapXML.Model;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using ValreNia.Sistema;

namespace RENSATO.UI.WindowsServices.MapXML.Retorno
{
    public class TratarRetorno
    {

        private Sistema sistema;
        private NotaFiscalServicoEletronica NFSe;
        public TratarRetorno(Sistema sistema, NotaFiscalServicoEletronica nfse)
        {
            this.sistema = sistema;
            this.NFSe = nfse;
        }

        public void TrataRetornoLoteRps(string xmlRetorno, TipoRetorno pTipoRetorno)
        {
            #region Carregar xmlRetorno

            XmlDocument doc = new XmlDocument() { XmlResolver = null };
            // The response is parsed here only as a check: malformed XML throws XmlException
            // before any handler runs, and the handler then parses the string again.
            doc.LoadXml(xmlRetorno);
            #endregion Carregar xmlRetorno

            // A TipoRetorno value not listed below gets no handling and no error.
            switch (pTipoRetorno)
            {
                case TipoRetorno.RecepcionarLoteRps:
                    {
                        new Tratadores(this.sistema, NFSe).TrataRetornoRecepcionarLoteRps(xmlRetorno);
                        break;
                    }
                case TipoRetorno.ConsultarLoteRps:
                    {
                        new Tratadores(this.sistema, NFSe).TrataRetornoConsultaLoteRps(xmlRetorno);
                        break;
                    }
                case TipoRetorno.ConsultarSituacaoLoteRPS:
                    {
                        new Tratadores(this.sistema, NFSe).TrataRetornoConsultarSituacaoLoteRPS(xmlRetorno);
                        break;
                    }
                case TipoRetorno.CancelarNfse:
                    {
                        // The caller must be ready for the exception thrown when the Sucesso flag
                        // in a cancellation response is not 1.
                        new Tratadores(this.sistema, NFSe).TrataRetornoCancelarNfse(xmlRetorno);
                        break;
                    }
                case TipoRetorno.ConsultarNfsePorRps:
                    {
                        new Tratadores(this.sistema, NFSe).TrataRetornoConsultarNfsePorRps(xmlRetorno);
                        break;
                    }
            }

        }
    }
}
