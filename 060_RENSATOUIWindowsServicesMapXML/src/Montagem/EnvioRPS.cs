/*
 * Builds the XML request that sends a single RPS to be turned into an electronic service invoice,
 * in one of two layouts chosen by MontarXmlEnvio. Both layouts first copy the customer data from
 * the invoice into PTomador through MontaTomador. They then read it while appending tags by hand
 * to a StringBuilder, with helpers adding the values block, the ISS block and the service
 * description. The version 1 layout uses the tc-prefixed namespace and can sign the batch with a
 * certificate the user picks from the current user's store. It also saves the result to a file
 * under the assembly folder before returning it. The version 2 layout keeps empty Signature
 * elements and is returned unsigned, and MontarXmlEnvioV2 re-indents it through XDocument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Security;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.WindowsServices.MapXML.Assinar;
using System.Globalization;
using System.Xml.Linq;

namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    /// <summary>
    /// Keeps per-build state in PTomador, which every build overwrites, so two builds running at
    /// once on one instance would share it.
    /// </summary>
    public class EnvioRPS
    {
        /// <summary>
        /// Set by MontaTomador at the start of each build and read by GerarVersao200 and
        /// MontaLoteRPS. Members that MontaTomador does not copy, such as Telefone and Complemento,
        /// keep whatever a new Tomador starts with.
        /// </summary>
        public Tomador PTomador { get; set; }

        /// <summary>
        /// Only versao 1 selects the older layout. Any other value, for example 2 or 0, goes to
        /// GerarVersao200, and assina is then ignored.
        /// </summary>
        public string MontarXmlEnvio(NotaFiscalServicoEletronica nfse, bool assina = true, int versao = 1)
        {
            StringBuilder sb;

            if (versao == 1)
            {
                sb = GerarVersao100(nfse, assina);
            }
            else
            {
                sb = GerarVersao200(nfse);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parsing the text makes malformed output throw an XmlException here instead of being
        /// returned. Saving with SaveOptions.None then writes it back indented.
        /// </summary>
        public string MontarXmlEnvioV2(NotaFiscalServicoEletronica nfse)
        {
            var xml = GerarVersao200(nfse).ToString();
            var documento = XDocument.Parse(xml);
            var sw = new StringWriter();
            documento.Save(sw, SaveOptions.None);

            // A StringWriter gives the saved declaration the label utf-16, so the label is swapped
            // to utf-8 in the text. The string itself is not re-encoded.
            return sw.GetStringBuilder().ToString().Replace("utf-16", "utf-8");
        }

        #region Métodos Privados

        /// <summary>
        /// Assumes IdentificacaoRps, Prestador, NotaFiscal, Clinica.Portador and Imposto are all
        /// set. The trimmed RPS number is reused as the batch number and in both Id attributes, so
        /// " 123 " gives Id="l123" on LoteRps and Id="r123" on InfRps.
        /// </summary>
        private StringBuilder GerarVersao200(NotaFiscalServicoEletronica nfse)
        {
            var sb = new StringBuilder();

            // Must run before any PTomador read below, or the data of the previous build would be
            // written.
            MontaTomador(nfse);

            sb.Append("<GerarNfseEnvio xmlns=\"http://www.abrasf.org.br/nfse.xsd\">");
            sb.AppendFormat("<LoteRps Id=\"l{0}\" versao=\"1.00\">", nfse.IdentificacaoRps.Numero.Trim());
            sb.AppendFormat("<NumeroLote>{0}</NumeroLote>", nfse.IdentificacaoRps.Numero.Trim());
            sb.AppendFormat("<Cnpj>{0}</Cnpj>", nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Trim());
            sb.AppendFormat("<InscricaoMunicipal>{0}</InscricaoMunicipal>", nfse.Prestador.InscricaoMunicipal.Trim());
            sb.Append("<QuantidadeRps>1</QuantidadeRps>");
            sb.Append("<ListaRps>");
            sb.Append("<Rps xmlns=\"http://www.abrasf.org.br/nfse.xsd\">");
            sb.AppendFormat("<InfRps Id=\"r{0}\">", nfse.IdentificacaoRps.Numero.Trim());
            sb.Append("<IdentificacaoRps>");
            sb.AppendFormat("<Numero>{0}</Numero>", nfse.IdentificacaoRps.Numero.Trim());
            sb.AppendFormat("<Serie>{0}</Serie>", nfse.IdentificacaoRps.Serie.Trim());
            sb.AppendFormat("<Tipo>{0}</Tipo>", nfse.IdentificacaoRps.Tipo.Trim());
            sb.Append("</IdentificacaoRps>");
            // This layout dates the RPS from DataCompetencia, while MontaLoteRPS uses
            // DataRegistro.
            sb.AppendFormat("<DataEmissao>{0:yyyy-MM-ddTHH:mm:ss}</DataEmissao>", nfse.NotaFiscal.DataCompetencia);
            sb.AppendFormat("<NaturezaOperacao>{0}</NaturezaOperacao>", nfse.Prestador.NaturezaOperacao);
            sb.AppendFormat("<OptanteSimplesNacional>{0}</OptanteSimplesNacional>", nfse.Prestador.OptanteSimplesNacional);
            sb.AppendFormat("<IncentivadorCultural>{0}</IncentivadorCultural>", nfse.Prestador.IncentivadorCultural);
            sb.Append("<Status>1</Status>");
            sb.Append("<Servico>");
            sb.Append("<Valores>");
            sb.Append(GerarValoresV2(nfse));
            sb.Append("</Valores>");
            sb.AppendFormat("<ItemListaServico>{0}</ItemListaServico>", nfse.NotaFiscal.Clinica.ItemListaServico);
            // Formatting with the invariant culture and swapping any comma keeps a period as the
            // separator for a fractional CNAE value.
            sb.AppendFormat("<CodigoCnae>{0}</CodigoCnae>", nfse.Prestador.CodigoCnae.ToString(CultureInfo.InvariantCulture).Replace(",", "."));
            sb.AppendFormat("<CodigoTributacaoMunicipio>{0}</CodigoTributacaoMunicipio>", nfse.Prestador.CodigoTributacaoMunicipio);
            sb.Append(MontaDiscriminacao300(nfse.NotaFiscal.NotaFiscalItem));
            // Operation nature "2" puts the service in the customer's municipality. Every other
            // value uses the IBGE code of the provider's city.
            if (nfse.Prestador.NaturezaOperacao.Equals("2"))
            {
                sb.AppendFormat("<CodigoMunicipio>{0}</CodigoMunicipio>", this.PTomador.CodigoCidadeIBGE);
            }
            else
            {
                sb.AppendFormat("<CodigoMunicipio>{0}</CodigoMunicipio>", nfse.NotaFiscal.Clinica.Portador.Cidade.CodigoIBGE);
            }
            sb.Append("</Servico>");
            sb.Append("<Prestador>");
            sb.AppendFormat("<Cnpj>{0}</Cnpj>", nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF);
            sb.AppendFormat("<InscricaoMunicipal>{0}</InscricaoMunicipal>", nfse.Prestador.InscricaoMunicipal);
            sb.Append("</Prestador>");
            sb.Append("<Tomador>");
            sb.Append("<IdentificacaoTomador>");
            sb.Append("<CpfCnpj>");
            // An 11-character document is written as Cpf. Any other length, including an empty
            // one, is written as Cnpj.
            sb.Append(this.PTomador.CNPJ_CPF.Length == 11 ? "<Cpf>" + EscaparXml(this.PTomador.CNPJ_CPF) + "</Cpf>".Trim() : "<Cnpj>" + EscaparXml(this.PTomador.CNPJ_CPF) + "</Cnpj>".Trim());
            sb.Append("</CpfCnpj>");
            // The customer's municipal registration is written only for a 14-character document
            // and only when it is not blank.
            if (this.PTomador.CNPJ_CPF.Length == 14 && !string.IsNullOrWhiteSpace(this.PTomador.InscricaoMunicipal))
            {
                sb.AppendFormat("<InscricaoMunicipal>{0}</InscricaoMunicipal>", EscaparXml(this.PTomador.InscricaoMunicipal));
            }
            sb.Append("</IdentificacaoTomador>");
            // RemoveCaracteresEspeciais runs before escaping, so "A & B" is written as "A E B"
            // rather than as an escaped ampersand.
            sb.AppendFormat("<RazaoSocial>{0}</RazaoSocial>", EscaparXml(RemoveCaracteresEspeciais(this.PTomador.RazaoSocial).Trim()));
            sb.Append("<Endereco>");
            sb.AppendFormat("<Endereco>{0}</Endereco>", EscaparXml(this.PTomador.Endereco));
            sb.AppendFormat("<Numero>{0}</Numero>", EscaparXml(this.PTomador.Numero));
            if (!string.IsNullOrEmpty(this.PTomador.Bairro))
                sb.Append("<Bairro>" + EscaparXml(this.PTomador.Bairro) + "</Bairro>".Trim());
            sb.AppendFormat("<CodigoMunicipio>{0}</CodigoMunicipio>", this.PTomador.CodigoCidadeIBGE);
            sb.AppendFormat("<Uf>{0}</Uf>", EscaparXml(this.PTomador.Estado));
            if (!string.IsNullOrWhiteSpace(this.PTomador.Cep))
            {
                sb.AppendFormat("<Cep>{0}</Cep>", EscaparXml(this.PTomador.Cep));
            }
            sb.Append("</Endereco>");
            // The Contato block opens when either value is non-empty. The inner tests skip only
            // values that are exactly the empty string.
            if (!string.IsNullOrEmpty(this.PTomador.Email) || !string.IsNullOrEmpty(this.PTomador.Telefone))
            {
                sb.Append("<Contato>");
                if (this.PTomador.Email != string.Empty)
                {
                    sb.Append("<Email>" + EscaparXml(this.PTomador.Email) + "</Email>");
                }
                if (this.PTomador.Telefone != string.Empty)
                {
                    sb.AppendFormat("<Telefone>{0}</Telefone>", EscaparXml(this.PTomador.Telefone));
                }
                sb.Append("</Contato>");
            }
            sb.Append("</Tomador>");
            sb.Append("</InfRps>");
            // These empty Signature elements, one inside Rps and one after LoteRps, are written as
            // placeholders, and nothing in this class fills them.
            sb.Append("<Signature />");
            sb.Append("</Rps>");
            sb.Append("</ListaRps>");
            sb.Append("</LoteRps>");
            sb.Append("<Signature />");
            sb.Append("</GerarNfseEnvio>");
            return sb;
        }

        /// <summary>
        /// Each amount is formatted as "0.00" and then has its comma replaced, so 1234.5 under a
        /// comma-decimal culture becomes "1234,50" and then "1234.50". The "#.##" in some format
        /// strings receives that finished string, and a string argument ignores a format spec.
        /// </summary>
        private string GerarValoresV2(NotaFiscalServicoEletronica nfse)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("<ValorServicos>{0:#.##}</ValorServicos>", Convert.ToDecimal(nfse.NotaFiscal.Imposto.VlBruto).ToString("0.00").Replace(",", "."));
            // No deductions are applied, so the value is always 0.
            sb.AppendFormat("<ValorDeducoes>{0}</ValorDeducoes>", 0);
            // PIS, COFINS, INSS, IR and CSLL tags appear only for positive amounts and are left
            // out when the amount is zero or negative.
            if (nfse.NotaFiscal.Imposto.VlPIS > 0)
                sb.AppendFormat("<ValorPis>{0}</ValorPis>", nfse.NotaFiscal.Imposto.VlPIS.ToString("0.00").Replace(",", "."));
            if (nfse.NotaFiscal.Imposto.VlCOFINS > 0)
                sb.AppendFormat("<ValorCofins>{0}</ValorCofins>", nfse.NotaFiscal.Imposto.VlCOFINS.ToString("0.00").Replace(",", "."));
            if (nfse.NotaFiscal.Imposto.VlINSS > 0)
                sb.AppendFormat("<ValorInss>{0}</ValorInss>", nfse.NotaFiscal.Imposto.VlINSS.ToString("0.00").Replace(",", "."));
            if (nfse.NotaFiscal.Imposto.VlIRRF > 0)
                sb.AppendFormat("<ValorIr>{0}</ValorIr>", nfse.NotaFiscal.Imposto.VlIRRF.ToString("0.00").Replace(",", "."));
            if (nfse.NotaFiscal.Imposto.VlCSLL > 0)
                sb.AppendFormat("<ValorCsll>{0}</ValorCsll>", nfse.NotaFiscal.Imposto.VlCSLL.ToString("0.00").Replace(",", "."));
            // 1 marks ISS as withheld and 2 as not withheld. A positive ISS amount counts as
            // withheld in this layout unless RetemISSQN is "N".
            sb.AppendFormat("<IssRetido>{0}</IssRetido>", nfse.NotaFiscal.Imposto.VlISSQN > 0 && nfse.NotaFiscal.Imposto.RetemISSQN != "N" ? 1 : 2);
            // ValorIss is written only for a positive ISS. ValorIssRetido is added under the same
            // rule used for IssRetido above.
            if (nfse.NotaFiscal.Imposto.VlISSQN > 0)
            {
                sb.AppendFormat("<ValorIss>{0}</ValorIss>", nfse.NotaFiscal.Imposto.VlISSQN.ToString("0.00").Replace(",", "."));
                if (nfse.NotaFiscal.Imposto.RetemISSQN != "N")
                    sb.AppendFormat("<ValorIssRetido>{0}</ValorIssRetido>", nfse.NotaFiscal.Imposto.VlISSQN.ToString("0.00").Replace(",", "."));
            }
            if (nfse.NotaFiscal.Imposto.VlOutros > 0)
                sb.AppendFormat("<OutrasRetencoes>{0}</OutrasRetencoes>", nfse.NotaFiscal.Imposto.VlOutros.ToString("0.00").Replace(",", "."));
            // The calculation base here comes from the net amount, while MontaServicos uses the
            // gross amount.
            sb.AppendFormat("<BaseCalculo>{0}</BaseCalculo>", nfse.NotaFiscal.Imposto.VlLiquido.ToString("0.00").Replace(",", "."));
            // The rate is derived from the two amounts rather than read from a stored percentage.
            // For example, ISS 50 on a gross of 1000 gives 50 / 1000 * 100 = 5, written with four
            // decimals. The "n4" format uses the invariant culture, so the separator is a period.
            sb.Append(string.Format(CultureInfo.InvariantCulture, "<Aliquota>{0:n4}</Aliquota>", Math.Round((nfse.NotaFiscal.Imposto.VlISSQN / nfse.NotaFiscal.Imposto.VlBruto) * 100, 4)));
            sb.AppendFormat("<ValorLiquidoNfse>{0:#.##}</ValorLiquidoNfse>", nfse.NotaFiscal.Imposto.VlLiquido.ToString("0.00").Replace(",", "."));
            sb.AppendFormat("<DescontoCondicionado>{0:#.##}</DescontoCondicionado>", nfse.NotaFiscal.Imposto.VlDesconto.ToString("0.00").Replace(",", "."));
            return sb.ToString();
        }

        /// <summary>
        /// Builds a fiscal note in the current culture's currency format, listing IR, CSLL, PIS,
        /// COFINS and ISS with " * " between them, followed by the total from SomaImpostos.
        /// </summary>
        private static string MontaInformacaoComplementar(NotaFiscalServicoEletronica nfse)
        {
            return "Informações Adicionais de Interesse do Fisco: " +
                   string.Format("IR {0:c} * ", nfse.NotaFiscal.Imposto.VlIRRF) +
                   string.Format("CSLL {0:c} * ", nfse.NotaFiscal.Imposto.VlCSLL) +
                   string.Format("PIS {0:c} * ", nfse.NotaFiscal.Imposto.VlPIS) +
                   string.Format("COFINS {0:c} * ", nfse.NotaFiscal.Imposto.VlCOFINS) +
                   string.Format("ISS {0:c} ", nfse.NotaFiscal.Imposto.VlISSQN) +
                   string.Format("Total aproximado de tributos federais, estaduais e municipais: {0:c}", SomaImpostos(nfse.NotaFiscal.Imposto));
        }

        /// <summary>
        /// Adds only these five taxes, so INSS and other withholdings are not counted. For example,
        /// IR 15, CSLL 10, PIS 6.5, COFINS 30 and ISS 50 sum to 111.5.
        /// </summary>
        private static decimal SomaImpostos(Imposto impostos)
        {
            return impostos.VlIRRF +
                   impostos.VlCSLL +
                   impostos.VlPIS +
                   impostos.VlCOFINS +
                   impostos.VlISSQN;
        }

        /// <summary>
        /// Puts each item on its own line as "description - value" in the current culture's
        /// currency, or as the description alone when the value is zero. Every line break,
        /// including the one after the last item and any inside a description, is then turned into
        /// the two characters backslash and n.
        /// </summary>
        private string MontaDiscriminacao300(IList<NotaFiscalItem> notaFiscalItem)
        {
            var disc = new StringBuilder("<Discriminacao>");
            foreach (var item in notaFiscalItem)
            {
                disc.AppendLine(item.Valor != 0
                    ? string.Format("{0} - {1:c}", EscaparXml(item.Descricao), item.Valor)
                    : EscaparXml(item.Descricao));
            }
            disc.Append("</Discriminacao>");
            // AppendLine ends lines with Environment.NewLine, so this Replace catches every line
            // break that the loop added.
            return disc.ToString().Replace(Environment.NewLine, @"\n");
        }

        /// <summary>
        /// Writes the batch header and closing tags around MontaLoteRPS. That method opens
        /// ListaRps, Rps and InfRps but closes only InfRps, so the two closing tags after it
        /// complete the tree. When assina is set, the Assinatura step signs the whole request, and
        /// the result is saved to disk before it is returned.
        /// </summary>
        private StringBuilder GerarVersao100(NotaFiscalServicoEletronica nfse, bool assina)
        {
            MontaTomador(nfse);

            var sb = new StringBuilder();
            // Unlike version 2, this text begins with its own XML declaration.
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<EnviarLoteRpsEnvio xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_enviar_lote_rps_envio.xsd\" xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\">");
            sb.Append("<LoteRps>");
            sb.Append("<tc:NumeroLote>" + nfse.IdentificacaoRps.Numero + "</tc:NumeroLote>");
            sb.Append("<tc:CpfCnpj>");
            sb.Append(nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11 ? "<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + "</tc:Cpf>".Trim() : "<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + "</tc:Cnpj>".Trim());
            sb.Append("</tc:CpfCnpj>");
            sb.Append(("<tc:InscricaoMunicipal>" + nfse.Prestador.InscricaoMunicipal + "</tc:InscricaoMunicipal>").Trim());
            sb.Append(MontaLoteRPS(nfse).Trim());
            sb.Append("</tc:Rps>");
            sb.Append("</tc:ListaRps>");
            sb.Append("</LoteRps>");
            sb.Append("</EnviarLoteRpsEnvio>");

            var xmlAssinado = new StringBuilder();
            // When assina is false, the unsigned text is both saved and returned.
            if (assina)
            {
                // Ambiente "I" uses a newly constructed certificate object with no dialog. Any
                // other value asks the user to choose one, and a cancelled choice ends in the
                // exception below.
                var certificado = nfse.Prestador.Ambiente == "I"
                                      ? new X509Certificate2()
                                      : RecuperaCertificado();
                if (certificado != null)
                {
                    xmlAssinado.Append(AssinaturaXML(sb, "EnviarLoteRpsEnvio", "LoteRps", certificado));
                }
                else
                {
                    throw new Exception("Não foi selecionando nenhum certficado, ou um certificado inválido.");
                }
            }
            // GravarXML parses the text before saving, so output that is not well formed throws
            // here and nothing is returned.
            GravarXML(assina ? xmlAssinado.ToString() : sb.ToString());
            return assina ? xmlAssinado : sb;
        }

        /// <summary>
        /// Parses the XML and saves it under XML\Envio next to the executing assembly, creating
        /// that folder when it is missing. Setting XmlResolver to null keeps Load from fetching any
        /// external resource the text refers to.
        /// </summary>
        private void GravarXML(string xml)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            using (var sr = new StringReader(xml))
            {
                xmlDocument.Load(sr);
            }
            // The name is built only from the current time in this custom pattern. Two saves that
            // produce the same text give the same name, and the later save replaces the earlier
            // file.
            var nomeArquivo = string.Format("NFSeE{0}.xml", DateTime.Now.ToString("ddmmyyyyhhssmmmm"));

            string dirXml = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\XML\Envio\";

            if (Directory.Exists(dirXml))
                xmlDocument.Save(dirXml + nomeArquivo);
            else
            {
                Directory.CreateDirectory(dirXml);
                xmlDocument.Save(dirXml + nomeArquivo);
            }
        }

        /// <summary>
        /// Shows the Windows certificate picker over the current user's personal store, opened
        /// read-only, and allows a single selection. It returns the chosen certificate, or null
        /// when the user picks nothing.
        /// </summary>
        private X509Certificate2 RecuperaCertificado()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection collection = X509Certificate2UI.SelectFromCollection(store.Certificates,
                                                                                            "Selecionar certificado",
                                                                                            "Selecione um certificado válido.",
                                                                                            X509SelectionFlag.
                                                                                                SingleSelection);
            if (collection.Count > 0)
            {
                return collection[0];
            }
            return null;
        }

        /// <summary>
        /// Replaces PTomador with a new Tomador on every call. CNPJ_CPF is never null, because a
        /// missing NotaFiscal or document becomes an empty string, so the Length checks in both
        /// layouts do not throw. The remaining fields are copied only when NotaFiscal exists, and
        /// Endereco must then be set.
        /// </summary>
        private void MontaTomador(NotaFiscalServicoEletronica tomador)
        {
            PTomador = new Tomador();
            PTomador.CNPJ_CPF = tomador.NotaFiscal != null ? tomador.NotaFiscal.CnpjCpf ?? string.Empty : string.Empty;
            if (tomador.NotaFiscal != null)
            {
                PTomador.InscricaoEstadual = tomador.NotaFiscal.IE ?? string.Empty;
                PTomador.RazaoSocial = tomador.NotaFiscal.Nome;
                PTomador.Endereco = tomador.NotaFiscal.Endereco.Descricao;
                PTomador.Numero = tomador.NotaFiscal.Endereco.Numero;
                PTomador.Bairro = tomador.NotaFiscal.Endereco.Bairro;
                PTomador.Cidade = tomador.NotaFiscal.Cidade;
                PTomador.Estado = tomador.NotaFiscal.UF;
                PTomador.Cep = tomador.NotaFiscal.Endereco.Cep;
                PTomador.CodigoCidadeIBGE = tomador.NotaFiscal.CidadeIBGE;
                PTomador.CodigoUFIBGE = tomador.NotaFiscal.UFIBGE;
                PTomador.InscricaoMunicipal = tomador.NotaFiscal.IM;
                PTomador.Email = tomador.NotaFiscal.Email != string.Empty ? tomador.NotaFiscal.Email : string.Empty;
            }
        }

        /// <summary>
        /// Hashes the ASCII bytes of the given text with SHA-1, signs the hash with the
        /// certificate's RSA private key, and returns the result as Base64.
        /// </summary>
        public string AssinarRPS(string sAssinatura)
        {
            // The user picks the certificate, as for the signed batch.
            X509Certificate2 certificado = RecuperaCertificado();
            if (certificado == null)
                throw new Exception("Não foi selecionando nenhum certficado, ou um certificado inválido.");
            var encoding = new ASCIIEncoding();

            var sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            System.Security.Cryptography.RSACryptoServiceProvider rsa = certificado.PrivateKey as System.Security.Cryptography.RSACryptoServiceProvider;
            // ASCIIEncoding turns every non-ASCII character into '?', so accented text is hashed
            // as if those characters were question marks.
            byte[] bytes = encoding.GetBytes(sAssinatura);
            byte[] RGBHash = sha1.ComputeHash(bytes);

            if (rsa != null)
                // The algorithm is named by its OID, which .NET and Mono both take (Mono does not
                // take the name "SHA1").
                bytes = rsa.SignHash(RGBHash, System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA1"));

            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Hands the built text, the name of the element to sign and the name of the element that
        /// carries the Id to Assinatura.Assinar, and returns its result unchanged.
        /// </summary>
        private string AssinaturaXML(StringBuilder sb, string tagAssinatura, string tagAtributoId, X509Certificate2 certificado)
        {
            return (new Assinatura()).Assinar(sb.ToString(), tagAssinatura, tagAtributoId,
                                               certificado);
        }

        /// <summary>
        /// Emits everything from QuantidadeRps up to the closing InfRps, leaving ListaRps and Rps
        /// open for GerarVersao100 to close. In this layout Contato comes before
        /// IdentificacaoTomador. The customer's municipal registration is written whenever it is
        /// not blank, whatever the document length.
        /// </summary>
        private string MontaLoteRPS(NotaFiscalServicoEletronica nfse)
        {
            var sb = new StringBuilder();

            sb.Append("<tc:QuantidadeRps>1</tc:QuantidadeRps>");
            sb.Append("<tc:ListaRps>");
            sb.Append("<tc:Rps>");
            sb.Append("<tc:InfRps>");

            sb.Append("<tc:IdentificacaoRps>");
            sb.Append(("<tc:Numero>" + nfse.IdentificacaoRps.Numero + "</tc:Numero>").Trim());
            sb.Append(("<tc:Serie>" + nfse.IdentificacaoRps.Serie + "</tc:Serie>").Trim().Trim().Trim());
            sb.Append(("<tc:Tipo>" + nfse.IdentificacaoRps.Tipo + "</tc:Tipo>").Trim().Trim().Trim());
            sb.Append("</tc:IdentificacaoRps>");

            // This layout dates the RPS from DataRegistro rather than DataCompetencia.
            sb.Append(string.Format("<tc:DataEmissao>{0:yyyy-MM-ddTHH:mm:ss}</tc:DataEmissao>", nfse.NotaFiscal.DataRegistro).Trim().Trim());

            sb.Append(("<tc:NaturezaOperacao>" + nfse.Prestador.NaturezaOperacao + "</tc:NaturezaOperacao>").Trim().Trim());
            sb.Append(string.Format("<tc:OptanteSimplesNacional>{0}</tc:OptanteSimplesNacional>", nfse.Prestador.OptanteSimplesNacional).Trim());
            sb.Append(string.Format("<tc:IncentivadorCultural>{0}</tc:IncentivadorCultural>", nfse.Prestador.IncentivadorCultural).Trim());
            sb.Append("<tc:Status>1</tc:Status>");

            // MontaServicos reads the provider's city and Ambiente, so Clinica.Portador.Cidade
            // must be set.
            sb.Append(MontaServicos(nfse).Trim());

            sb.Append("<tc:Prestador>");
            sb.Append("<tc:CpfCnpj>");
            // The provider's document type is chosen the same way as the customer's: 11 characters
            // is Cpf and anything else is Cnpj.
            sb.Append(nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF.Length == 11 ? "<tc:Cpf>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + "</tc:Cpf>".Trim() : "<tc:Cnpj>" + nfse.NotaFiscal.Clinica.Portador.CNPJ_CPF + "</tc:Cnpj>".Trim());
            sb.Append("</tc:CpfCnpj>");
            sb.Append(("<tc:InscricaoMunicipal>" + nfse.Prestador.InscricaoMunicipal + "</tc:InscricaoMunicipal>").Trim());
            sb.Append("</tc:Prestador>");

            sb.Append("<tc:Tomador>");
            if (!string.IsNullOrEmpty(this.PTomador.Email) || !string.IsNullOrEmpty(this.PTomador.Telefone))
            {
                sb.Append("<tc:Contato>");
                if (this.PTomador.Email != string.Empty)
                {
                    sb.Append("<tc:Email>" + EscaparXml(this.PTomador.Email) + "</tc:Email>");
                }
                if (this.PTomador.Telefone != string.Empty)
                {
                    sb.Append("<tc:Telefone>" + EscaparXml(this.PTomador.Telefone) + "</tc:Telefone>");
                }
                sb.Append("</tc:Contato>");
            }
            sb.Append("<tc:IdentificacaoTomador>");
            if (!string.IsNullOrWhiteSpace(this.PTomador.InscricaoMunicipal))
            {
                sb.Append(("<tc:InscricaoMunicipal>" + EscaparXml(this.PTomador.InscricaoMunicipal) + "</tc:InscricaoMunicipal>").Trim());
            }
            sb.Append("<tc:CpfCnpj>");
            sb.Append(this.PTomador.CNPJ_CPF.Length == 11 ? "<tc:Cpf>" + EscaparXml(this.PTomador.CNPJ_CPF) + "</tc:Cpf>".Trim() : "<tc:Cnpj>" + EscaparXml(this.PTomador.CNPJ_CPF) + "</tc:Cnpj>".Trim());
            sb.Append("</tc:CpfCnpj>");
            sb.Append("</tc:IdentificacaoTomador>");
            sb.Append("<tc:RazaoSocial>" + EscaparXml(RemoveCaracteresEspeciais(this.PTomador.RazaoSocial).Trim()) + "</tc:RazaoSocial>");
            sb.Append("<tc:Endereco>");
            sb.Append(("<tc:Endereco>" + EscaparXml(this.PTomador.Endereco) + "</tc:Endereco>").Trim());
            sb.Append(("<tc:Numero>" + EscaparXml(this.PTomador.Numero) + "</tc:Numero>").Trim());
            if (!string.IsNullOrEmpty(this.PTomador.Complemento))
                sb.Append(("<tc:Complemento>" + EscaparXml(this.PTomador.Complemento) + "</tc:Complemento>").Trim());
            if (!string.IsNullOrEmpty(this.PTomador.Bairro))
                sb.Append(("<tc:Bairro>" + EscaparXml(this.PTomador.Bairro) + "</tc:Bairro>").Trim());
            // The Cidade element carries the IBGE code, not the city name.
            sb.Append("<tc:Cidade>" + this.PTomador.CodigoCidadeIBGE + "</tc:Cidade>");
            sb.Append("<tc:Estado>" + EscaparXml(this.PTomador.Estado) + "</tc:Estado>");
            // Only an exactly empty CEP is skipped. A null CEP passes this test, and EscaparXml
            // then writes an empty element.
            if (this.PTomador.Cep != string.Empty)
                sb.Append(("<tc:Cep>" + EscaparXml(this.PTomador.Cep) + "</tc:Cep>").Trim());
            sb.Append("</tc:Endereco>");
            sb.Append("</tc:Tomador>");

            sb.Append("</tc:InfRps>");

            return sb.ToString();
        }

        /// <summary>
        /// Only '&amp;' is replaced, by 'E', and every other character is kept. A null value throws
        /// NullReferenceException.
        /// </summary>
        private string RemoveCaracteresEspeciais(string pValor)
        {
            pValor = pValor.Replace("&", "E");
            return pValor;
        }

        /// <summary>
        /// Turns null into an empty string. Otherwise it escapes the value's ToString text with
        /// SecurityElement.Escape, which replaces &lt;, &gt;, &amp;, " and ' with entities, so
        /// "A&lt;B" becomes "A&amp;lt;B".
        /// </summary>
        private static string EscaparXml(object valor)
        {
            return valor == null ? string.Empty : SecurityElement.Escape(valor.ToString());
        }

        /// <summary>
        /// Unlike GerarValoresV2, this writes every tax tag even when the amount is zero, bases the
        /// calculation on the gross amount, and fixes both discounts at 0. Amounts follow the same
        /// "0.00" and comma-to-period rule.
        /// </summary>
        private string MontaServicos(NotaFiscalServicoEletronica nfse)
        {
            var sb = new StringBuilder();

            sb.Append("<tc:Servico>");
            sb.Append("<tc:Valores>");
            sb.Append(("<tc:ValorServicos>" + nfse.NotaFiscal.Imposto.VlBruto.ToString("0.00").Replace(",", ".") + "</tc:ValorServicos>").Trim());
            sb.Append(("<tc:ValorPis>" + nfse.NotaFiscal.Imposto.VlPIS.ToString("0.00").Replace(",", ".") + "</tc:ValorPis>").Trim());
            sb.Append(("<tc:ValorCofins>" + nfse.NotaFiscal.Imposto.VlCOFINS.ToString("0.00").Replace(",", ".") + "</tc:ValorCofins>").Trim());
            sb.Append(("<tc:ValorInss>" + nfse.NotaFiscal.Imposto.VlINSS.ToString("0.00").Replace(",", ".") + "</tc:ValorInss>").Trim());
            sb.Append(("<tc:ValorIr>" + nfse.NotaFiscal.Imposto.VlIRRF.ToString("0.00").Replace(",", ".") + "</tc:ValorIr>").Trim());
            sb.Append(("<tc:ValorCsll>" + nfse.NotaFiscal.Imposto.VlCSLL.ToString("0.00").Replace(",", ".") + "</tc:ValorCsll>").Trim());
            // RetornaISSQN supplies IssRetido, ValorIss, Aliquota and, when ISS is withheld,
            // ValorIssRetido, in that order.
            sb.Append(RetornaISSQN(nfse));
            sb.Append(("<tc:BaseCalculo>" + nfse.NotaFiscal.Imposto.VlBruto.ToString("0.00").Replace(",", ".") + "</tc:BaseCalculo>").Trim());
            sb.Append(("<tc:ValorLiquidoNfse>" + nfse.NotaFiscal.Imposto.VlLiquido.ToString("0.00").Replace(",", ".") + "</tc:ValorLiquidoNfse>").Trim());
            sb.Append(string.Format("<tc:DescontoIncondicionado>{0}</tc:DescontoIncondicionado>", 0).Trim());
            sb.Append(string.Format("<tc:DescontoCondicionado>{0}</tc:DescontoCondicionado>", 0).Trim());
            sb.Append("</tc:Valores>");
            sb.Append(("<tc:ItemListaServico>" + nfse.NotaFiscal.Clinica.ItemListaServico + "</tc:ItemListaServico>").Trim());
            sb.Append(("<tc:CodigoCnae>" + nfse.Prestador.CodigoCnae.ToString(CultureInfo.InvariantCulture).Replace(",", ".") + "</tc:CodigoCnae>").Trim());
            sb.Append(("<tc:CodigoTributacaoMunicipio>" + nfse.Prestador.CodigoTributacaoMunicipio + "</tc:CodigoTributacaoMunicipio>").Trim());
            sb.Append(MontaDiscriminacao(nfse.NotaFiscal.NotaFiscalItem));
            // Ambiente "H" writes the fixed municipality 999. Every other environment uses the
            // IBGE code of the provider's city.
            sb.Append(nfse.Prestador.Ambiente == "H" ? "<tc:MunicipioPrestacaoServico>999</tc:MunicipioPrestacaoServico>".Trim()
                                                       : "<tc:MunicipioPrestacaoServico>" + nfse.NotaFiscal.Clinica.Portador.Cidade.CodigoIBGE +
                                                         "</tc:MunicipioPrestacaoServico>".Trim());
            sb.Append("</tc:Servico>");
            return sb.ToString();
        }

        /// <summary>
        /// Subtracts the ISS computed from the gross amount and rate from the net amount. vlIrrf
        /// and retemIssqn do not affect the result. For example, net 900, gross 1000 and rate 5
        /// give 900 - 50 = "850.00".
        /// </summary>
        private string RetornaValorLiquido(decimal vlLiquido, decimal vlBruto, decimal percIssqn, decimal vlIrrf, bool retemIssqn)
        {
            return (vlLiquido - CalculaISSQN(vlBruto, percIssqn)).ToString("0.00").Replace(",", ".");
        }

        /// <summary>
        /// Picks one of three ISS blocks. A provider with an 11-character document never withholds.
        /// A provider whose RetemISSQN is "S" withholds. Every other case does not withhold, and
        /// ISS is then computed from the clinic's rate.
        /// </summary>
        private string RetornaISSQN(NotaFiscalServicoEletronica nfse)
        {
            var sb = new StringBuilder();
            var nota = nfse.NotaFiscal;

            // An individual provider is always written as not withholding, with ISS calculated
            // from the gross amount and Clinica.AliquotaIss.
            if (nota.Clinica.Portador.CNPJ_CPF.Length == 11)
            {
                // pfisica
                sb.Append("<tc:IssRetido>2</tc:IssRetido>");
                sb.Append("<tc:ValorIss>" +
                          CalculaISSQN(nfse.NotaFiscal.Imposto.VlBruto,
                                       nfse.NotaFiscal.Clinica.AliquotaIss).ToString("0.00").
                              Replace(",", ".") + "</tc:ValorIss>");

                // A non-zero PercISSQN is formatted "n2" in the current culture with its comma
                // swapped, so 5 becomes "5,00" and then "5.00". Zero is written as "0".
                sb.Append(("<tc:Aliquota>" +
                           (nfse.NotaFiscal.Imposto.PercISSQN != 0
                                ? nfse.NotaFiscal.Imposto.PercISSQN.ToString("n2").Replace(",", ".")
                                : "0") + "</tc:Aliquota>").Trim());
                return sb.ToString();
            }
            // Only the exact string "S" means withheld. "s", null or any other value falls to the
            // else branch.
            if (nota.Imposto.RetemISSQN == "S")
            {
                // pjuridica retem
                sb.Append("<tc:IssRetido>1</tc:IssRetido>");
                // When ISS is withheld, ValorIss is written as 0 and the amount goes to
                // ValorIssRetido below.
                sb.Append("<tc:ValorIss>0</tc:ValorIss>");

                sb.Append(("<tc:Aliquota>" +
                           (nfse.NotaFiscal.Imposto.PercISSQN != 0
                                ? nfse.NotaFiscal.Imposto.PercISSQN.ToString("n2").Replace(",", ".")
                                : "0") + "</tc:Aliquota>").Trim());

                // The "0.00" format has no group separators, so 1234.5 becomes "1234.50" after the
                // comma swap.
                sb.Append(("<tc:ValorIssRetido>" +
                           (nfse.NotaFiscal.Imposto.VlISSQN != 0
                                ? nfse.NotaFiscal.Imposto.VlISSQN
                                : CalculaISSQN(nfse.NotaFiscal.Imposto.VlBruto,
                                               nfse.NotaFiscal.Clinica.AliquotaIss))
                               .ToString("0.00").Replace(",", ".") + "</tc:ValorIssRetido>").Trim());
            }
            else
            {
                //pjuridica
                sb.Append("<tc:IssRetido>2</tc:IssRetido>");
                // Here too ISS is calculated from the clinic's rate, and any stored VlISSQN is not
                // used.
                sb.Append("<tc:ValorIss>" +
                          CalculaISSQN(nfse.NotaFiscal.Imposto.VlBruto, nfse.
                              NotaFiscal.Clinica.AliquotaIss).
                              ToString("0.00").Replace(",", ".") + "</tc:ValorIss>");

                sb.Append(("<tc:Aliquota>" +
                           (nfse.NotaFiscal.Imposto.PercISSQN != 0
                                ? nfse.NotaFiscal.Imposto.PercISSQN.ToString("n2").Replace(",", ".")
                                : "0") + "</tc:Aliquota>").Trim());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Appends "description - value" in the current culture's currency for every item, even a
        /// zero one, each followed by a space and Environment.NewLine. Unlike
        /// MontaDiscriminacao300, the real line breaks are kept.
        /// </summary>
        private string MontaDiscriminacao(IEnumerable<NotaFiscalItem> itens)
        {
            string disc = string.Empty;
            disc += "<tc:Discriminacao>";
            disc = itens.Aggregate(disc, (current, item) =>
                                             current + (string.Format("{0} - {1:c} {2}", EscaparXml(item.Descricao), item.Valor,
                                                                   Environment.NewLine)));
            disc += "</tc:Discriminacao>";
            return disc;
        }

        /// <summary>
        /// Multiplies the gross amount by the percentage rate, divides by 100 and rounds to two
        /// places with banker's rounding. For example, 1000 at 2.5 gives 25, and 2.5 at 5 gives
        /// 0.125, which rounds to 0.12.
        /// </summary>
        private static decimal CalculaISSQN(decimal pVlrBruto, decimal pAliquotaISSQN)
        {
            return Math.Round((pVlrBruto * pAliquotaISSQN) / 100, 2, MidpointRounding.ToEven);
        }
        #endregion
    }
}
