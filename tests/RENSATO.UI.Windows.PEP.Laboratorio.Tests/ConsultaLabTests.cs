/*
 * Exercises the laboratory list form and its detail dialog against an HTTP listener inside the
 * test process. The listener keeps a mutable list of three labs. Its thread logs each request's
 * method and URL in _pedidos and answers GetListaStatus from the list. It fails Alterar with
 * status 500 when _falharAlterar is set, and otherwise reads the body as a lab and upserts it.
 * Tests open ConsultaLab through AbrirConsulta, click its buttons, and check the requests, the
 * grid's rows and the list's final state. Modal dialogs are handled by WinForms timers whose ticks
 * run inside the dialog's message loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.JSON;
using ValreNia.Sistema;
using Xunit;
using Lab = RENSATO.Entities.Gemed.PEP.Entities.Laboratorio;

namespace RENSATO.UI.Windows.PEP.Laboratorio.Tests
{
    /// <summary>
    /// ConsultaLab and DetalheLabs against a small HttpListener on 127.0.0.1 holding a list of labs:
    /// GetListaStatus answers the labs of the status ordered by Nome, Inserir adds, Alterar replaces by id.
    /// </summary>
    public class ConsultaLabTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Two active labs and one inactive one. The listener thread reads and changes this list
        /// only under lock (_labs).
        /// </summary>
        private readonly List<Lab> _labs = new List<Lab>
        {
            new Lab { IdLaboratorio = 1, Nome = "Biolab", Status = "A" },
            new Lab { IdLaboratorio = 2, Nome = "Central", Status = "A" },
            new Lab { IdLaboratorio = 3, Nome = "Alfa Patologia", Status = "I" }
        };
        /// <summary>
        /// One "METHOD rawUrl" entry per request, in order of arrival. The inactivation test relies
        /// on the last entry being the reload.
        /// </summary>
        private readonly List<string> _pedidos = new List<string>();
        /// <summary>
        /// Set by a test before the form opens. The listener thread reads it on every request.
        /// </summary>
        private bool _falharAlterar;

        public ConsultaLabTests()
        {
            // Binding to port 0 lets the OS pick a free port, which the HttpListener then takes
            // once this listener is stopped.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Throws once Dispose closes the listener, and returning ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string resposta;
                // Logging, the read and the upsert share one lock, so a list request never sees an
                // upsert half done.
                lock (_labs)
                {
                    _pedidos.Add(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl);
                    // Filters by the status query value and sorts by Nome with a pt-BR comparer
                    // that respects case. Active labs after an insert therefore come out as
                    // Biolab, Bioquímica Sul, Central, which is the order the first test expects.
                    if (ctx.Request.RawUrl.Contains("GetListaStatus"))
                        resposta = JSONUtil.Serialize(_labs.Where(x => x.Status == ctx.Request.QueryString["status"]).OrderBy(x => x.Nome, StringComparer.Create(new CultureInfo("pt-BR"), false)).ToList());
                    else if (_falharAlterar && ctx.Request.RawUrl.EndsWith("Alterar"))
                    {
                        // A 500 status with a plain-text body lets the restore test check how the
                        // form handles a failed save.
                        ctx.Response.StatusCode = 500;
                        resposta = "Falha ao gravar";
                    }
                    else
                    {
                        // Inserir, and Alterar when it is not set to fail, both reach this point.
                        // The posted lab replaces any entry with the same id.
                        Lab lab = JSONUtil.Deserialize<Lab>(corpo);
                        if (ctx.Request.RawUrl.EndsWith("Inserir"))
                            lab.IdLaboratorio = _labs.Max(x => x.IdLaboratorio) + 1;
                        // RemoveAll followed by Add is an upsert. An unknown id is simply added,
                        // and the order within the list does not matter, since GetListaStatus
                        // sorts again.
                        _labs.RemoveAll(x => x.IdLaboratorio == lab.IdLaboratorio);
                        _labs.Add(lab);
                        resposta = JSONUtil.Serialize(lab);
                    }
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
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
        /// par goes to ConsultaLab unchanged: null gives plain browsing, and a Parametros with
        /// RetornaDados true gives selection mode.
        /// </summary>
        private ConsultaLab AbrirConsulta(Parametros par)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            var form = new ConsultaLab(sis, par);
            form.Show();
            return form;
        }

        private static GridView Grade(Form form)
        {
            // Single throws unless exactly one GridControl sits directly in the form's Controls.
            return (GridView)form.Controls.OfType<GridControl>().Single().MainView;
        }

        private static List<string> Nomes(Form form)
        {
            GridView view = Grade(form);
            // Reads row handles 0 to RowCount-1, so the names follow the grid's current order.
            return Enumerable.Range(0, view.RowCount).Select(i => ((Lab)view.GetRow(i)).Nome).ToList();
        }

        private static void Clicar(Form form, string botao)
        {
            ((Button)form.Controls.Find(botao, true).Single()).PerformClick();
        }

        [Fact]
        public void Novo_GravaPeloDetalheEFocaOLaboratorioPeloNome()
        {
            using (ConsultaLab form = AbrirConsulta(null))
            {
                // The detail dialog is modal: a timer on its message loop fills it and saves.
                var timer = new Timer { Interval = 50 };
                // Runs from the detail's modal loop. The tick stops itself before acting so that
                // it fires only once.
                timer.Tick += (s, e) =>
                {
                    DetalheLabs detalhe = Application.OpenForms.OfType<DetalheLabs>().FirstOrDefault();
                    if (detalhe == null)
                        return;
                    timer.Stop();
                    // The surrounding spaces check that the name is trimmed before saving, because
                    // the list later shows it without them.
                    detalhe.Controls.Find("txtNome", true).Single().Text = " Bioquímica Sul ";
                    Clicar(detalhe, "cmdGravar");
                };
                timer.Start();

                // PerformClick blocks while the modal detail is open. The assertions run only
                // after the detail has closed and the list has reloaded.
                Clicar(form, "cmdAdicionar");

                Assert.Contains("POST /Laboratorio/Inserir", _pedidos);
                Assert.Equal(new[] { "Biolab", "Bioquímica Sul", "Central" }, Nomes(form));
                // Handle 1 is the new lab, second by name between Biolab and Central.
                Assert.Equal(1, Grade(form).FocusedRowHandle);
                // A lab added through the detail is saved as active.
                Assert.Equal("A", _labs.Single(x => x.Nome == "Bioquímica Sul").Status);
            }
        }

        [Fact]
        public void Inativar_GravaOStatusEMostraOsInativosComOLabFocado()
        {
            using (ConsultaLab form = AbrirConsulta(null))
            {
                // Focuses Central, the second active lab.
                Grade(form).FocusedRowHandle = 1;

                Clicar(form, "cmdInativar");

                Assert.Equal("I", _labs.Single(x => x.Nome == "Central").Status);
                // After inactivating, the form reloads with status I, so it switches to the
                // inactive list.
                Assert.Equal("GET /Laboratorio/GetListaStatus?status=I", _pedidos.Last());
                Assert.Equal(new[] { "Alfa Patologia", "Central" }, Nomes(form));
                // Central is second of the two inactive labs and keeps the focus.
                Assert.Equal(1, Grade(form).FocusedRowHandle);
                Assert.Equal("Laboratórios inativos", form.Controls.Find("lblCabecalho", true).Single().Text);
            }
        }

        [Fact]
        public void ModoSelecao_RetornaOLaboratorioFocado()
        {
            var par = new Parametros();
            // RetornaDados true puts the form in selection mode, where cmdSelecionar hands back
            // the focused lab through Resultado.
            par.pAddItemDados("RetornaDados", true);
            using (ConsultaLab form = AbrirConsulta(par))
            {
                Grade(form).FocusedRowHandle = 1;

                Clicar(form, "cmdSelecionar");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(2, form.Resultado.IdLaboratorio);
            }
        }

        [Fact]
        public void ModoSelecao_FalhaAoRestaurarNaoRetornaOLaboratorioInativo()
        {
            // From here on every Alterar answers 500.
            _falharAlterar = true;
            var par = new Parametros();
            par.pAddItemDados("RetornaDados", true);
            using (ConsultaLab form = AbrirConsulta(par))
            {
                // After this click the grid shows the inactive lab in row 0, as the last assertion
                // checks.
                Clicar(form, "cmdFiltroStatus");
                // The user agrees to restore the lab and closes the messages that follow.
                var timer = new Timer { Interval = 50 };
                // Answers every visible form whose type is named MessageBoxForm with Yes, on each
                // tick. The timer is not stopped inside, so it handles the restore question and
                // any box that follows the failed save.
                timer.Tick += (s, e) =>
                {
                    Form caixa = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (caixa != null)
                        caixa.DialogResult = DialogResult.Yes;
                };
                timer.Start();

                Clicar(form, "cmdSelecionar");
                // Stopped right after the click, so it acts on no forms after this test's action.
                timer.Stop();

                Assert.Contains("POST /Laboratorio/Alterar", _pedidos);
                // The restore failed, so nothing is returned and the lab stays inactive in row 0.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Null(form.Resultado);
                Assert.Equal("I", ((Lab)Grade(form).GetRow(0)).Status);
            }
        }
    }
}
