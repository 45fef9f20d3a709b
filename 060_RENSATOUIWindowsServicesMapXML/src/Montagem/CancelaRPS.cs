/*
 * Builds cancellation requests as XML strings for a service invoice (NFS-e) and for a product
 * invoice event (NF-e). MontarXMLCancelamento fills pTomador through MontaTomador, writes a
 * request with prefixed elements, asks the user to pick a certificate and returns whatever
 * Assinatura.Assinar gives back. MontarXMLCancelamentoV200 and MontarXMLCancelamentoNFe return
 * unsigned XML with an empty Signature element. In V200 the Id and Numero values come from
 * GerarPedidoCancelamento and MontarNumeroNFSe. Values are placed into the markup by string
 * formatting; only the NF-e justification is escaped.
 */
using System.Security.Cryptography.X509Certificates;
using System;
using System.Text;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.MapXML.Assinar;
using RENSATO.Entities.Gemed.NFe.Entities;

namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    public class CancelaRPS
    {
        /// <summary>
        /// MontarXMLCancelamento rebuilds this at its start, so it holds data from the most recent
        /// call only. It is read only in the branch for holder documents whose length is not 14.
        /// </summary>
        public Tomador pTomador { get; set; }

        public string MontarXMLCancelamento(NotaFiscalServicoEletronica nfse)
        {
            //Monta Tomador
            MontaTomador(nfse);
            var xForm = new StringBuilder();
            xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");

            xForm.Append(@"<p1:CancelarNfseEnvio xmlns:p1=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_cancelar_nfse_envio.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"" xmlns:ts=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd"">");

            xForm.Append(@"<Pedido>");
            xForm.Append(@"<tc:InfPedidoCancelamento>");
            xForm.Append(@"<tc:IdentificacaoNfse>");
            xForm.Append(string.Format(@"<tc:Numero>{0}</tc:Numero>", nfse.NotaFiscal.Numero));

            // A holder document of exactly 14 characters writes Cnpj, registration and city code
            // from the holder. Any other length writes the invoice's own CnpjCpf as Cpf, with the
            // invoice city code, both through pTomador. Example: "12345678000199" has 14
            // characters, so the Cnpj branch runs.
            if (nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 14)
            {
                xForm.Append(string.Format(@"<tc:Cnpj>{0}</tc:Cnpj>", nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF));
                xForm.Append(string.Format(@"<tc:InscricaoMunicipal>{0}</tc:InscricaoMunicipal>", nfse.Prestador.InscricaoMunicipal));
                // When the provider's Ambiente is "H", the fixed code 999 is written in place of
                // the holder city's IBGE code. Trim acts on the whole formatted element, so
                // whitespace inside the value is kept.
                if (nfse.Prestador.Ambiente == "H")
                    xForm.Append(string.Format(@"<tc:CodigoMunicipio>{0}</tc:CodigoMunicipio>", 999).Trim());
                else
                    xForm.Append(string.Format(@"<tc:CodigoMunicipio>{0}</tc:CodigoMunicipio>", nfse.NotaFiscal.Clinica.Portador.Cidade.CodigoIBGE).Trim());

            }
            else
            {
                // Depends on MontaTomador having run at the top of this method; pTomador is set
                // nowhere else in this class.
                xForm.Append(string.Format(@"<tc:Cpf>{0}</tc:Cpf>", pTomador.CNPJ_CPF));
                xForm.Append(string.Format(@"<tc:CodigoMunicipio>{0}</tc:CodigoMunicipio>", pTomador.CodigoCidadeIBGE).Trim());
            }

            xForm.Append(@"</tc:IdentificacaoNfse>");
            // This builder always writes 2 here, while MontarXMLCancelamentoV200 takes the code as
            // a parameter.
            xForm.Append(string.Format(@"<tc:CodigoCancelamento>{0}</tc:CodigoCancelamento>", 2));
            xForm.Append(@"</tc:InfPedidoCancelamento>");
            xForm.Append(@"</Pedido>");
            xForm.Append(@"</p1:CancelarNfseEnvio>");

            // Efetua assinatura digital
            var geraAssinatura = new Assinatura();
            // The certificate prompt comes only after the XML is complete, so a cancelled
            // selection throws and nothing is returned.
            var xCertificado = RecuperaCertificado();
            // The two names passed match the Pedido and tc:InfPedidoCancelamento tags written
            // above.
            var resultado = geraAssinatura.Assinar(xForm.ToString(), "Pedido", "tc:InfPedidoCancelamento", xCertificado);

            return resultado;
        }



        /// <summary>
        /// Opens the current user's personal store read-only and shows the Windows certificate
        /// picker with single selection. An empty result, as when the dialog is cancelled, throws
        /// "Certificado não selecionado."; otherwise the one selected certificate is returned.
        /// </summary>
        private X509Certificate2 RecuperaCertificado()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection certFilter = X509Certificate2UI.SelectFromCollection(store.Certificates,
                                                            "Selecionar certificado",
                                                            "Selecione um certificado válido.",
                                                            X509SelectionFlag.SingleSelection);

            if (certFilter.Count <= 0)
            {
                throw new Exception("Certificado não selecionado.");
            }

            return certFilter[0];
        }

        /// <summary>
        /// Copies buyer data from NotaFiscal into a new Tomador. CnpjCpf and IE become empty
        /// strings when null, and the other fields are copied as they are. This includes
        /// CidadeIBGE, which the Cpf branch writes as the city code.
        /// </summary>
        private void MontaTomador(NotaFiscalServicoEletronica tomador)
        {
            pTomador = new Tomador();
            if (tomador.NotaFiscal != null)
            {
                pTomador.CNPJ_CPF = tomador.NotaFiscal.CnpjCpf != null ? tomador.NotaFiscal.CnpjCpf : string.Empty;
            }
            else
            {
                pTomador.CNPJ_CPF = string.Empty;
            }

            pTomador.InscricaoEstadual = tomador.NotaFiscal.IE != null ? tomador.NotaFiscal.IE : string.Empty;
            pTomador.RazaoSocial = tomador.NotaFiscal.Nome;
            pTomador.Endereco = tomador.NotaFiscal.Endereco.Descricao;
            pTomador.Numero = tomador.NotaFiscal.Endereco.Numero;
            pTomador.Bairro = tomador.NotaFiscal.Endereco.Bairro;
            pTomador.Cidade = tomador.NotaFiscal.Cidade;
            pTomador.Estado = tomador.NotaFiscal.UF;
            pTomador.Cep = tomador.NotaFiscal.Endereco.Cep;
            pTomador.CodigoCidadeIBGE = tomador.NotaFiscal.CidadeIBGE;
            pTomador.CodigoUFIBGE = tomador.NotaFiscal.UFIBGE;
        }


        /// <summary>
        /// Montar XML do cancelamento com o elemento de assinatura vazio
        /// </summary>
        public string MontarXMLCancelamentoV200(NotaFiscalServicoEletronica nfse, int pTipoCancelamento)
        {
            // No XML declaration is written, and Pedido repeats the root's default namespace. The
            // Cnpj element always gets the holder document, whatever its length.
            StringBuilder xForm = new StringBuilder();
            xForm.Append(@"<CancelarNfseEnvio xmlns=""http://www.abrasf.org.br/nfse.xsd"">");
            //Pedido
            xForm.Append(@"<Pedido xmlns=""http://www.abrasf.org.br/nfse.xsd"">");
            // The Id is document + registration + NFS-e number. For example, "12345678000199" +
            // "123" + "<year of issue>00000000093" for invoice 93.
            xForm.AppendFormat(@"<InfPedidoCancelamento Id=""pedidoCancelamento_{0}"">", GerarPedidoCancelamento(nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF, nfse.Prestador.InscricaoMunicipal, this.MontarNumeroNFSe(nfse)));
            xForm.Append(@"<IdentificacaoNfse>");
            // Numero repeats the number used in the Id.
            xForm.AppendFormat(@"<Numero>{0}</Numero>", this.MontarNumeroNFSe(nfse));
            xForm.AppendFormat(@"<Cnpj>{0}</Cnpj>", nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF);
            xForm.AppendFormat(@"<InscricaoMunicipal>{0}</InscricaoMunicipal>", nfse.Prestador.InscricaoMunicipal);
            xForm.AppendFormat(@"<CodigoMunicipio>{0}</CodigoMunicipio>", nfse.NotaFiscal.Clinica.Portador.Cidade.CodigoIBGE);
            xForm.Append(@"</IdentificacaoNfse>");
            // pTipoCancelamento is written as given, with no range check.
            xForm.AppendFormat(@"<CodigoCancelamento>{0}</CodigoCancelamento>", pTipoCancelamento);
            xForm.Append(@"</InfPedidoCancelamento>");
            //Signature
            xForm.Append(@"<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#"" Id=""Ass_Cancelamento"">");
            xForm.Append(@"</Signature>");
            //Fechamento
            xForm.Append(@"</Pedido>");
            xForm.Append(@"</CancelarNfseEnvio>");
            return xForm.ToString();
        }


        /// <summary>
        /// Montar XML do evento de cancelamento da NF-e com o elemento de assinatura vazio
        /// </summary>
        public string MontarXMLCancelamentoNFe(NFe nfe, int pTipoCancelamento)
        {
            StringBuilder xForm = new StringBuilder();
            xForm.Append(@"<envEvento xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""1.00"">");
            // idLote and nSeqEvento are fixed at 1, so every request built here is the single
            // event of lot 1.
            xForm.Append(@"<idLote>1</idLote>");
            xForm.Append(@"<evento xmlns=""http://www.portalfiscal.inf.br/nfe"" versao=""1.00"">");
            // The Id joins "ID", the event type that tpEvento also carries, the access key from
            // protNFe.chNFe, and "01".
            xForm.AppendFormat(@"<infEvento Id=""ID110111{0}01"">", nfe.protNFe.chNFe);
            xForm.AppendFormat(@"<cOrgao>{0}</cOrgao>", nfe.emit.enderEmit.UF); // cUF
            xForm.AppendFormat(@"<tpAmb>{0}</tpAmb>", nfe.ide.tpAmb);
            xForm.AppendFormat(@"<CNPJ>{0}</CNPJ>", nfe.emit.CNPJ);
            xForm.AppendFormat(@"<chNFe>{0}</chNFe>", nfe.protNFe.chNFe);
            // Local time with its UTC offset.
            xForm.AppendFormat(@"<dhEvento>{0:yyyy-MM-dd'T'HH:mm:sszzz}</dhEvento>", DateTime.Now);
            xForm.AppendFormat(@"<tpEvento>110111</tpEvento>");
            xForm.AppendFormat(@"<nSeqEvento>1</nSeqEvento>");
            xForm.AppendFormat(@"<verEvento>1.00</verEvento>");
            xForm.AppendFormat(@"<detEvento versao=""1.00"">");
            xForm.AppendFormat(@"<descEvento>Cancelamento</descEvento>");
            xForm.AppendFormat(@"<nProt>{0}</nProt>", nfe.ide.nProtocolo);
            // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so "A &
            // B" becomes "A &amp; B". The other values in this method are inserted as they are.
            xForm.AppendFormat(@"<xJust>{0}</xJust>", System.Security.SecurityElement.Escape(nfe.ide.xJust));
            xForm.AppendFormat(@"</detEvento>");
            xForm.Append(@"</infEvento>");
            // The Signature element follows infEvento inside evento and is left empty.
            xForm.Append(@"<Signature xmlns=""http://www.w3.org/2000/09/xmldsig#"">");
            xForm.Append(@"</Signature>");
            xForm.Append(@"</evento>");
            xForm.Append(@"</envEvento>");
            return xForm.ToString();
        }


        /// <summary>
        /// Plain concatenation with no separator. A null part adds nothing, because string
        /// concatenation treats null as empty.
        /// </summary>
        private string GerarPedidoCancelamento(string pDocumento, string pIM, string pNumeroNFSe)
        {
            return pDocumento + pIM + pNumeroNFSe;
        }

        /// <summary>
        /// DataEmissao.Value is read without a check, so the issue date must be set before this
        /// runs.
        /// </summary>
        private string MontarNumeroNFSe(NotaFiscalServicoEletronica nfse)
        {
            // The year of issue followed by the invoice number padded to 11 digits. Invoice 93
            // gives "<year>00000000093", 15 characters, and numbers longer than 11 digits are not
            // cut.
            return string.Format("{0}{1}", nfse.NotaFiscal.DataEmissao.Value.Year, nfse.NotaFiscal.Numero.ToString().PadLeft(11, '0'));
        }


    }
}
