using System.IO;
using System.Xml;
using NFeEntidade = RENSATO.Entities.Gemed.NFe.Entities.NFe;

namespace RENSATO.Infra.NFe.Base
{
    /// <summary>
    /// O pedido de cancelamento de uma NF-e autorizada (cancNFe): chave (Id), protocolo de autorização
    /// (NProt), justificativa (XJust) e o ambiente da nota (InfNfe.InfNFe.ide.tpAmb).
    /// </summary>
    public class NFe
    {
        private const string cNamespace = "http://www.portalfiscal.inf.br/nfe";

        public string Versao { get; set; }
        public string Id { get; set; }
        public InfNfe InfNfe { get; set; } = new InfNfe();
        public string NProt { get; set; }
        public string XJust { get; set; }

        public XmlCancelamento GerarXmlCancelamento()
        {
            var lDoc = new XmlCancelamento { cFileName = Id + "-ped-can.xml" };
            lDoc.AppendChild(lDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement lCanc = lDoc.CreateElement("cancNFe", cNamespace);
            lCanc.SetAttribute("versao", Versao);
            lDoc.AppendChild(lCanc);
            XmlElement lInf = lDoc.CreateElement("infCanc", cNamespace);
            lInf.SetAttribute("Id", "ID" + Id);
            lCanc.AppendChild(lInf);
            Adicionar(lInf, "tpAmb", ((int)InfNfe.InfNFe.ide.tpAmb).ToString());
            Adicionar(lInf, "xServ", "CANCELAR");
            Adicionar(lInf, "chNFe", Id);
            Adicionar(lInf, "nProt", NProt);
            Adicionar(lInf, "xJust", XJust);
            return lDoc;
        }

        private static void Adicionar(XmlElement pPai, string pNome, string pValor)
        {
            pPai.AppendChild(pPai.OwnerDocument.CreateElement(pNome, cNamespace)).InnerText = pValor ?? "";
        }
    }

    /// <summary>Os dados da nota que o cancelamento leva.</summary>
    public class InfNfe
    {
        public NFeEntidade InfNFe { get; set; } = new NFeEntidade();
    }

    /// <summary>O XML do cancelamento; Save recebe a pasta de envio e grava nela o arquivo &lt;chave&gt;-ped-can.xml.</summary>
    public class XmlCancelamento : XmlDocument
    {
        /// <summary>O nome do arquivo na pasta.</summary>
        public string cFileName { get; set; }

        public override void Save(string pPasta)
        {
            Directory.CreateDirectory(pPasta);
            base.Save(Path.Combine(pPasta, cFileName));
        }
    }
}
