/*
 * Drives ValreNia.TISS.TISS through the calls a host makes and checks the TISS XML it builds from
 * the database batches numbered 1 to 6. Most tests create a new TISS, generate one batch by id,
 * then read TemErro, Erro and XMLString. The XML is parsed and read back by element name in the
 * TISS schema namespace. The hash test also calls FinalizaXMLInformaSequencial after generation
 * and recomputes the MD5 by hand. Guide numbers, totals and error messages all come from the
 * database rows, so the expected strings depend on that data.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Xunit;

namespace lbTISS.Tests
{
    /// <summary>
    /// Os trabalhos COM de ValreNia.TISS.TISS como o hospedeiro os chama, sobre os lotes de banco/dados.sql
    /// (1 consultas, 2 SP/SADT, 3 honorários, 4 SP/SADT sem a indicação clínica, 5 SP/SADT cuja primeira guia
    /// não tem prescrição do procedimento, 6 consultas em guias SP/SADT com medicamento e material faturados).
    /// </summary>
    public class TISSTests
    {
        /// <summary>
        /// Passed whole to GeraLOTE_GUIAS_SessaoPropriedades; its pipe-separated fields are read by
        /// TISS, not by these tests.
        /// </summary>
        private const string Sessao = "CymeRia|EVSATO|16|Clinica|1|admin|1";

        /// <summary>
        /// Creates an instance and generates the batch in one step, so no state carries over
        /// between tests; callers check TemErro before trusting XMLString.
        /// </summary>
        private static ValreNia.TISS.TISS GeraLote(int pIdLote)
        {
            var lTISS = new ValreNia.TISS.TISS();
            lTISS.GeraLOTE_GUIAS_SessaoPropriedades(Sessao, pIdLote);
            return lTISS;
        }

        private static XmlDocument Documento(string pXML)
        {
            var lDoc = new XmlDocument();
            // LoadXml throws on malformed text, so every test that parses XMLString also shows the
            // output is well-formed XML, even for batches with errors.
            lDoc.LoadXml(pXML);
            return lDoc;
        }

        private static string Texto(XmlDocument pDoc, string pElemento)
        {
            // Joins the inner text of every element with this local name in the TISS namespace, in
            // document order, with '|'. Two guides give "G1001|G1002", and an absent element gives
            // an empty string instead of failing.
            return string.Join("|", pDoc.GetElementsByTagName(pElemento, "http://www.ans.gov.br/padroes/tiss/schemas").Cast<XmlNode>().Select(n => n.InnerText));
        }

        [Fact]
        public void LoteSPSADT_TrazGuiaItensETotaisDoBanco()
        {
            var lTISS = GeraLote(2);

            // Erro is the failure message, so a broken generation reports its own reason.
            Assert.False(lTISS.TemErro, lTISS.Erro);
            var lDoc = Documento(lTISS.XMLString);
            Assert.Equal("202612002", Texto(lDoc, "numeroLote"));
            Assert.Equal("G2001", Texto(lDoc, "numeroGuiaPrestador"));
            // Several elements are named codigo; only the first one, the procedure code, is
            // checked.
            Assert.Equal("20104090", Texto(lDoc, "codigo").Split('|')[0]);
            // 250 do procedimento, 2 x 120,50 de medicamento e 3 x 15 de material
            Assert.Equal("250.00", Texto(lDoc, "servicosExecutados"));
            Assert.Equal("241.00", Texto(lDoc, "medicamentos"));
            Assert.Equal("45.00", Texto(lDoc, "materiais"));
            // 250.00 + 241.00 + 45.00 = 536.00, so the total is the sum of the three groups.
            Assert.Equal("536.00", Texto(lDoc, "totalGeral"));
        }

        [Fact]
        public void LoteConsultasEmGuiasSPSADT_TotaisSemAsDespesasNaoEscritas()
        {
            var lTISS = GeraLote(6);

            Assert.False(lTISS.TemErro, lTISS.Erro);
            var lDoc = Documento(lTISS.XMLString);
            Assert.Equal("G6001", Texto(lDoc, "numeroGuiaPrestador"));
            // As outras despesas não vão na guia de consulta, e os totais não as somam.
            Assert.Equal("", Texto(lDoc, "outrasDespesas"));
            // An empty string means no outrasDespesas element was written at all, since Texto
            // yields "" when nothing matches.
            Assert.Equal("150.00", Texto(lDoc, "servicosExecutados"));
            Assert.Equal("0.00", Texto(lDoc, "materiais"));
            Assert.Equal("0.00", Texto(lDoc, "medicamentos"));
            Assert.Equal("150.00", Texto(lDoc, "totalGeral"));
        }

        [Fact]
        public void LoteConsultas_UmaGuiaPorAutorizacao()
        {
            var lTISS = GeraLote(1);

            Assert.False(lTISS.TemErro, lTISS.Erro);
            var lDoc = Documento(lTISS.XMLString);
            // Two guiaConsulta elements for batch 1 means one guide per authorization, not one per
            // batch.
            Assert.Equal(2, lDoc.GetElementsByTagName("guiaConsulta", "http://www.ans.gov.br/padroes/tiss/schemas").Count);
            Assert.Equal("G1001|G1002", Texto(lDoc, "numeroGuiaPrestador"));
            Assert.Equal("10101012|10101012", Texto(lDoc, "codigoProcedimento"));
        }

        [Fact]
        public void LoteHonorarios_GuiaPrincipalETotal()
        {
            var lTISS = GeraLote(3);

            Assert.False(lTISS.TemErro, lTISS.Erro);
            var lDoc = Documento(lTISS.XMLString);
            Assert.Equal("H3001", Texto(lDoc, "numeroGuiaPrestador"));
            // The fees guide points back to batch 2's SP/SADT guide as its main guide.
            Assert.Equal("G2001", Texto(lDoc, "numeroGuiaPrincipal"));
            Assert.Equal("180.00", Texto(lDoc, "totalGeralHonorario"));
        }

        [Fact]
        public void LoteComDadoObrigatorioFaltando_TemErroComAMensagem()
        {
            var lTISS = GeraLote(4);

            Assert.True(lTISS.TemErro);
            Assert.Contains("Indicação Clínica", lTISS.Erro);
            Assert.Contains("G4001", lTISS.Erro);
            // Even with the error, XMLString still parses, but it holds no SP/SADT guide.
            Assert.Equal(0, Documento(lTISS.XMLString).GetElementsByTagName("guiaSP_SADT", "http://www.ans.gov.br/padroes/tiss/schemas").Count);
        }

        [Fact]
        public void LoteComProcedimentoSemPrescricao_ErroDaGuiaEAsOutrasGuiasSeguem()
        {
            var lTISS = GeraLote(5);

            Assert.True(lTISS.TemErro);
            // A guide-level error does not stop the batch: G5001 is reported in Erro while G5002
            // is still written.
            Assert.Contains("realização do procedimento", lTISS.Erro);
            Assert.Contains("G5001", lTISS.Erro);
            Assert.Contains("G5002", Texto(Documento(lTISS.XMLString), "numeroGuiaPrestador"));
        }

        [Fact]
        public void FinalizaXML_PreencheSequencialEHashDoTextoDoXML()
        {
            var lTISS = GeraLote(2);
            // Called after generation. It fills sequencialTransacao and the epilogue hash over the
            // finished XML.
            lTISS.FinalizaXMLInformaSequencial(123);

            var lDoc = Documento(lTISS.XMLString);
            Assert.Equal("123", Texto(lDoc, "sequencialTransacao"));
            // O hash refeito à mão: MD5 do texto de todos os elementos antes do epílogo.
            var lTexto = new StringBuilder();
            // Takes every text node in document order except the hash element's own text, since
            // the hash cannot cover itself. The digest is written as lowercase hex, two characters
            // per byte.
            foreach (XmlNode lNo in lDoc.SelectNodes("//text()"))
                if (lNo.ParentNode.LocalName != "hash") lTexto.Append(lNo.Value);
            string lHash = string.Concat(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(lTexto.ToString())).Select(b => b.ToString("x2")));
            Assert.Equal(lHash, Texto(lDoc, "hash"));
            // The hash element and the EpilogoHashMD5 property must agree.
            Assert.Equal(lHash, lTISS.EpilogoHashMD5);

            // EpilogoCalculaHashMD5 sobre o XML final dá o mesmo hash.
            var lOutro = new ValreNia.TISS.TISS();
            // A new instance given only the final string reaches the same hash, so the hash can be
            // checked from the XML alone.
            lOutro.EpilogoCalculaHashMD5(lTISS.XMLString);
            Assert.Equal(lHash, lOutro.EpilogoHashMD5);
        }

        [Fact]
        public void LoteComOSistemaDoHospedeiro_LeOConfigDeSistemaPathBin()
        {
            var lSis = new ValreNia.Sistema.Sistema()
            {
                Sistema = new ValreNia.Sistema.SistemaInfo() { Sistema = "CymeRia" },
                Cliente = new ValreNia.Sistema.Cliente() { Nome = "EVSATO" },
                Empresa = new ValreNia.Sistema.Empresa() { IdEmpresa = 16 }
            };
            // Here PathBin names the config file beside the test assembly, not a directory.
            lSis.Parametros.pAddItem("Sistema", "PathBin", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lbTISS.dll.config"));
            var lTISS = new ValreNia.TISS.TISS();
            // Batch 3 again, this time reached through a Sistema object instead of the session
            // string; it must give the same fees guide.
            lTISS.GeraLOTE_GUIAS_ObjetoSessao(lSis, 3);

            Assert.False(lTISS.TemErro, lTISS.Erro);
            Assert.Equal("H3001", Texto(Documento(lTISS.XMLString), "numeroGuiaPrestador"));
        }

        [Fact]
        public void TiraAcentuacao()
        {
            // Accents and the cedilla are dropped, while case and spaces are kept.
            Assert.Equal("Joao Acoes C", new ValreNia.TISS.TISS().lTiraAcentuacao("João Ações Ç"));
        }

        [Fact]
        public void VersaoTISSDesconhecida_Recusada()
        {
            var lTISS = new ValreNia.TISS.TISS();
            // An unrecognized version is refused by throwing. The property keeps its earlier
            // value, which is 2.02.03 on a new instance.
            var lEx = Assert.Throws<Exception>(() => lTISS.VersaoTISS = "9.99");
            Assert.Contains("não é reconhecida", lEx.Message);
            Assert.Equal("2.02.03", lTISS.VersaoTISS);
        }
    }
}
