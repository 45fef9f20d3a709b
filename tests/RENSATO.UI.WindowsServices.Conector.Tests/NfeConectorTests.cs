/*
 * Calls NfeConector to issue and cancel NF-e against a local ServidorTeste whose configuration and
 * stored NF-e are set here, then checks the XML written to a per-test folder, the exact sequence
 * of server actions and their JSON bodies. Configurar decides the environment, certificate
 * thumbprint and send folder the connector reads through RecuperarPorClinica. ResponderMensagem
 * answers the message box from a timer while the connector shows it modally. Certificado fetches a
 * test certificate from the current user's store so the cancellation signature can be verified.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json.Linq;
using RENSATO.Core.JSON;
using RENSATO.UI.Utils.NFe.Impressao.Modelo;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using Xunit;
using NFe = RENSATO.Entities.Gemed.NFe.Entities.NFe;

namespace RENSATO.UI.WindowsServices.Conector.Tests
{
    /// <summary>
    /// NfeConector as a host calls it: issuing writes the NF-e XML into the clinic's send folder and
    /// saves the NF-e with status "E", whose DANFE (rptNFe) shows the key issued; cancelling writes
    /// the cancellation XML there, Processar signs it with the configured certificate, and only then
    /// status "C" (and, in homologation, the processed NF-e) is saved. The success message is
    /// answered from a timer, as a user would.
    /// </summary>
    public class NfeConectorTests : IDisposable
    {
        /// <summary>
        /// Access key of the stored NF-e's protocol; cancellation names its file
        /// "&lt;Chave&gt;-ped-can.xml".
        /// </summary>
        private const string Chave = "43261111222333000181550010000045111000123454";
        /// <summary>
        /// The NF-e to issue; its cNF "00024680" comes back as IdNFSe 24680 in the status the
        /// connector saves.
        /// </summary>
        private const string NotaNova = @"{""ide"":{""cUF"":43,""cNF"":""00024680"",""natOp"":""Consulta"",""mod"":55,""serie"":""1"",""nNF"":4601,
            ""dhEmi"":""2026-12-15T09:30:00-03:00"",""tpEmis"":1,""verProc"":""1.0""},
            ""emit"":{""CNPJ"":""11222333000181"",""xNome"":""Clinica Exemplo"",""IE"":""0960001111"",
              ""enderEmit"":{""xLgr"":""Rua A"",""xBairro"":""Centro"",""xMun"":""Porto Alegre"",""UF"":""RS""}},
            ""dest"":{""CPF"":""12345678909"",""enderDest"":{""xLgr"":""Rua B"",""xBairro"":""Centro"",""xMun"":""Porto Alegre"",""UF"":""RS""}},
            ""Total"":{""ISSQNtot"":{""dCompet"":""2026-12-15""}},""infNFe"":{""Versao"":4.00}}";

        private readonly ServidorTeste _servidor = new ServidorTeste();
        /// <summary>
        /// Nothing here creates the folder; the connector does when it writes, and the last test
        /// relies on it being absent when nothing is written, hence the Exists check in Dispose.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "nfe-" + Guid.NewGuid().ToString("N"));
        private readonly Sistema _sis = new Sistema();

        public NfeConectorTests()
        {
            _sis.Sistema.Sistema = "CymeRia";
            _sis.Cliente.Nome = "Teste";
            _sis.Empresa.IdEmpresa = 16;
            _sis.Usuario.IdUsuario = 7;
            _sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            // What RecuperarPorId returns for the cancellation tests.
            _servidor.NFeArmazenada = @"{""ide"":{""cUF"":43,""cNF"":""00012345"",""tpAmb"":1},""infNFe"":{""Versao"":4.00},""protNFe"":{""chNFe"":""" + Chave + @"""}}";
        }

        public void Dispose()
        {
            _servidor.Dispose();
            if (Directory.Exists(_pasta))
                Directory.Delete(_pasta, true);
        }

        /// <summary>Ambiente 1 homologation, 2 production.</summary>
        private void Configurar(int pAmbiente, string pThumb)
        {
            // A null thumbprint is serialized as a null Thumb, the case where no certificate is
            // configured. Per the tests, Ambiente 2 yields tpAmb "1" in the issued XML and
            // Ambiente 1 yields tpAmb "2" in the cancellation request.
            _servidor.Configuracao = new JObject(new JProperty("IdClinica", 16), new JProperty("Ambiente", pAmbiente),
                new JProperty("CertificadoDigital", new JObject(new JProperty("Thumb", pThumb))),
                new JProperty("PastasXml", new JObject(new JProperty("PastaEnvio", _pasta)))).ToString();
        }

        private JObject Corpo(string pAcao)
        {
            // Single fails if the action was called zero times or more than once.
            return JObject.Parse(_servidor.Chamadas.Single(c => c.Key == pAcao).Value);
        }

        private string[] Acoes()
        {
            // Actions in the order the server received them, compared as a whole sequence.
            return _servidor.Chamadas.Select(c => c.Key).ToArray();
        }

        /// <summary>Presses OK on the message box once it shows; returns a reader of its text, which stops the wait.</summary>
        private static Func<string> ResponderMensagem()
        {
            string texto = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<IPMessageBoxForm>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Stops on the first box so a later box is left for the test to see.
                timer.Stop();
                texto = f.Mensagem;
                f.Close();
            };
            timer.Start();
            // Calling the reader also stops the timer; if no box ever showed, it returns null.
            return () => { timer.Stop(); return texto; };
        }

        private static X509Certificate2 Certificado()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // Only a certificate with its private key can sign the cancellation request.
            var cert = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.Subject.Contains("Clinica Exemplo NFSe 1") && c.HasPrivateKey);
            store.Close();
            Assert.True(cert != null, "O certificado de teste não está no repositório do Mono: rode scripts/certificado.sh.");
            return cert;
        }

        [Fact]
        public void Enviar_EscreveOXmlComAChaveESalvaANFeComStatusE_ODanfeMostraAChave()
        {
            Configurar(2, null);

            new NfeConector().EnviarNotaFiscalEletronica(JSONUtil.Deserialize<NFe>(NotaNova), _sis);

            string chave = "43261211222333000181550010000046011000246800";
            var doc = new XmlDocument();
            doc.Load(Path.Combine(_pasta, chave + "-nfe.xml"));
            Assert.Equal("NFe" + chave, doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value);
            Assert.Equal("1", doc.GetElementsByTagName("tpAmb")[0].InnerText);
            Assert.Equal("0", doc.GetElementsByTagName("cDV")[0].InnerText);
            // Exactly these calls in this order: configuration, save, then status.
            Assert.Equal(new[] { "NotaFiscalConfiguracao/RecuperarPorClinica", "NotaFiscalEletronica/SalvarNFe", "StatusNFSe/InserirStatus" }, Acoes());
            Assert.Equal(chave, (string)Corpo("NotaFiscalEletronica/SalvarNFe")["protNFe"]["chNFe"]);
            var status = Corpo("StatusNFSe/InserirStatus");
            Assert.Equal("E", (string)status["Situacao"]);
            Assert.Equal(24680, (int)status["IdNFSe"]);
            var salva = JSONUtil.Deserialize<NFe>(Corpo("NotaFiscalEletronica/SalvarNFe").ToString());
            Assert.Contains("Chave de acesso:   NFe" + chave, new rptNFe(salva).GerarTexto());
        }

        [Fact]
        public void Enviar_NFeQueOServidorRecusa_NaoGravaStatusE()
        {
            Configurar(2, null);
            // With SalvarNFe refused, the connector reports the error and never inserts status
            // "E".
            _servidor.Recusadas.Add("NotaFiscalEletronica/SalvarNFe");
            var mensagem = ResponderMensagem();

            new NfeConector().EnviarNotaFiscalEletronica(JSONUtil.Deserialize<NFe>(NotaNova), _sis);

            Assert.StartsWith("Ocorreu um erro ao salvar as informações da NF-e.", mensagem());
            Assert.Equal(new[] { "NotaFiscalConfiguracao/RecuperarPorClinica", "NotaFiscalEletronica/SalvarNFe" }, Acoes());
        }

        [Fact]
        public void Cancela_EmHomologacao_AssinaOPedidoGravaStatusCESalvaProcessada()
        {
            var cert = Certificado();
            Configurar(1, cert.Thumbprint);
            var mensagem = ResponderMensagem();

            new NfeConector().CancelaNFe(_sis, 1, "Emitida em duplicidade");

            Assert.Equal("A Nota Fiscal Eletrônica foi cancelada com sucesso.", mensagem());
            var doc = new XmlDocument();
            doc.Load(Path.Combine(_pasta, Chave + "-ped-can.xml"));
            Assert.Equal("2", doc.GetElementsByTagName("tpAmb")[0].InnerText);
            // The year part follows the clock, so the expected value is built from DateTime.Now.
            Assert.Equal("243" + DateTime.Now.ToString("yy") + "0000000001", doc.GetElementsByTagName("nProt")[0].InnerText);
            Assert.Equal("Emitida em duplicidade", doc.GetElementsByTagName("xJust")[0].InnerText);
            var assinatura = new SignedXml(doc);
            assinatura.LoadXml((XmlElement)doc.GetElementsByTagName("Signature")[0]);
            // The second argument checks the signature against this certificate alone, without
            // building its chain.
            Assert.True(assinatura.CheckSignature(cert, true));

            Assert.Equal(new[] { "NotaFiscalEletronica/RecuperarPorId", "NotaFiscalConfiguracao/RecuperarPorClinica", "NotaFiscalEletronica/Cancelar",
                "StatusNFSe/InserirStatus", "NotaFiscalEletronica/SalvarProcessada" }, Acoes());
            var cancelada = Corpo("NotaFiscalEletronica/Cancelar");
            Assert.Equal(1, (int)cancelada["NotaFiscal"]["IdNFiscal"]);
            Assert.Equal(7, (int)cancelada["Usuario"]["IdUsuario"]);
            Assert.Equal("C", (string)Corpo("StatusNFSe/InserirStatus")["Situacao"]);
            // Differs from Chave, so the saved processed NF-e is not the one RecuperarPorId
            // returned.
            Assert.Equal(new string('9', 44), (string)Corpo("NotaFiscalEletronica/SalvarProcessada")["protNFe"]["chNFe"]);
        }

        [Fact]
        public void Cancela_SemOCertificadoDaConfiguracao_NaoGravaCancelamentoStatusNemProcessada()
        {
            Configurar(1, null);
            var mensagem = ResponderMensagem();

            new NfeConector().CancelaNFe(_sis, 1, "Emitida em duplicidade");

            // No box appears, and calls stop after the configuration; the request file is still
            // written, unsigned.
            Assert.Null(mensagem());
            Assert.Equal(new[] { "NotaFiscalEletronica/RecuperarPorId", "NotaFiscalConfiguracao/RecuperarPorClinica" }, Acoes());
            var doc = new XmlDocument();
            doc.Load(Path.Combine(_pasta, Chave + "-ped-can.xml"));
            Assert.Equal(0, doc.GetElementsByTagName("Signature").Count);
        }

        [Fact]
        public void Cancela_NotaQueOServidorNaoTem_NaoCancelaNada()
        {
            Configurar(1, null);

            new NfeConector().CancelaNFe(_sis, 99, "Emitida em duplicidade");

            // An unknown id stops after the lookup, and no folder is ever created.
            Assert.Equal(new[] { "NotaFiscalEletronica/RecuperarPorId" }, Acoes());
            Assert.False(Directory.Exists(_pasta));
        }
    }
}
