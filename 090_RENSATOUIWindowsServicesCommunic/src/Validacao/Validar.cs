using System.Xml;
using RENSATO.Entities.Gemed.Faturamento.Entities;

namespace RENSATO.UI.WindowsServices.Communicator.Validacao
{
    /// <summary>
    /// Checks an NFS-e (or a ready batch XML) before it goes to the city's service. Status tells
    /// why it failed: "999" when there is no connection (the service is taken as offline), "1" when
    /// the invoice or the XML is incomplete, "0" when it passed.
    /// </summary>
    public class Validar
    {
        public string Status { get; set; }

        public bool Valida(NotaFiscalServicoEletronica nfse)
        {
            if (!new Conexao().Conectado())
                return Falha("999");

            if (nfse == null || nfse.NotaFiscal == null || nfse.Prestador == null || nfse.IdentificacaoRps == null
                || string.IsNullOrWhiteSpace(nfse.IdentificacaoRps.Numero))
                return Falha("1");

            Status = "0";
            return true;
        }

        public bool Valida(string xml)
        {
            if (!new Conexao().Conectado())
                return Falha("999");

            if (string.IsNullOrWhiteSpace(xml))
                return Falha("1");
            try
            {
                new XmlDocument { XmlResolver = null }.LoadXml(xml);
            }
            catch (XmlException)
            {
                return Falha("1");
            }

            Status = "0";
            return true;
        }

        private bool Falha(string status)
        {
            Status = status;
            return false;
        }
    }
}
