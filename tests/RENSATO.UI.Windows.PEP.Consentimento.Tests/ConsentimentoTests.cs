/*
 * Drives the consent detail form and the V4 consent report against an HTTP listener inside the
 * test process. The constructor takes a free loopback port, starts the listener and a background
 * loop. That loop answers three lookup URLs with fixed JSON, and it records every other request in
 * _gravados, with its URL and body, and echoes the body back. Each form test opens the form
 * through Abrir, sets its private editors by reflection, calls the save handler and then reads
 * what was posted. The report test exports to a temporary text file and searches it for the
 * filled-in values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.PEP.Consentimento.Relatorios;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.PEP.Consentimento.Tests
{
    /// <summary>
    /// DetalheConsentimento against a small HttpListener on 127.0.0.1 (the patient's record diagnoses, the
    /// company's SelecaoMedico, "S" for company 17 and "N" otherwise, the professionals, Inserir), and ConsentimentoV4's token replacement
    /// (its header's clinic from the stand-in server).
    /// </summary>
    public class ConsentimentoTests : IDisposable
    {
        /// <summary>
        /// Started in the constructor and closed in Dispose; closing it makes the pending
        /// GetContext throw, which ends the Atender loop.
        /// </summary>
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Holds requests that matched no lookup, each stored as the raw URL, one space, then the
        /// body. The listener thread adds to it under a lock.
        /// </summary>
        private readonly List<string> _gravados = new List<string>();

        public ConsentimentoTests()
        {
            // Binding to port 0 lets the OS pick a free port. The TcpListener is stopped at once
            // so that HttpListener can register a prefix on that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // Atender runs on the thread pool, so requests are answered while the UI thread is
            // busy inside form code.
            Task.Run(() => Atender());
        }

        /// <summary>
        /// Serves one request at a time until the listener stops. The raw URL is matched by
        /// substring, in this order: patient 1's diagnoses, then SelecaoMedico by the URL's last
        /// segment, then the professional list. Anything else is recorded and echoed.
        /// </summary>
        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener; returning here ends the
                // thread quietly.
                try { ctx = _listener.GetContext(); } catch { return; }
                // The body is read before the dispatch, so the fallback branch can both record it
                // and echo it.
                string corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string url = ctx.Request.RawUrl, resposta;
                // The second entry has a null CID. The first test expects the memo to show only
                // the first entry's line, so the form must skip this one.
                if (url.Contains("RecuperarUltimosDiagnosticosOncologicosDoPaciente/1"))
                    resposta = "[{\"CID\":{\"Codigo\":\"C61\",\"Doenca\":\"Neoplasia maligna da próstata\"}},{\"CID\":null}]";
                else if (url.Contains("SelecaoMedico"))
                    resposta = url.EndsWith("/17") ? "\"S\"" : "\"N\"";
                else if (url.Contains("RecuperarListaProfissionaisProntuario"))
                    resposta = "[{\"IdProfissional\":1,\"Nome\":\"Dr. Ricardo\",\"NomeTratamento\":\"Dr. Ricardo\"},{\"IdProfissional\":2,\"Nome\":\"Dra. Fernanda\",\"NomeTratamento\":\"Dra. Fernanda\"}]";
                else
                {
                    // Echoing the posted body means Inserir answers with the same object the form
                    // sent.
                    lock (_gravados) _gravados.Add(url + " " + corpo);
                    resposta = corpo;
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                // The length comes from the UTF-8 bytes, not the string length, because accented
                // characters in the diagnosis take more than one byte each.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// Points UrlServidor at the listener and sets the company id. The default of 16 makes
        /// SelecaoMedico answer "N", and 17 makes it answer "S". It then shows the detail form for
        /// patient 1, with logged professional id 1. versao goes to the form unchanged.
        /// </summary>
        private DetalheConsentimento Abrir(int versao, int idEmpresa = 16)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = idEmpresa;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            var cons = new ConsentimentoInformado { Paciente = new Paciente { IdPaciente = 1, Nome = "João", CPF = "52998224725", Documento = new Documento() } };
            var form = new DetalheConsentimento(sis, cons, versao, new Profissional { IdProfissional = 1, Nome = "Dr. Ricardo" });
            form.Show();
            return form;
        }

        private static T Campo<T>(Form form, string nome)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, and
            // the call then throws NullReferenceException.
            return (T)typeof(DetalheConsentimento).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Gravar(Form form)
        {
            // Calls the save button's private handler directly with a null sender. This runs the
            // validation and posting path without needing a visible, enabled button.
            typeof(DetalheConsentimento).GetMethod("btGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void Grava_o_consentimento_com_o_diagnostico_do_prontuario_e_o_protocolo()
        {
            using (var form = Abrir(1))
            {
                // One line for each diagnosis that has a CID, written as code, " - ", the disease
                // name, then a trailing space and a newline.
                Assert.Equal("C61 - Neoplasia maligna da próstata " + Environment.NewLine, Campo<MemoEdit>(form, "lbDiagnosticos").Text);
                Campo<MemoEdit>(form, "lbProtocolos").Text = "AC";
                Campo<MemoEdit>(form, "lbMedicamentos").Text = "Doxorrubicina";
                // Picks professional 2. With company 16 the form is expected to ignore this
                // choice.
                Campo<LookUpEdit>(form, "cboProfissional").EditValue = 2;
                Gravar(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                string gravado = Assert.Single(_gravados);
                Assert.Contains("ConsentimentoInformado/Inserir", gravado);
                // The body starts after the first space of the recorded entry. This holds as long
                // as the raw URL contains no space.
                JObject corpo = JObject.Parse(gravado.Substring(gravado.IndexOf(' ') + 1));
                Assert.Equal("AC", (string)corpo["Protocolos"]["Descricao"]);
                Assert.Equal("52998224725", (string)corpo["Paciente"]["Documento"]["Descricao"]);
                // SelecaoMedico "N": the logged professional is recorded, not the one picked.
                Assert.Equal(1, (int)corpo["Profissional"]["IdProfissional"]);
            }
        }

        [Fact]
        public void Sem_protocolo_nem_medico_nada_e_gravado_e_os_erros_aparecem()
        {
            using (var form = Abrir(1))
            {
                Gravar(form);

                // A failed validation posts nothing, so no request reaches the fallback branch.
                Assert.Empty(_gravados);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // GetError returns the message set for a control, or an empty string when that
                // control has none.
                var erro = Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(form, "Error");
                Assert.Equal("O Protocolo deve ser informado.", erro.GetError(Campo<MemoEdit>(form, "lbProtocolos")));
                // SelecaoMedico "N": the lookup is hidden and the logged professional is used, so none is asked for.
                Assert.Equal("", erro.GetError(Campo<LookUpEdit>(form, "cboProfissional")));
            }
        }

        [Fact]
        public void Com_selecao_de_medico_grava_o_profissional_escolhido()
        {
            // SelecaoMedico "S": the lookup is shown and the professional picked there is recorded.
            using (var form = Abrir(1, 17))
            {
                Assert.True(Campo<LookUpEdit>(form, "cboProfissional").Visible);
                Campo<MemoEdit>(form, "lbProtocolos").Text = "AC";
                Campo<MemoEdit>(form, "lbMedicamentos").Text = "Doxorrubicina";
                Campo<LookUpEdit>(form, "cboProfissional").EditValue = 2;
                Gravar(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                string gravado = Assert.Single(_gravados);
                JObject corpo = JObject.Parse(gravado.Substring(gravado.IndexOf(' ') + 1));
                Assert.Equal(2, (int)corpo["Profissional"]["IdProfissional"]);
            }
        }

        [Fact]
        public void O_termo_traz_os_dados_do_consentimento_no_lugar_das_marcas()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // The report's header reads the clinic from the stand-in server (127.0.0.1:8089, started by .ci/run).
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            // The clinic id is passed as a data item, and the report header uses it.
            sis.Parametros.pAddItemDados("IdClinica", 16);
            var cons = new ConsentimentoInformado
            {
                Paciente = new Paciente { Nome = "João", CPF = "52998224725", Documento = new Documento(), Endereco = new Endereco { Descricao = "Rua A", Numero = "5" }, Cidade = new Cidade { Descricao = "Porto Alegre" } },
                Profissional = new Profissional { Nome = "Dr. Ricardo" },
                Diagnostico = new Diagnostico { Descricao = "C61" },
                Protocolos = new Protocolo { Descricao = "AC" },
                ProtocolosMedicamentos = "Doxorrubicina"
            };
            var rel = new ConsentimentoV4(sis, cons);
            // GetTempFileName creates an empty file. ExportToText writes the report over it, and
            // the file is deleted once it has been read.
            string arquivo = Path.GetTempFileName();
            rel.ExportToText(arquivo);
            string texto = File.ReadAllText(arquivo);
            File.Delete(arquivo);

            Assert.Contains("Eu, João, documento 52998224725", texto);
            Assert.Contains("protocolo AC.", texto);
            Assert.Contains("Os medicamentos do protocolo são: Doxorrubicina.", texto);
            // Street and number are joined by a space, then " - " and the city.
            Assert.Contains("Rua A 5 - Porto Alegre", texto);
            // Any "@" left in the text would be a mark that was not replaced.
            Assert.DoesNotContain("@", texto);
        }
    }
}
