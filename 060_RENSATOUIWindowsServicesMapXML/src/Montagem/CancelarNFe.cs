/*
 * Builds a cancellation event XML for a product invoice (NF-e) from the authorized invoice XML,
 * which is passed in as a string. MontarXML keeps the cancellation data and that XML in fields,
 * then MontarEvento parses the XML. MontarEvento copies the access key, environment, issuer CNPJ
 * and protocol number into an evento document in the portal fiscal namespace. The justification
 * comes from the cancellation's Motivo, and the result is returned as a string with a utf-8
 * declaration.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using System;
using System.IO;
using System.Xml.Linq;

namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    public class CancelarNFe
    {
        private readonly XNamespace _nsPortalFiscal = "http://www.portalfiscal.inf.br/nfe";
        private NotaFiscalCancelada _notaFiscalCancelada;
        private string _XmlNfe;

        private XName GerarNomePortal(string nome)
        {
            return _nsPortalFiscal + nome;
        }

        public string MontarXML(NotaFiscalCancelada notaFiscalCancelada, string xml)
        {
            _notaFiscalCancelada = notaFiscalCancelada;
            _XmlNfe = xml;
            return MontarEvento();
        }

        private string MontarEvento()
        {
            // The root must be nfeProc in the portal namespace; otherwise Element returns null and
            // the first nfe.Element call below throws NullReferenceException.
            var nfe = XDocument.Parse(this._XmlNfe).Element(GerarNomePortal("nfeProc"));
            var xml = new XDocument(
                new XDeclaration("1.0", "utf-8",null),
                new XElement(GerarNomePortal("evento"),
                    new XAttribute("versao", "1.00"),
                    new XElement(GerarNomePortal("infEvento"),
                        new XAttribute("Id", "ID" + "110111" + nfe.Element(GerarNomePortal("protNFe"))?.Element(GerarNomePortal("infProt"))?.Element(GerarNomePortal("chNFe"))?.Value + "01"),
                        new XElement(GerarNomePortal("cOrgao"), 53),
                        new XElement(GerarNomePortal("tpAmb"), nfe.Element(GerarNomePortal("protNFe"))?.Element(GerarNomePortal("infProt"))?.Element(GerarNomePortal("tpAmb"))?.Value),
                        new XElement(GerarNomePortal("CNPJ"), nfe.Element(GerarNomePortal("NFe"))?.Element(GerarNomePortal("infNFe"))?.Element(GerarNomePortal("emit"))?.Element(GerarNomePortal("CNPJ"))?.Value),
                        new XElement(GerarNomePortal("chNFe"), nfe.Element(GerarNomePortal("protNFe"))?.Element(GerarNomePortal("infProt"))?.Element(GerarNomePortal("chNFe"))?.Value),
                        new XElement(GerarNomePortal("dhEvento"), string.Format("{0:s}{1:zzz}", DateTime.Now, DateTime.Now)),
                        new XElement(GerarNomePortal("tpEvento"), "110111"),
                        new XElement(GerarNomePortal("nSeqEvento"), "1"),
                        new XElement(GerarNomePortal("verEvento"), "1.00"),
                        new XElement(GerarNomePortal("detEvento"),
                            new XAttribute("versao", "1.00"),
                            new XElement(GerarNomePortal("descEvento"), "Cancelamento"),
                            new XElement(GerarNomePortal("nProt"), nfe.Element(GerarNomePortal("protNFe"))?.Element(GerarNomePortal("infProt"))?.Element(GerarNomePortal("nProt"))?.Value),
                            new XElement(GerarNomePortal("xJust"), this._notaFiscalCancelada.Motivo)
                        )
                    )
                )
            );

            var stringwriter = new StringWriter();
            xml.Save(stringwriter, SaveOptions.None);
            // The StringWriter puts utf-16 in the declaration; the Replace rewrites it to the
            // declared utf-8.
            return stringwriter.GetStringBuilder().ToString().Replace("utf-16", "utf-8");
        }
    }
}
