/*
 * Tests the request list form and the request detail form against an HttpListener started on a
 * free loopback port for each test. The listener answers prescription 2's request list with
 * requests 1 and 3, returns an empty future list, and returns a patient for the photo. Every other
 * body is echoed back, with its action name and body logged in _acoes. Tests open a form, set
 * private editors by reflection and invoke the private Atender handler. They then check the
 * DialogResult, the validation error or the logged bodies, while a timer confirms any message box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using RENSATO.Entities.Gemed.Assistencial;
using RENSATO.Entities.Gemed.Assistencial.enums;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Solicitacao.Tests
{
    /// <summary>
    /// SolicitacaoPrescricaoForm and DetalheSolicitacaoForm against a small HttpListener on 127.0.0.1: the requests of
    /// prescription 2, the patient's future prescriptions (none), Recuperar and the actions echoing the request posted.
    /// </summary>
    public class SolicitacaoTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        private readonly List<string> _acoes = new List<string>();

        public SolicitacaoTests()
        {
            // Port 0 lets the system pick a free port; the TcpListener is stopped at once so
            // HttpListener can take that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // Serves requests on a pool thread until Dispose closes the listener.
            Task.Run(() => Atender());
        }

        private const string Paciente = "{\"IdPaciente\":1,\"Nome\":\"João\",\"Sexo\":\"M\"}";
        /// <summary>
        /// Prescription 2 with the patient embedded; it is reused as the prescription of both
        /// requests below.
        /// </summary>
        private const string Prescricao2 = "{\"IdPrescricao\":2,\"Identificacao\":\"Prescrição 1002\",\"Situacao\":0,\"Paciente\":" + Paciente + "}";

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is closed, and that ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string url = ctx.Request.RawUrl, resposta;
                // Routes by substring of the raw URL; the final branch catches every other call.
                if (url.Contains("RecuperarListaPorPrescricao/2"))
                    resposta = "{\"Prescricao\":" + Prescricao2 + ",\"SolicitacaoAtendimentos\":["
                        + "{\"IdSolicitacaoAtendimento\":1,\"Situacao\":1,\"Categoria\":{\"Identificador\":\"1\",\"Descricao\":\"Médico\"},\"Prescricao\":" + Prescricao2 + "},"
                        + "{\"IdSolicitacaoAtendimento\":3,\"Situacao\":3,\"Categoria\":{\"Identificador\":\"1\",\"Descricao\":\"Médico\"},\"Prescricao\":" + Prescricao2 + "}]}";
                else if (url.Contains("RecuperarListaFuturaComAgenda") || url.Contains("FotoPaciente"))
                    resposta = url.Contains("FotoPaciente") ? Paciente : "[]";
                else
                {
                    // Recuperar calls are answered but not logged, so _acoes holds only the
                    // actions a test triggered, each as the last URL segment, a space, then the
                    // body.
                    if (!url.EndsWith("/Recuperar"))
                        lock (_acoes) _acoes.Add(url.Substring(url.LastIndexOf('/') + 1) + " " + corpo);
                    // Echoing the body hands the form back the very object it posted.
                    resposta = corpo;
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                // HttpListener needs the length set before the body is written.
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
        /// This one sets no culture, PathBin or clinic; the server URL is the per-test listener.
        /// </summary>
        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            sis.Parametros.pAddItemDados("IdUsuario", 1);
            return sis;
        }

        private static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Answers each message box shown meanwhile with OK, as the user would.</summary>
        private static Timer ResponderMensagens(List<string> pTextos)
        {
            // Only forms whose type name contains MessageBox are answered, with OK, after their
            // texts are recorded; the caller's using block disposes the returned timer.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.GetType().Name.Contains("MessageBox")).ToList())
                {
                    pTextos.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private DetalheSolicitacaoForm AbrirDetalhe(SolicitacaoSituacao pSituacao, string pCategoriaProfissional)
        {
            // The request's category is always "1", and only a pending request has no Agenda.
            // Nascimento is one day short of 40 years ago while Idade says 83, so the age label
            // shows which of the two it uses.
            var solicitacao = new SolicitacaoAtendimento
            {
                IdSolicitacaoAtendimento = 1,
                Situacao = pSituacao,
                Categoria = new ProfissionalCategoria { Identificador = "1" },
                Prescricao = new Prescricao(2) { Data = new DateTime(2026, 12, 16), Paciente = new Paciente { IdPaciente = 1, Nome = "João", Nascimento = DateTime.Today.AddYears(-40).AddDays(1), Idade = 83 } },
                Agenda = pSituacao == SolicitacaoSituacao.Pendente ? null : new Agenda { Data = new DateTime(2026, 12, 16), HoraInicio = "08:00" }
            };
            var prof = new Profissional { IdProfissional = 1, Categoria = new ProfissionalCategoria { Identificador = pCategoriaProfissional } };
            var form = new DetalheSolicitacaoForm(CriarSistema(), solicitacao, prof);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Atender(DetalheSolicitacaoForm form)
        {
            // The handler is private, so it is invoked by reflection with a null sender, as the
            // button would run it.
            typeof(DetalheSolicitacaoForm).GetMethod("btAtender_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void Lista_as_solicitacoes_da_prescricao()
        {
            using (var form = new SolicitacaoPrescricaoForm(CriarSistema(), new Prescricao(2)))
            {
                form.Show();
                var view = (GridView)Campo<GridControl>(form, "gridPendentes").MainView;
                var relogio = Stopwatch.StartNew();
                // The rows arrive after Show returns, so messages are pumped until both rows are
                // in or 10 seconds pass.
                while (view.RowCount < 2 && relogio.ElapsedMilliseconds < 10000)
                    Application.DoEvents();

                Assert.Equal(2, view.RowCount);
                // Compared sorted, since the grid's row order is not asserted.
                Assert.Equal(new[] { 1, 3 }, Enumerable.Range(0, 2).Select(i => ((SolicitacaoAtendimento)view.GetRow(i)).IdSolicitacaoAtendimento).OrderBy(x => x).ToArray());
            }
        }

        [Fact]
        public void Inicia_e_finaliza_uma_solicitacao()
        {
            var mensagens = new List<string>();
            using (ResponderMensagens(mensagens))
            {
                using (var form = AbrirDetalhe(SolicitacaoSituacao.Pendente, "1"))
                {
                    Campo<TextEdit>(form, "txtHoraIni").Text = "08:15";
                    // A pending request with a start time is started: the form posts
                    // IniciarSolicitacaoAtendimento and closes with OK.
                    Atender(form);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                using (var form = AbrirDetalhe(SolicitacaoSituacao.Atendendo, "1"))
                {
                    Campo<TextEdit>(form, "txtHoraIni").Text = "08:15";
                    // An ongoing request needs both times before it can be finished.
                    Campo<TextEdit>(form, "txtHoraFim").Text = "09:40";
                    Atender(form);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }

            // Exactly two logged actions, one per Atender, since Recuperar and the list calls are
            // not logged.
            Assert.Equal(2, _acoes.Count);
            Assert.StartsWith("IniciarSolicitacaoAtendimento ", _acoes[0]);
            // Cuts the action name off at the first space to parse the posted JSON.
            JObject iniciada = JObject.Parse(_acoes[0].Substring(_acoes[0].IndexOf(' ') + 1));
            Assert.Equal("08:15", (string)iniciada["Agenda"]["HoraInicio"]);
            // The user and professional ids come from CriarSistema and AbrirDetalhe.
            Assert.Equal(1, (int)iniciada["Agenda"]["Usuario"]["IdUsuario"]);
            Assert.Equal(1, (int)iniciada["Profissional"]["IdProfissional"]);
            Assert.StartsWith("FinalizarSolicitacaoAtendimento ", _acoes[1]);
            Assert.Equal("09:40", (string)JObject.Parse(_acoes[1].Substring(_acoes[1].IndexOf(' ') + 1))["Agenda"]["HoraFim"]);
        }

        [Fact]
        public void O_nascimento_mostra_a_idade_na_data_de_hoje()
        {
            using (var form = AbrirDetalhe(SolicitacaoSituacao.Pendente, "1"))
                Assert.EndsWith("(39 anos)", Campo<LabelControl>(form, "lblNascimento").Text);
        }

        [Fact]
        public void Nada_e_enviado_com_outra_categoria_ou_hora_final_antes_da_inicial()
        {
            var mensagens = new List<string>();
            using (ResponderMensagens(mensagens))
            {
                // Professional category "2" differs from the request's "1", so Atender must refuse
                // without posting.
                using (var form = AbrirDetalhe(SolicitacaoSituacao.Pendente, "2"))
                {
                    Campo<TextEdit>(form, "txtHoraIni").Text = "08:15";
                    Atender(form);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                using (var form = AbrirDetalhe(SolicitacaoSituacao.Atendendo, "1"))
                {
                    // The end time 09:40 comes before the start time 10:15, so the form sets the
                    // error below on txtHoraFim and does not close with OK.
                    Campo<TextEdit>(form, "txtHoraIni").Text = "10:15";
                    Campo<TextEdit>(form, "txtHoraFim").Text = "09:40";
                    Atender(form);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    var erro = Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(form, "dxError");
                    Assert.Equal("O Horário final deve ser maior que o inicial.", erro.GetError(Campo<TextEdit>(form, "txtHoraFim")));
                }
            }

            // Neither refusal posted anything.
            Assert.Empty(_acoes);
        }
    }
}
