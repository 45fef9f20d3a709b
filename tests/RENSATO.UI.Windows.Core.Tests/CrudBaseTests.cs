/*
 * Drives the CRUD base controls and view models end to end against an HTTP server hosted inside
 * the test class. The constructor finds a free loopback port, starts an HttpListener on it and
 * serves requests on a background task. That task reads and writes a shared list of groups under a
 * lock and records each request line. Small subclasses turn the base hooks into requests to that
 * server, so each test works a control and then checks the grid rows, the store or the request
 * log. Parallel runs are disabled for the assembly, so each test's listener and message-box timer
 * run alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using RENSATO.UI.Windows.Core.Controls;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENSATO.UI.Windows.Core.Tests
{
    /// <summary>
    /// The CRUD bases (ConsultaBaseControl/DetalheBaseControl and their view models) through small
    /// subclasses written like 036's cost-group screens, against a store kept by an HttpListener on
    /// 127.0.0.1 (list by status, insert with a new id).
    /// </summary>
    public class CrudBaseTests : IDisposable
    {
        /// <summary>
        /// Entity with an int key; Status holds "A" or "I", which is what the server's status
        /// filter compares against.
        /// </summary>
        public class Grupo
        {
            public int IdGrupo { get; set; }
            public string Descricao { get; set; }
            public string Status { get; set; }
        }

        private class ConsultaGrupoViewModel : AbstractViewModelConsulta<Grupo, int>
        {
            public ConsultaGrupoViewModel(Sistema sistema) : base(sistema) { }

            public override IEnumerable<Grupo> ObterDados(CRUDBaseFiltroStatus StatusFiltro)
            {
                string status = StatusFiltro == CRUDBaseFiltroStatus.Inativos ? "I" : StatusFiltro == CRUDBaseFiltroStatus.Ativos ? "A" : "";
                var request = HttpClientTask.CreateRequest(Sistema, "Grupo", "RecuperarListaPorStatus", HttpMethod.Get,
                    new HttpParameter { { "status", status } }.ToString());
                // A failed request yields null instead of throwing; only a successful body is
                // deserialized into the list.
                return request.HasError ? null : JSONUtil.Deserialize<List<Grupo>>(request.Result);
            }

            public override IEnumerable<Grupo> ObterDados()
            {
                // The parameterless overload always lists every status.
                return ObterDados(CRUDBaseFiltroStatus.Todos);
            }

            public override AbstractViewModelDetalhe<Grupo, int> ObterViewModelDetalhe(Grupo entidade)
            {
                return new DetalheGrupoViewModel(Sistema, entidade);
            }

            public override object CriarObjeto()
            {
                // New groups start active with an empty description, which is why the insert test
                // finds Status "A" in the store.
                return new Grupo { Descricao = "", Status = "A" };
            }
        }

        private class DetalheGrupoViewModel : AbstractViewModelDetalhe<Grupo, int>
        {
            public DetalheGrupoViewModel(Sistema sistema, Grupo entidade) : base(sistema, entidade) { }

            public override IErrorsDictionary Validar()
            {
                var errors = new ErrorsDictionary();
                // IsNullOrWhiteSpace also rejects the single space used by the validation test,
                // producing exactly one error.
                if (string.IsNullOrWhiteSpace(Entidade.Descricao))
                    errors.Add("Descrição deve ser preenchida.");
                return errors;
            }

            public override void Persistir()
            {
                // IsCriacao picks the endpoint. The server only treats paths ending in
                // /InserirGrupo as inserts, and the response body is not read here.
                HttpClientTask.CreateRequest(Sistema, "Grupo", IsCriacao() ? "InserirGrupo" : "EditarGrupo", HttpMethod.POST, JSONUtil.Serialize(Entidade));
            }
        }

        private class DetalheGrupoControl : DetalheBaseControl
        {
            public DetalheGrupoControl(Sistema sistema, IViewModelDetalhe viewModel) : base(sistema, viewModel) { }

            /// <summary>
            /// Reads back whatever text the error provider attached to the save button, so tests
            /// can see validation output without a visible form.
            /// </summary>
            public string ErroSalvar => errProvider.GetError(btnSalvar);
        }

        private class ConsultaGrupoControl : ConsultaBaseControl
        {
            public readonly GridView GridView = new GridView();
            public Action<DetalheGrupoControl> AoAbrirDetalhe;

            public ConsultaGrupoControl(Sistema sistema)
            {
                // The grid and its view are linked in both directions before Iniciar receives the
                // view.
                var grid = new GridControl { MainView = GridView, Dock = DockStyle.Fill };
                GridView.GridControl = grid;
                Controls.Add(grid);
                Iniciar(sistema, new ConsultaGrupoViewModel(sistema), GridView);
                ExibirToggleAtivosInativos(true);
                // Loading in the constructor means Linhas already holds rows when a test starts;
                // the first test expects only the active groups at that point.
                AtualizarDados();
            }

            /// <summary>
            /// Reads the rows back from the grid's DataSource; the cast assumes the base bound a
            /// sequence of Grupo.
            /// </summary>
            public List<Grupo> Linhas => ((IEnumerable<Grupo>)GridView.GridControl.DataSource).ToList();

            protected override DetalheBaseControl ObterComponenteDetalhe(IViewModelDetalhe viewModel)
            {
                var detalhe = new DetalheGrupoControl(_Sistema, viewModel);
                // The callback is posted with BeginInvoke once the detail's handle exists, so the
                // test's code runs after the detail has opened, inside its message loop.
                // AoAbrirDetalhe must be set before any detail opens.
                detalhe.HandleCreated += delegate { detalhe.BeginInvoke(new Action(() => AoAbrirDetalhe(detalhe))); };
                return detalhe;
            }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Seed rows have ids 1 to 3 with id 2 inactive. Inserts take max id plus one, so the first
        /// inserted group gets 4.
        /// </summary>
        private readonly List<Grupo> _store = new List<Grupo>
        {
            new Grupo { IdGrupo = 1, Descricao = "ADMINISTRATIVO", Status = "A" },
            new Grupo { IdGrupo = 2, Descricao = "ANTIGO", Status = "I" },
            new Grupo { IdGrupo = 3, Descricao = "OPERACIONAL", Status = "A" }
        };
        /// <summary>
        /// Each entry is "METHOD rawUrl", for example "GET
        /// /Grupo/RecuperarListaPorStatus?status=I". It is guarded by the same lock as the store.
        /// </summary>
        private readonly List<string> _recebidos = new List<string>();

        public CrudBaseTests()
        {
            // Port 0 lets the OS choose a free port. The TcpListener is stopped right away so the
            // HttpListener can bind that port under a prefix ending in a slash.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // Requests are served off the test thread, so controls that block on HTTP calls still
            // get answers.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and the loop ends by
                // returning.
                try { ctx = _listener.GetContext(); } catch { return; }
                string resposta;
                // The test thread reads the store and the log while requests are handled here,
                // hence the lock.
                lock (_store)
                {
                    _recebidos.Add(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl);
                    if (ctx.Request.Url.AbsolutePath.EndsWith("/InserirGrupo"))
                    {
                        var novo = JsonConvert.DeserializeObject<Grupo>(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                        // The new id is computed from the current store, for example 3 + 1 = 4
                        // with the seed data.
                        novo.IdGrupo = _store.Max(g => g.IdGrupo) + 1;
                        _store.Add(novo);
                        resposta = JsonConvert.SerializeObject(novo);
                    }
                    else
                    {
                        // A missing or empty status returns every row; "I" returns only ANTIGO.
                        string status = ctx.Request.QueryString["status"];
                        resposta = JsonConvert.SerializeObject(_store.Where(g => string.IsNullOrEmpty(status) || g.Status == status).ToList());
                    }
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                // The length is set explicitly and the response closed so the client sees a
                // complete body.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // Points the Sistema at this fixture's listener through the Sistema/UrlServidor
            // parameter.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            return sis;
        }

        /// <summary>
        /// Closes every IPMessageBox that opens while the action runs and returns their texts.
        /// </summary>
        private static List<string> FecharMensagens(Action acao)
        {
            var mensagens = new List<string>();
            // This is a WinForms timer, so it only ticks while acao pumps messages, for example
            // while a modal message box is open.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // ToList copies the open forms first because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (var caixa in Application.OpenForms.OfType<IPMessageBoxForm>().ToList())
                    {
                        mensagens.Add(caixa.Mensagem);
                        caixa.Close();
                    }
                };
                timer.Start();
                acao();
            }
            return mensagens;
        }

        public void Dispose()
        {
            // Closing the listener also stops the Atender loop.
            _listener.Close();
        }

        [Fact]
        public void Consulta_ListaPeloFiltroDeStatusDaChaveAtivosInativos()
        {
            using (var consulta = new ConsultaGrupoControl(CriarSistema()))
            {
                Assert.Equal(new[] { "ADMINISTRATIVO", "OPERACIONAL" }, consulta.Linhas.Select(g => g.Descricao));

                // The test expects that setting the filter reloads the grid and sends a new
                // request with status I.
                consulta.StatusFiltro = CRUDBaseFiltroStatus.Inativos;

                Assert.Equal(new[] { "ANTIGO" }, consulta.Linhas.Select(g => g.Descricao));
                Assert.Equal("GET /Grupo/RecuperarListaPorStatus?status=I", _recebidos.Last());
            }
        }

        [Fact]
        public void Consulta_Novo_GrupoSalvoNoDetalheVaiParaOServidorEApareceNaLista()
        {
            using (var consulta = new ConsultaGrupoControl(CriarSistema()))
            {
                bool criacao = false, salvou = false;
                // Runs inside the opened detail: it checks creation mode, fills the description
                // and saves.
                consulta.AoAbrirDetalhe = detalhe =>
                {
                    criacao = detalhe.ViewModel.IsCriacao();
                    ((Grupo)detalhe.ViewModel.ObterEntidade()).Descricao = "FINANCEIRO";
                    salvou = detalhe.Salvar();
                };

                // Novo is expected to open a detail for the object from CriarObjeto and to block
                // until that detail closes.
                consulta.Novo();

                Assert.True(criacao);
                Assert.True(salvou);
                // The id 4 comes from the server's max-plus-one rule applied to the seed ids 1 to
                // 3.
                Assert.Contains(_store, g => g.IdGrupo == 4 && g.Descricao == "FINANCEIRO" && g.Status == "A");
                Assert.Contains("FINANCEIRO", consulta.Linhas.Select(g => g.Descricao));
            }
        }

        [Fact]
        public void Detalhe_Salvar_ErroDeValidacaoNaoGravaEVaiAoErrProviderEAMensagem()
        {
            var sistema = CriarSistema();
            // Creation mode is set directly because no consulta is involved. The whitespace
            // description fails validation.
            var viewModel = new DetalheGrupoViewModel(sistema, new Grupo { Descricao = " ", Status = "A" }) { Modo = ModoDetalhe.Criacao };
            using (var detalhe = new DetalheGrupoControl(sistema, viewModel))
            {
                bool salvo = false, evento = false;
                detalhe.Salvo += delegate { evento = true; };

                // Salvar is wrapped so that the validation message box is captured and closed
                // instead of blocking the test.
                var mensagens = FecharMensagens(() => salvo = detalhe.Salvar());

                Assert.False(salvo);
                Assert.False(evento);
                // No consulta is built in this test, so an empty log shows that saving sent
                // nothing at all.
                Assert.Empty(_recebidos);
                Assert.Equal("Descrição deve ser preenchida.", detalhe.ErroSalvar);
                Assert.Equal(new[] { "Descrição deve ser preenchida." }, mensagens);
            }
        }
    }
}
