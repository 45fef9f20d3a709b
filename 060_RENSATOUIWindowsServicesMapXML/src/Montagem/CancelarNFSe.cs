/*
 * Builds the XML request that cancels a service invoice (NFSe), with the request elements in the
 * ABRASF namespace and a Signature element in the XML-DSig namespace. MontarXML stores the
 * cancellation and invoice objects in fields and then builds the document. Every private helper
 * reads those fields, so the helpers only work after MontarXML has set them, and two calls running
 * at once on one instance would share them. The document is returned as a string whose declaration
 * reads utf-8.
 */
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    public class CancelarNFSe
    {
        #region Variáveis
        private readonly XNamespace _nsAbrasf = "http://www.abrasf.org.br/nfse.xsd";
        private readonly XNamespace _nsSignature = "http://www.w3.org/2000/09/xmldsig#";
        private NotaFiscalCancelada _notaFiscalCancelada;
        private NotaFiscalServicoEletronica _nfse;

        #endregion

        #region Private
        /// <summary>
        /// Adding a string to an XNamespace yields an XName in that namespace, so each element
        /// named through this helper is written under the ABRASF namespace.
        /// </summary>
        private XName GerarNomeAbrasf(string nome)
        {
            return _nsAbrasf + nome;
        }

        private XName GerarNomeSignature(string nome)
        {
            return _nsSignature + nome;
        }


        #endregion

        #region Public

        /// <summary> 
        /// Monta o xml para cancelar uma nota
        /// </summary>
        /// <param name="notaFiscalCancelada">Objeto que contém os dados da nota cancelada</param>
        /// <param name="nfse">Objeto que contém os dados da nota</param>
        /// <returns>XML</returns>
        public string MontarXML(NotaFiscalCancelada notaFiscalCancelada,
            NotaFiscalServicoEletronica nfse)
        {
            _notaFiscalCancelada = notaFiscalCancelada;
            _nfse = nfse;
            return CancelarNfseEnvio();
        }

        /// <summary>
        /// Exportar XML
        /// </summary>
        /// <returns>Retorna string do cancelamento da nota</returns>
        private string CancelarNfseEnvio()
        {
            var document = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(GerarNomeAbrasf("CancelarNfseEnvio"),
                    new XElement(GerarNomeAbrasf("Pedido"),
                        new XElement(GerarNomeAbrasf("InfPedidoCancelamento"),
                            new XAttribute("Id", GerarIdCancelarNfse()),
                            new XElement(GerarNomeAbrasf("IdentificacaoNfse"), GerarIdentificacaoNfse()),
                            new XElement(GerarNomeAbrasf("CodigoCancelamento"), EnumUtils<MotivoCancelamentoNF>.GetValue(_notaFiscalCancelada.MotivoNFe))
                        ),
                        new XElement(GerarNomeSignature("Signature"), new XAttribute("Id", "Ass_Cancelamento"))
                    )
                )
            );
            var stringwriter = new StringWriter();
            document.Save(stringwriter, SaveOptions.None);
            // A StringWriter reports UTF-16, so Save writes encoding="utf-16" in the declaration;
            // the Replace changes it to the utf-8 declared above.
            return stringwriter.GetStringBuilder().ToString().Replace("utf-16", "utf-8");
        }
        private IEnumerable<XElement> GerarIdentificacaoNfse()
        {
            // XElement enumerates this sequence as content, so the four children appear in exactly
            // this order.
            yield return new XElement(GerarNomeAbrasf("Numero"), GerarNumeroNfse());
            yield return new XElement(GerarNomeAbrasf("Cnpj"), _nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF);
            yield return new XElement(GerarNomeAbrasf("InscricaoMunicipal"), _nfse.Prestador.InscricaoMunicipal);
            yield return new XElement(GerarNomeAbrasf("CodigoMunicipio"), _nfse.NotaFiscal.Clinica.Portador.Cidade.CodigoIBGE);
        }
        private string GerarIdCancelarNfse()
        {
            return _nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF +
                   _nfse.Prestador.InscricaoMunicipal +
                   GerarNumeroNfse();
        }

        /// <summary>
        /// Gerar Número da nota 
        /// </summary>
        /// <returns>Retornar numero da nota</returns>
        private string GerarNumeroNfse()
        {
            // The four-digit year of DataEmissao followed by the invoice number left-padded with
            // zeros to 11 digits. For example, number 123 gives the year followed by 00000000123,
            // 15 characters in all. DataEmissao must have a value, because .Value on an empty
            // nullable throws InvalidOperationException. PadLeft never truncates, so a longer
            // number is kept whole.
            return $"{_nfse.NotaFiscal.DataEmissao.Value.Year}{_nfse.NotaFiscal.Numero.ToString().PadLeft(11, '0')}";
        }


        #endregion 
    }
}
