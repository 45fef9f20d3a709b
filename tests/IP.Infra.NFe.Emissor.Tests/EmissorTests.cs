/*
 * The tests call GerarNotaFiscal and CancelarNotaFsical with a Sistema built by NovoSistema. They
 * then check what those calls left behind, either on the server, read back as JSON through
 * WebClient, or in the XML file written to a folder. Shared state a test changes is undone in
 * finally: the registry value PastaEntrada, or a configuration record the test inserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RENSATO.Infra.NFe.Emissor;
using ValreNia.Sistema;
using Xunit;

namespace IP.Infra.NFe.Emissor.Tests
{
    /// <summary>
    /// Issue and cancellation of the clinic's NFS-e against the stand-in server (127.0.0.1:8089, started by .ci/run) and its
    /// seed: company 16 issues NFS-e (NotaFiscalConfiguracao), invoices 101/102 are waiting for an RPS, 103/104 were issued.
    /// </summary>
    public class EmissorTests
    {
        private const string cServidor = "http://127.0.0.1:8089/";

        /// <summary>
        /// Each test gets a new Sistema for company 16 and user 1, with UrlServidor pointing at
        /// cServidor and PathBin at the test output folder.
        /// </summary>
        private static Sistema NovoSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "EVSATO";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", cServidor);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            return sis;
        }

        /// <summary>
        /// Issues a GET and parses the reply as a JObject; a non-success status makes WebClient
        /// throw WebException.
        /// </summary>
        private static JObject Ler(string pCaminho)
        {
            using (var lCliente = new WebClient { Encoding = Encoding.UTF8 })
                return JObject.Parse(lCliente.DownloadString(cServidor + pCaminho));
        }

        /// <summary>
        /// Posts the body as JSON; the reply is parsed as a JToken because it need not be an
        /// object.
        /// </summary>
        private static JToken Enviar(string pCaminho, JObject pCorpo)
        {
            using (var lCliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                lCliente.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JToken.Parse(lCliente.UploadString(cServidor + pCaminho, pCorpo.ToString()));
            }
        }

        [Fact]
        public void Gerar_reserva_o_numero_da_RPS_na_nota_e_para_no_canal_do_servico()
        {
            // The counter is read before the call and the later asserts are relative to it, so
            // repeated runs still pass as the counter grows.
            int lUltimo = (int)Ler("Clinica/Recuperar/16")["UltimoNrNotaFiscalServicoEletronica"];

            // Under Mono the named-pipe channel can't be created; on Windows the pipe is absent here: either way it is not issued.
            var lErro = Assert.Throws<Exception>(() => new GerarNotaFiscal().Gerar(102, NovoSistema()));
            Assert.Equal("A Nota Fiscal não foi Emitida!", lErro.Message);

            // The RPS number is reserved on the server even though issuing fails, with the counter
            // moved on by exactly one and the same number written into invoice 102 under series
            // "U".
            Assert.Equal(lUltimo + 1, (int)Ler("Clinica/Recuperar/16")["UltimoNrNotaFiscalServicoEletronica"]);
            JObject lNota = Ler("NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica/102");
            Assert.Equal(lUltimo + 1, (int)lNota["NumeroRPS"]);
            Assert.Equal((lUltimo + 1).ToString(), (string)lNota["IdentificacaoRps"]["Numero"]);
            Assert.Equal("U", (string)lNota["IdentificacaoRps"]["Serie"]);
        }

        [Fact]
        public void Cancelar_grava_o_xml_na_pasta_de_entrada_do_registro_antes_da_configuracao()
        {
            string lPasta = Path.Combine(Path.GetTempPath(), "cnfs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lPasta);
            const string cChave = @"SOFTWARE\Valrenia\CymeRia\EVSATO";
            // The test records whether the key already existed, so that cleanup removes only the
            // value when it did and the whole key tree when it did not.
            bool lExistia = Registry.CurrentUser.OpenSubKey(cChave) != null;
            using (RegistryKey lChave = Registry.CurrentUser.CreateSubKey(cChave))
                lChave.SetValue("PastaEntrada", lPasta);
            try
            {
                new CancelarNotaFsical().Cancelar(104, NovoSistema(), 2);

                // The expected number is the current year followed by a fixed suffix; it names
                // both the file and the IdentificacaoNfse/Numero element.
                string lNumero = DateTime.Now.Year + "00000004512";
                XDocument lXml = XDocument.Load(Path.Combine(lPasta, "CNFS_" + lNumero + ".xml"));
                XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";
                Assert.Equal(lNumero, (string)lXml.Root.Element(ns + "Pedido").Element(ns + "InfPedidoCancelamento").Element(ns + "IdentificacaoNfse").Element(ns + "Numero"));
                Assert.Equal("2", (string)lXml.Root.Element(ns + "Pedido").Element(ns + "InfPedidoCancelamento").Element(ns + "CodigoCancelamento"));
            }
            finally
            {
                if (lExistia)
                    using (RegistryKey lChave = Registry.CurrentUser.OpenSubKey(cChave, true))
                        lChave.DeleteValue("PastaEntrada", false);
                else
                    Registry.CurrentUser.DeleteSubKeyTree(cChave, false);
                Directory.Delete(lPasta, true);
            }
        }

        [Fact]
        public void Cancelar_NFe_grava_o_evento_com_o_numero_da_propria_NFe()
        {
            string lPasta = Path.Combine(Path.GetTempPath(), "cnf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lPasta);
            // A company that issues goods NF-e (TipoNf 1), taken out of the store at the end.
            JToken lConfiguracao = Enviar("NotaFiscalConfiguracao/Inserir", new JObject
            {
                ["IdEmpresa"] = 9023, ["TipoNf"] = 1, ["Clinica"] = new JObject { ["IdClinica"] = 9023 },
                ["PastasXml"] = new JObject { ["PastaEnvio"] = lPasta }
            });
            try
            {
                var lSistema = NovoSistema();
                lSistema.Empresa.IdEmpresa = 9023;

                new CancelarNotaFsical().Cancelar(3, lSistema, 1);

                // NF-e 3 is number 4513; the store has no NFS-e of invoice 3.
                XDocument lXml = XDocument.Load(Path.Combine(lPasta, "CNF_" + DateTime.Now.Year + "00000004513"));
                XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
                Assert.Equal("43261211222333000181550010000045131000246807", (string)lXml.Root.Element(ns + "evento").Element(ns + "infEvento").Element(ns + "chNFe"));
                // The reason goes as written, its comma included.
                Assert.Equal("Itens faturados em duplicidade, conforme pedido do cliente", (string)lXml.Descendants(ns + "xJust").Single());
            }
            finally
            {
                // The record is removed by the IdNotaFiscalConfiguracao the server returned when
                // it was inserted.
                Enviar("NotaFiscalConfiguracao/Excluir/" + lConfiguracao["IdNotaFiscalConfiguracao"], new JObject());
                Directory.Delete(lPasta, true);
            }
        }

        [Fact]
        public void Nota_que_o_servidor_nao_tem_nao_e_emitida_nem_cancelada()
        {
            // Invoice 999 is not on the server: issuing fails at the step that updates the RPS
            // number, and that failure comes back as the inner exception of the generic message.
            var lErro = Assert.Throws<Exception>(() => new GerarNotaFiscal().Gerar(999, NovoSistema()));
            Assert.Equal("A Nota Fiscal não foi Emitida!", lErro.Message);
            Assert.Equal("Erro ao atualizar o número da RPS na nota fiscal.", lErro.InnerException.Message);

            // The cancellation error names the id it looked for, and its inner exception comes
            // from the controller call.
            lErro = Assert.Throws<Exception>(() => new CancelarNotaFsical().Cancelar(999, NovoSistema(), 1));
            Assert.Contains("IdNFiscal = 999", lErro.Message);
            Assert.StartsWith("Erro ao chamar a controller NotaFiscalServicoEletronica", lErro.InnerException.Message);
        }
    }
}
