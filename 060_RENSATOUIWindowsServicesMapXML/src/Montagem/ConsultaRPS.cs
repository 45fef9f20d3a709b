/*
 * Builds request XML strings that query an RPS batch by protocol, the status of that batch, and
 * the NFS-e linked to one RPS. Each string-built method calls MontaTomador first, which replaces
 * pTomador. Those methods then write prefixed tc elements whose provider document and registration
 * come straight from the clinic holder and Prestador. MontarXMLConsultarNfseRpsEnvio instead
 * builds an XDocument in one default namespace, through GerarNomeElementoNFSe and
 * GerarElementoPrestador. Concatenated values are written as is, while XElement escapes its text
 * content.
 */
using System;
using System.Xml.Linq;
using System.Globalization;
using System.Text;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;

namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    public class ConsultaRPS
    {
        /// <summary>
        /// Namespace for every element of MontarXMLConsultarNfseRpsEnvio. With a single default
        /// namespace, LINQ to XML writes xmlns once on the root and uses no prefixes.
        /// </summary>
        private readonly XNamespace _nsNFSe = XNamespace.Get("http://www.abrasf.org.br/nfse.xsd");

        /// <summary>
        /// Each builder that calls MontaTomador replaces this, so it holds data from the most
        /// recent call only.
        /// </summary>
        public Tomador pTomador { get; set; }

        /// <summary>
        /// Método que monta o XML de consulta de lote de RPS.
        /// </summary>
        /// <param name="nfse">Classe com os dados para a montagem da NFS-e</param>
        /// <returns>XML de consulta por lote de RPS já formatado</returns>
        public string MontarXMLConsultarLoteRPS(NotaFiscalServicoEletronica nfse)
        {
            MontaTomador(nfse);
            var xForm = new StringBuilder();

            xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            xForm.Append(@"<ConsultarLoteRpsEnvio xmlns=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_lote_rps_envio.xsd"" xmlns:ts=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"">");
            xForm.Append(@"<Prestador>");
            xForm.Append(@"<tc:CpfCnpj>");
            // Exactly 11 characters selects Cpf; any other length, including 14, selects Cnpj.
            // Example: a 12-character value gets Cnpj and, by the check below, no registration.
            xForm.Append((nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11) ? @"<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cpf>" : @"<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            // The municipal registration is added only when the clinic holder's document has 14
            // characters. The Cpf/Cnpj choice above reads the same holder document.
            if (nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 14)
                xForm.Append(@"<tc:InscricaoMunicipal>" + nfse.Prestador.InscricaoMunicipal + "</tc:InscricaoMunicipal>");
            xForm.Append(@"</Prestador>");
            // Protocolo is appended as is. A null protocol yields an empty element, since
            // concatenation treats null as empty.
            xForm.Append(@"<Protocolo>" + nfse.Protocolo + "</Protocolo>");
            xForm.Append(@"</ConsultarLoteRpsEnvio>");

            return xForm.ToString();
        }

        /// <summary>
        /// Método que monta o XML de consulta de situação de lote de RPS conforme ABRASF 1.00
        /// </summary>
        /// <param name="nfse">Classe com os dados para a montagem da NFS-e</param>
        /// <returns>XML de consulta por lote de RPS já formatado</returns>
        public string MontarXMLConsultarSituacaoLoteRPS(NotaFiscalServicoEletronica nfse)
        {
            // passo records the last step reached, so the wrapping exception names it. For
            // example, a null Clinica fails at the holder read and reports "Passo 4 - " followed
            // by the validation label.
            var passo = "0";

            try
            {
                passo = "1";
                MontaTomador(nfse);
                passo = "2";
                var xForm = new StringBuilder();
                passo = "3";
                xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                xForm.Append(@"<ConsultarSituacaoLoteRpsEnvio xmlns=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_situacao_lote_rps_envio.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"">");
                xForm.Append(@"<Prestador>");
                xForm.Append(@"<tc:CpfCnpj>");
                // The label only notes whether NotaFiscal or its CnpjCpf is null; the XML itself
                // uses the clinic holder's document.
                var validacao = nfse.NotaFiscal == null ? "NotaFiscal Null" : nfse.NotaFiscal.CnpjCpf == null ? "CNPJ Null" : "";
                passo = "4 - " + validacao;
                xForm.Append((nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11) ? @"<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cpf>" : @"<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cnpj>");
                passo = "5";
                xForm.Append(@"</tc:CpfCnpj>");
                passo = "6";
                if (nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 14)
                {
                    passo = "7";
                    xForm.Append(@"<tc:InscricaoMunicipal>" + nfse.Prestador.InscricaoMunicipal + "</tc:InscricaoMunicipal>");
                }
                passo = "8";
                xForm.Append(@"</Prestador>");
                xForm.Append(@"<Protocolo>" + nfse.Protocolo + "</Protocolo>");
                xForm.Append(@"</ConsultarSituacaoLoteRpsEnvio>");
                passo = "9";
                return xForm.ToString();
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so its type and stack
                // trace stay available next to the step number.
                throw new Exception("Erro ao montar o XML de consulta. Passo " + passo,ex); 
            }
        }

        /// <summary>
        /// Método que monta o XML de consulta por NFSe Relacionada ao RPS.
        /// </summary>
        /// <param name="nfse">Classe com os dados para a montagem da NFS-e</param>
        /// <returns>XML de consulta por NFSe Relacionada ao RPS já formatado</returns>
        public string MontarXMLConsultaPorRPS(NotaFiscalServicoEletronica nfse)
        {
            MontaTomador(nfse);
            var xForm = new StringBuilder();

            xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            xForm.Append(@"<ConsultarNfseRpsEnvio xmlns=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_nfse_rps_envio.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"" xmlns:ts=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd"">");
            xForm.Append(@"<IdentificacaoRps>");
            // Numero, Serie and Tipo come from IdentificacaoRps, which must be set, or this line
            // throws.
            xForm.Append(@"<tc:Numero>" + nfse.IdentificacaoRps.Numero + "</tc:Numero>");
            xForm.Append(@"<tc:Serie>" + nfse.IdentificacaoRps.Serie + "</tc:Serie>");
            xForm.Append(@"<tc:Tipo>" + nfse.IdentificacaoRps.Tipo + "</tc:Tipo>");
            xForm.Append(@"</IdentificacaoRps>");
            xForm.Append(@"<Prestador>");
            xForm.Append(@"<tc:CpfCnpj>");
            // Unlike MontarXMLConsultarNfsePorRps, this Prestador holds only the document and
            // never the municipal registration.
            xForm.Append(
                (nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11) ? @"<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cpf>" : @"<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            xForm.Append(@"</Prestador>");
            xForm.Append(@"</ConsultarNfseRpsEnvio>");

            return xForm.ToString();
        }

        /// <summary>
        /// Método que monta o XML de consulta de NFSe do prestador
        /// </summary>
        /// <param name="nfse">Classe com os dados para a montagem da NFS-e</param>
        public void MontaConsultaNFSeEnvio(NotaFiscalServicoEletronica nfse)
        {
            MontaTomador(nfse);
            StringBuilder xForm = new StringBuilder();
            xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            xForm.Append(
                @"<ConsultarNfseEnvio xmlns=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_nfse_envio.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"">");
            xForm.Append(@"<Prestador>");
            xForm.Append(@"<tc:CpfCnpj>");
            xForm.Append(@"<tc:Cnpj>09255435000151</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            xForm.Append(@"<tc:InscricaoMunicipal>1000017840</tc:InscricaoMunicipal>");
            xForm.Append(@"</Prestador>");
            xForm.Append(@"<NumeroNfse>93</NumeroNfse>");
            xForm.Append(@"<PeriodoEmissao>");
            xForm.Append(@"<DataInicial>2009-08-01</DataInicial>");
            xForm.Append(@"<DataFinal>2009-08-30</DataFinal>");
            xForm.Append(@"</PeriodoEmissao>");
            xForm.Append(@"<Tomador>");
            xForm.Append(@"<tc:CpfCnpj>");
            xForm.Append(@"<tc:Cnpj>38693524000188</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            xForm.Append(@"<tc:InscricaoMunicipal>812005</tc:InscricaoMunicipal>");
            xForm.Append(@"</Tomador>");
            xForm.Append(@"<IntermediarioServico>");
            xForm.Append(@"<tc:CpfCnpj>");
            xForm.Append(@"<tc:Cnpj>38693524000188</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            xForm.Append(@"<tc:RazaoSocial>sdfsfsdfsf</tc:RazaoSocial>");
            xForm.Append(@"<tc:InscricaoMunicipal>812005</tc:InscricaoMunicipal>");
            xForm.Append(@"</IntermediarioServico>");
            xForm.Append(@"</ConsultarNfseEnvio>");
        }

        /// <summary>
        /// Método que monta o XML de consulta de NFSe por RPS.
        /// </summary>
        /// <param name="nfse">Classe com os dados para a montagem da NFS-e</param>
        /// <returns>XML de consulta por NFSe Relacionada ao RPS já formatado</returns>
        public string MontarXMLConsultarNfsePorRps(NotaFiscalServicoEletronica nfse)
        {
            // Same root element as MontarXMLConsultaPorRPS. Here the provider document comes from
            // the clinic holder, and the registration is added for 14-character holder documents.
            this.MontaTomador(nfse);
            StringBuilder xForm = new StringBuilder();
            xForm.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            xForm.Append(@"<ConsultarNfseRpsEnvio xmlns=""http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_consultar_nfse_rps_envio.xsd"" xmlns:tc=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd"" xmlns:ts=""http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_simples.xsd"">");
            xForm.Append(@"<IdentificacaoRps>");
            xForm.Append(@"<tc:Numero>" + nfse.IdentificacaoRps.Numero + "</tc:Numero>");
            xForm.Append(@"<tc:Serie>" + nfse.IdentificacaoRps.Serie + "</tc:Serie>");
            xForm.Append(@"<tc:Tipo>" + nfse.IdentificacaoRps.Tipo + "</tc:Tipo>");
            xForm.Append(@"</IdentificacaoRps>");
            xForm.Append(@"<Prestador>");
            xForm.Append(@"<tc:CpfCnpj>");
            xForm.Append((nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11) ? @"<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cpf>" : @"<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + @"</tc:Cnpj>");
            xForm.Append(@"</tc:CpfCnpj>");
            if (nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 14)
                xForm.Append(@"<tc:InscricaoMunicipal>" + nfse.Prestador.InscricaoMunicipal + "</tc:InscricaoMunicipal>");
            xForm.Append(@"</Prestador>");
            xForm.Append(@"</ConsultarNfseRpsEnvio>");

            return xForm.ToString();
        }


        /// <summary>
        /// Unlike CancelaRPS.MontaTomador, this sets Cidade to the IBGE city code as text and
        /// Estado to UFIBGE, and leaves the IBGE code fields unset. CnpjCpf and IE fall back to
        /// empty strings when null.
        /// </summary>
        private void MontaTomador(NotaFiscalServicoEletronica tomador)
        {
            pTomador = new Tomador();
            if (tomador.NotaFiscal != null)
            {
                pTomador.CNPJ_CPF = tomador.NotaFiscal.CnpjCpf != null ? tomador.NotaFiscal.CnpjCpf:string.Empty;
            }
            else
            {
                pTomador.CNPJ_CPF =   string.Empty;
            }

            pTomador.InscricaoEstadual = tomador.NotaFiscal.IE != null ? tomador.NotaFiscal.IE : string.Empty;
            pTomador.RazaoSocial = tomador.NotaFiscal.Nome;
            pTomador.Endereco = tomador.NotaFiscal.Endereco.Descricao;
            pTomador.Numero = tomador.NotaFiscal.Endereco.Numero;
            pTomador.Bairro = tomador.NotaFiscal.Endereco.Bairro;
            // InvariantCulture makes the number's text the same on any machine culture.
            pTomador.Cidade = tomador.NotaFiscal.CidadeIBGE.ToString(CultureInfo.InvariantCulture);
            pTomador.Estado = tomador.NotaFiscal.UFIBGE;
            pTomador.Cep = tomador.NotaFiscal.Endereco.Cep;
        }


        /// <summary>
        /// Montagem do XMLConsulta
        /// </summary>
        public string MontarXMLConsultarNfseRpsEnvio(NotaFiscalServicoEletronica nfse)
        {

            // Every name passes through GerarNomeElementoNFSe, so all elements share _nsNFSe.
            // XElement escapes Numero, Serie and Tipo, and a null value produces an empty element.
            XDocument xdoc = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(GerarNomeElementoNFSe("ConsultarNfseRpsEnvio"),
                    new XElement(GerarNomeElementoNFSe("IdentificacaoRps"),
                        new XElement(GerarNomeElementoNFSe("Numero"), nfse.IdentificacaoRps.Numero),
                        new XElement(GerarNomeElementoNFSe("Serie"), nfse.IdentificacaoRps.Serie),
                        new XElement(GerarNomeElementoNFSe("Tipo"), nfse.IdentificacaoRps.Tipo)),
                    GerarElementoPrestador(nfse)
                )
            );
            // XDocument.ToString returns indented XML without the declaration given above. The
            // declaration appears only when the document is saved through a writer.
            return xdoc.ToString();

        }

        /// <summary>
        /// The holder document always goes into a Cnpj element, whatever its length.
        /// InscricaoMunicipal is added only when it has non-whitespace text, so a null, empty or
        /// blank value leaves the element out.
        /// </summary>
        private XElement GerarElementoPrestador(NotaFiscalServicoEletronica nfse)
        {
            XElement xPrestador = new XElement(GerarNomeElementoNFSe("Prestador"),
                new XElement(GerarNomeElementoNFSe("Cnpj"), nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF));
            if (!string.IsNullOrWhiteSpace(nfse.Prestador.InscricaoMunicipal))
            {
                xPrestador.Add(new XElement(GerarNomeElementoNFSe("InscricaoMunicipal"), nfse.Prestador.InscricaoMunicipal));
            }
            return xPrestador;
        }

        /// <summary>
        /// Adding a string to an XNamespace yields an XName in that namespace, so "Numero" becomes
        /// {namespace}Numero.
        /// </summary>
        private XName GerarNomeElementoNFSe(string nome)
        {
            return this._nsNFSe + nome;
        }
    }
}
