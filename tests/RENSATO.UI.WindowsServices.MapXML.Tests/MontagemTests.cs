/*
 * Builds request XML from entities with the MapXML builders, parses each result into an XDocument
 * (so malformed output already fails), and reads single elements by namespace. The constructor
 * sets the pt-BR culture for every test. Because of that, the dotted decimals asserted throughout
 * show that numbers are written culture-independently, while free text such as "R$ 150,00" keeps
 * the comma. Most tests start from the shared Notas.Nfse() invoice and change one or two fields to
 * reach a case.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.Entities.Gemed.NFe.Entities;
using RENSATO.Entities.Gemed.NFe.Enums;
using RENSATO.Entities.Lansavan.NFe.Entities;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using Xunit;
using NFe = RENSATO.Entities.Gemed.NFe.Entities.NFe;
using Ide = RENSATO.Entities.Gemed.NFe.Entities.Ide;

namespace RENSATO.UI.WindowsServices.MapXML.Tests
{
    /// <summary>The XML texts built from the entities, in the culture of the program's users.</summary>
    public class MontagemTests
    {
        public MontagemTests()
        {
            // In pt-BR, 1234.5 formatted by culture would read "1.234,50". Any culture-dependent
            // number formatting in the builders would show up in the asserts below.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// Abrasf is used for the version 2 batch and the cancel requests, Portal for NF-e, and Tc
        /// for the version 1 complex types.
        /// </summary>
        private static readonly XNamespace Abrasf = "http://www.abrasf.org.br/nfse.xsd";
        private static readonly XNamespace Portal = "http://www.portalfiscal.inf.br/nfe";
        private static readonly XNamespace Tc = "http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd";

        [Fact]
        public void EnvioRPS_V2_MontaOLoteDaNotaComTomadorPessoaFisica()
        {
            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvioV2(Notas.Nfse()));

            // The version 2 batch Id is "l15", while the version 1 batch carries the number 15 as
            // plain NumeroLote (see the V1 test below).
            Assert.Equal("l15", x.Descendants(Abrasf + "LoteRps").Single().Attribute("Id").Value);
            Assert.Equal("11222333000181", x.Descendants(Abrasf + "Prestador").Single().Element(Abrasf + "Cnpj").Value);
            // An 11-digit document in the base invoice comes out as Cpf. The 14-digit one set in
            // the V1 test comes out as Cnpj.
            Assert.Equal("12345678909", x.Descendants(Abrasf + "Cpf").Single().Value);
            Assert.Equal("250.00", x.Descendants(Abrasf + "ValorServicos").Single().Value);
            // The base invoice does not retain ISS, which is written as "2". Setting RetemISSQN to
            // "S" gives "1" in the V1 test.
            Assert.Equal("2", x.Descendants(Abrasf + "IssRetido").Single().Value);
            Assert.Equal("4314902", x.Descendants(Abrasf + "Servico").Single().Element(Abrasf + "CodigoMunicipio").Value);
            // Only the start is checked. The service line keeps the culture's comma format inside
            // the description text.
            Assert.StartsWith("Consulta cardiológica - R$ 150,00", x.Descendants(Abrasf + "Discriminacao").Single().Value);
        }

        [Fact]
        public void EnvioRPS_V2_MantemAsVirgulasDoNomeEDoEndereco()
        {
            var nfse = Notas.Nfse();
            nfse.NotaFiscal.Nome = "Silva, Souza e Cia";
            nfse.NotaFiscal.Endereco.Descricao = "Rua dos Andradas, bloco B";

            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvioV2(nfse));

            Assert.Equal("Silva, Souza e Cia", x.Descendants(Abrasf + "RazaoSocial").Single().Value);
            // The outer Endereco is the taker's address group, and the inner one is the street
            // line, where the comma must survive.
            Assert.Equal("Rua dos Andradas, bloco B", x.Descendants(Abrasf + "Tomador").Single().Element(Abrasf + "Endereco").Element(Abrasf + "Endereco").Value);
        }

        [Fact]
        public void EnvioRPS_Versao2_EscreveOIssEAAliquotaComPonto()
        {
            // The third argument picks the layout: 2 writes Abrasf elements and 1 writes Tc
            // elements. false is the unsigned mode, which the V1 test also uses.
            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvio(Notas.Nfse(), false, 2));

            // 250.00 at a 2% rate gives 5.00 of ISS. The rate itself is written with four
            // decimals.
            Assert.Equal("5.00", x.Descendants(Abrasf + "ValorIss").Single().Value);
            Assert.Equal("2.0000", x.Descendants(Abrasf + "Aliquota").Single().Value);
        }

        [Fact]
        public void EnvioRPS_V1_IssRetidoDeMilOuMaisSemSeparadorDeMilhar()
        {
            var nfse = Notas.Nfse();
            nfse.NotaFiscal.Imposto.RetemISSQN = "S";
            nfse.NotaFiscal.Imposto.VlISSQN = 1234.5m;

            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvio(nfse, false, 1));

            // 1234.5 comes out with no thousands separator and two decimals, not the pt-BR
            // "1.234,50".
            Assert.Equal("1234.50", x.Descendants(Tc + "ValorIssRetido").Single().Value);
        }

        [Fact]
        public void EnvioRPS_V1_EnviaOInssRetido()
        {
            var nfse = Notas.Nfse();
            nfse.NotaFiscal.Imposto.VlINSS = 27.5m;

            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvio(nfse, false, 1));

            Assert.Equal("27.50", x.Descendants(Tc + "ValorInss").Single().Value);
        }

        [Fact]
        public void EnvioRPS_V1SemAssinatura_MontaOLoteDoISSNetEGuardaACopia()
        {
            var nfse = Notas.Nfse();
            nfse.NotaFiscal.CNPJ_CPF = "45997418000153";
            nfse.NotaFiscal.IM = "7654321";
            nfse.NotaFiscal.Imposto.RetemISSQN = "S";
            // The V1 builder saves a copy of each batch under XML/Envio next to the MapXML
            // assembly. The test counts files before the call so that one new NFSeE*.xml can be
            // detected.
            var pasta = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(EnvioRPS).Assembly.Location), "XML", "Envio");
            int antes = System.IO.Directory.Exists(pasta) ? System.IO.Directory.GetFiles(pasta).Length : 0;

            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvio(nfse, false, 1));

            // LoteRps is looked up in the root's own namespace, while its NumeroLote child is in
            // the Tc namespace.
            Assert.Equal("15", x.Root.Element(x.Root.Name.Namespace + "LoteRps").Element(Tc + "NumeroLote").Value);
            var tomador = x.Descendants(Tc + "Tomador").Single();
            Assert.Equal("45997418000153", tomador.Descendants(Tc + "Cnpj").Single().Value);
            Assert.Equal("1", x.Descendants(Tc + "IssRetido").Single().Value);
            // With retention on, the same 5.00 of ISS appears as ValorIssRetido.
            Assert.Equal("5.00", x.Descendants(Tc + "ValorIssRetido").Single().Value);
            Assert.Equal(antes + 1, System.IO.Directory.GetFiles(pasta, "NFSeE*.xml").Length);
        }

        [Fact]
        public void EnvioRPS_V1_IssNaoRetidoNaoSaiDoValorLiquido()
        {
            var x = XDocument.Parse(new EnvioRPS().MontarXmlEnvio(Notas.Nfse(), false, 1));

            Assert.Equal("2", x.Descendants(Tc + "IssRetido").Single().Value);
            // The liquid value stays at the full 250.00, so the 5.00 of unretained ISS is not
            // subtracted.
            Assert.Equal("250.00", x.Descendants(Tc + "ValorLiquidoNfse").Single().Value);
        }

        [Fact]
        public void CancelarNFSe_MontaOPedidoComOMotivoEONumeroDoAno()
        {
            var cancelada = new NotaFiscalCancelada { MotivoNFe = MotivoCancelamentoNF.ServicoNaoPrestado };

            var x = XDocument.Parse(new CancelarNFSe().MontarXML(cancelada, Notas.Nfse()));

            var inf = x.Descendants(Abrasf + "InfPedidoCancelamento").Single();
            // ServicoNaoPrestado is written as cancellation code "2".
            Assert.Equal("2", inf.Element(Abrasf + "CodigoCancelamento").Value);
            // The number is the emission year followed by the invoice number zero-padded to 11
            // digits: 2026 + 00000000093. The V200 test shows the year follows DataEmissao.
            Assert.Equal("202600000000093", inf.Descendants(Abrasf + "Numero").Single().Value);
            // Substring(1) leaves the 14-digit CNPJ 11222333000181. The Id is that CNPJ, then the
            // municipal registration 1234567, then the 15-digit number.
            Assert.Equal("111222333000181" .Substring(1) + "1234567" + "202600000000093", inf.Attribute("Id").Value);
        }

        [Fact]
        public void CancelaRPS_V200_NumeroDaNotaTemOAnoDaEmissao()
        {
            var nfse = Notas.Nfse();
            nfse.NotaFiscal.DataEmissao = new DateTime(2020, 11, 20);

            var x = XDocument.Parse(new CancelaRPS().MontarXMLCancelamentoV200(nfse, 2));

            // A 2020 emission date yields 2020 + 00000000093, so the year is not taken from the
            // current date.
            Assert.Equal("202000000000093", x.Descendants(Abrasf + "Numero").Single().Value);
        }

        [Fact]
        public void ConsultaRPS_MontaAConsultaDoLotePeloProtocolo()
        {
            var nfse = Notas.Nfse();
            nfse.Protocolo = "PRT-000015";

            var x = XDocument.Parse(new ConsultaRPS().MontarXMLConsultarLoteRPS(nfse));

            // The protocol from the earlier batch reply goes straight under the root. The provider
            // is identified by its registration and CNPJ in Tc elements.
            Assert.Equal("PRT-000015", x.Root.Element(x.Root.Name.Namespace + "Protocolo").Value);
            Assert.Equal("1234567", x.Descendants(Tc + "InscricaoMunicipal").Single().Value);
            Assert.Equal("11222333000181", x.Descendants(Tc + "Cnpj").Single().Value);
        }

        [Fact]
        public void NFe_MontaOXmlDaNotaEOEventoDeCancelamento()
        {
            var nfe = new NFe();
            nfe.ide = new Ide { cUF = 43, cNF = "00000101", natOp = "Servicos medicos", mod = 55, serie = "1", nNF = 101,
                dhEmi = "2026-12-01T10:00:00-03:00", tpAmb = TpcnTipoAmbiente.Homologacao, verProc = "1.0",
                nProtocolo = "143260000012345", xJust = "Nota emitida com valor errado" };
            nfe.emit = new Emit { CNPJ = "11222333000181", xNome = "Clinica Exemplo Ltda", IE = "0960001234",
                enderEmit = new ender { xLgr = "Rua dos Andradas", nro = "1000", xBairro = "Centro", cMun = 4314902, xMun = "Porto Alegre", UF = "RS" } };
            nfe.dest = new Dest { CPF = "12345678909", xNome = "Ana Paula da Silva",
                enderDest = new ender { xLgr = "Rua B", nro = "10", xBairro = "Centro", cMun = 4314902, xMun = "Porto Alegre", UF = "RS" } };
            nfe.det.Add(new Det { nItem = 1, Prod = new Prod { cProd = "1", cEAN = "", xProd = "Consulta", NCM = "00", CFOP = "5933",
                uCom = "UN", qCom = 1, vUnCom = 1234.5, vProd = 1234.5, cEANTrib = "", uTrib = "UN", qTrib = 1, vUnTrib = 1234.5 },
                Imposto = new RENSATO.Entities.Lansavan.NFe.Entities.Imposto { ISSQN = new ISSQN { cListServ = "4.03" }, PIS = new PIS { CST = "01" }, COFINS = new COFINS { CST = "01" } } });
            nfe.Total.ICMSTot.vNF = 1234.5;
            nfe.Total.ISSQNtot.dCompet = "2026-12-01";
            nfe.protNFe.chNFe = "43261211222333000181550010000001011000001015";
            nfe.infNFe.ID = "NFe" + nfe.protNFe.chNFe;

            var x = XDocument.Parse(new EnvioNFe().MontarXML(nfe));
            // TpcnTipoAmbiente.Homologacao is written as "2".
            Assert.Equal("2", x.Descendants(Portal + "tpAmb").Single().Value);
            // The double vNF 1234.5 is written as "1234.50" despite the pt-BR culture.
            Assert.Equal("1234.50", x.Descendants(Portal + "vNF").Single().Value);
            Assert.Equal("1", x.Descendants(Portal + "det").Single().Attribute("nItem").Value);

            var evento = XDocument.Parse(new CancelaRPS().MontarXMLCancelamentoNFe(nfe, 1));
            // The event Id is "ID", the fixed "110111", the 44-character key from protNFe, and
            // "01".
            Assert.Equal("ID110111" + nfe.protNFe.chNFe + "01", evento.Descendants(Portal + "infEvento").Single().Attribute("Id").Value);
            Assert.Equal(nfe.protNFe.chNFe, evento.Descendants(Portal + "chNFe").Single().Value);
            // cOrgao is written as the state letters "RS", not the numeric cUF 43 set on ide.
            Assert.Equal("RS", evento.Descendants(Portal + "cOrgao").Single().Value);
            // nProt and xJust are copied from ide.nProtocolo and ide.xJust.
            Assert.Equal("143260000012345", evento.Descendants(Portal + "nProt").Single().Value);
            Assert.Equal("Nota emitida com valor errado", evento.Descendants(Portal + "xJust").Single().Value);
        }
    }
}
