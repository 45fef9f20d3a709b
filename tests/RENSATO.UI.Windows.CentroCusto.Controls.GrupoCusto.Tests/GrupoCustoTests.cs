/*
 * Drives the cost group list and its detail window through their buttons and grid. A ServidorTeste
 * answers their HTTP calls from the in-memory _grupos list, so each test checks both what the
 * screens show and what was sent. Responder routes each request by method and path, and changes
 * _grupos only on inserts and status changes; Enviados reads back the requests the server
 * recorded. Usuario runs a click that opens a modal window and uses a UI-thread timer to act on
 * the topmost form step by step, recording the text of every other message box into _mensagens and
 * closing it. xUnit builds a new instance for each test, so the list, messages and server start
 * fresh, and Dispose stops the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto.Tests
{
    /// <summary>
    /// The cost group screens as a user drives them, against a server that keeps its groups in a list.
    /// </summary>
    public class GrupoCustoTests : IDisposable
    {
        /// <summary>
        /// Ids 1 to 3, with two active groups and one inactive, under parents 1 and 2. Responder
        /// filters and mutates this same list, so an insert or a status change shows up in the
        /// lists the controls request afterwards.
        /// </summary>
        private readonly List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto> _grupos = new List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>
        {
            Grupo(1, "MATERIAIS", Status.Ativo, 1, "CUSTOS OPERACIONAIS"),
            Grupo(2, "ALUGUEL", Status.Ativo, 2, "DESPESAS ADMINISTRATIVAS"),
            Grupo(3, "TELEFONIA", Status.Inativo, 2, "DESPESAS ADMINISTRATIVAS")
        };
        private readonly ServidorTeste _servidor;
        private readonly Sistema _sistema;
        /// <summary>
        /// Text of each message box the timer in Usuario closed, in the order they appeared; tests
        /// compare it whole, so an extra message fails them.
        /// </summary>
        private readonly List<string> _mensagens = new List<string>();

        public GrupoCustoTests()
        {
            // Every request the controls make is answered by Responder and also recorded in the
            // server's Recebidos, which Enviados reads.
            _servidor = new ServidorTeste(Responder);
            _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
            // Controls built with _sistema send their calls to this server's Url, so no other
            // server is involved.
            _sistema.URLServidor = _servidor.Url;
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private static RENSATO.Entities.Gemed.Base.Entities.GrupoCusto Grupo(int id, string descricao, Status status, int idPai, string pai)
        {
            return new RENSATO.Entities.Gemed.Base.Entities.GrupoCusto
            {
                IdGrupoCusto = id, Descricao = descricao, Status = status, MostraDRE = "S", MostraCPagar = "N",
                GrupoCustoPai = new GrupoCustoPai { IdGrupoPai = idPai, Descricao = pai }
            };
        }

        /// <summary>
        /// Every branch runs under the lock on _grupos, so one request never sees the list halfway
        /// through another's insert or status change.
        /// </summary>
        private Tuple<int, string> Responder(ServidorTeste.Requisicao req)
        {
            lock (_grupos)
            {
                const string porStatus = "/GrupoCusto/RecuperarListaGrupoCustoPorStatus?status=";
                if (req.Metodo == "GET" && req.Url.StartsWith(porStatus))
                {
                    // The text after "status=" is compared with EnumUtils<Status>.GetValue of each
                    // group, so the controls must send exactly that value; a suffix matching only
                    // group 3's status returns TELEFONIA alone.
                    string status = req.Url.Substring(porStatus.Length);
                    return Ok(_grupos.Where(g => EnumUtils<Status>.GetValue(g.Status) == status).ToList());
                }
                if (req.Metodo == "GET" && req.Url == "/GrupoCusto/RecuperarListaGrupoCusto")
                    return Ok(_grupos);
                if (req.Metodo == "POST" && req.Url == "/GrupoCusto/InserirGrupoCusto")
                {
                    var novo = JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(req.Corpo);
                    // Any id in the body is replaced by max+1: the first insert over the three
                    // seed groups gets 4. Max throws on an empty list.
                    novo.IdGrupoCusto = _grupos.Max(g => g.IdGrupoCusto) + 1;
                    _grupos.Add(novo);
                    return Ok(novo);
                }
                if (req.Metodo == "GET" && req.Url.StartsWith("/GrupoCusto/RecuperarGrupoCustoPorId?id="))
                    return Ok(_grupos.Single(g => "/GrupoCusto/RecuperarGrupoCustoPorId?id=" + g.IdGrupoCusto == req.Url));
                if (req.Metodo == "POST" && req.Url == "/GrupoCusto/EditarGrupoCusto")
                    return Ok(JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(req.Corpo));
                if (req.Metodo == "PUT" && req.Url == "/GrupoCusto/EditarStatus")
                {
                    var alterado = JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(req.Corpo);
                    // Only Status is copied onto the stored group; the rest of the body is
                    // ignored, and an unknown id makes Single throw.
                    _grupos.Single(g => g.IdGrupoCusto == alterado.IdGrupoCusto).Status = alterado.Status;
                    return Ok(alterado);
                }
                return Tuple.Create(404, "Ação desconhecida");
            }
        }

        private static Tuple<int, string> Ok(object valor)
        {
            return Tuple.Create(200, JsonConvert.SerializeObject(valor));
        }

        /// <summary>
        /// Returns the recorded requests for one HTTP method as "url body", so callers cut the body
        /// off after the first space or after a known URL prefix.
        /// </summary>
        private List<string> Enviados(string metodo)
        {
            lock (_servidor.Recebidos)
                return _servidor.Recebidos.Where(r => r.Metodo == metodo).Select(r => r.Url + " " + r.Corpo).ToList();
        }

        private static T Achar<T>(Control raiz, string nome) where T : Control
        {
            // Searches all nested children. Single throws when the name is missing or repeated, so
            // a renamed control fails the test here, not at an assertion.
            return (T)raiz.Controls.Find(nome, true).Single();
        }

        /// <summary>The descriptions the list shows, with their classification.</summary>
        private static List<string> Linhas(ConsultaGrupoCustoControl consulta)
        {
            // Rows come in the grid's display order and carry display text, e.g. "ALUGUEL /
            // DESPESAS ADMINISTRATIVAS".
            var view = (GridView)Achar<GridControl>(consulta, "gridControl1").MainView;
            return Enumerable.Range(0, view.RowCount)
                .Select(i => view.GetRowCellDisplayText(i, "Descricao") + " / " + view.GetRowCellDisplayText(i, "GrupoCustoPai.Descricao"))
                .ToList();
        }

        /// <summary>
        /// Runs the user's action; while it waits on a window (the detail, a message), each step in
        /// turn acts on the window on top once its condition holds, as the user would.
        /// </summary>
        private void Usuario(Action acao, params Tuple<Func<Form, bool>, Action<Form>>[] passos)
        {
            // Steps are used strictly in order; a step runs only when its predicate holds for the
            // topmost form, and later steps wait behind it.
            var fila = new Queue<Tuple<Func<Form, bool>, Action<Form>>>(passos);
            var relogio = Stopwatch.StartNew();
            // This timer raises Tick on the UI thread, so it keeps firing inside the modal loop
            // that acao's window starts while acao has not returned.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The topmost window is taken to be the last visible form in
                    // Application.OpenForms.
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (topo == null)
                        return;
                    // A message box that the next step does not want is recorded and closed. A
                    // step can claim one only if its predicate accepts it.
                    if (topo is IPMessageBoxForm caixa && (fila.Count == 0 || !fila.Peek().Item1(topo)))
                    {
                        _mensagens.Add(caixa.Mensagem);
                        caixa.Close();
                    }
                    else if (fila.Count > 0 && fila.Peek().Item1(topo))
                    {
                        // Out of the tick, so that the timer goes on while the step waits on a window.
                        Action<Form> passo = fila.Dequeue().Item2;
                        topo.BeginInvoke((Action)(() => passo(topo)));
                    }
                    else if (relogio.Elapsed > TimeSpan.FromSeconds(20))
                        topo.Close();
                };
                // Started before acao, because acao blocks until the windows it opens are closed.
                // If nothing matches for 20 seconds, the timer closes the top window so acao can
                // return.
                timer.Start();
                acao();
                timer.Stop();
            }
            // A step still queued means its window never appeared or the 20-second limit closed it
            // first; the test fails here.
            Assert.Empty(fila);
        }

        private static Tuple<Func<Form, bool>, Action<Form>> Passo(Func<Form, bool> quando, Action<Form> faca)
        {
            return Tuple.Create(quando, faca);
        }

        /// <summary>
        /// Only the form's direct controls are checked, so the detail control must be placed
        /// straight on the form that Usuario sees on top.
        /// </summary>
        private static bool ComDetalhe(Form f)
        {
            return f.Controls.OfType<DetalheGrupoCustoControl>().Any();
        }

        /// <summary>
        /// The grid is expected to hold the active groups right after construction, even though no
        /// form shows the control. Checking chkInativos must reload it with only the inactive
        /// group.
        /// </summary>
        [Fact]
        public void ConsultaListaOsGruposDoStatusEscolhido()
        {
            using (var consulta = new ConsultaGrupoCustoControl(_sistema))
            {
                Assert.Equal(new[] { "MATERIAIS / CUSTOS OPERACIONAIS", "ALUGUEL / DESPESAS ADMINISTRATIVAS" }, Linhas(consulta));

                Achar<CheckBox>(consulta, "chkInativos").Checked = true;

                Assert.Equal(new[] { "TELEFONIA / DESPESAS ADMINISTRATIVAS" }, Linhas(consulta));
            }
        }

        [Fact]
        public void NovoGrupoSalvoVaiAoServidorEApareceNaLista()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaGrupoCustoControl(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();

                // btnNovo's click opens the detail window and blocks until it closes; the single
                // step fills it in and saves from inside that wait.
                Usuario(() => Achar<SimpleButton>(consulta, "btnNovo").PerformClick(),
                    Passo(ComDetalhe, detalhe =>
                    {
                        Achar<TextEdit>(detalhe, "DescricaoTextEdit").Text = "ENERGIA ELÉTRICA";
                        // Parent id 2 is picked by value, and the POST is expected to carry that
                        // parent's description, taken from the lookup's data.
                        Achar<LookUpEdit>(detalhe, "ClassificacaoComboBox").EditValue = 2;
                        Achar<RadioGroup>(detalhe, "DREOpcoes").EditValue = "N";
                        Achar<SimpleButton>(detalhe, "btnSalvar").PerformClick();
                    }));

                Assert.Equal(new[] { "Grupo de Custo adicionado com sucesso." }, _mensagens);
                // The body is cut after the fixed URL and its space. Status is asserted Ativo
                // although the test never sets it, so the detail control must supply it.
                var enviado = JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(Enviados("POST").Single().Substring("/GrupoCusto/InserirGrupoCusto ".Length));
                Assert.Equal(new object[] { "ENERGIA ELÉTRICA", "DESPESAS ADMINISTRATIVAS", "N", Status.Ativo },
                    new object[] { enviado.Descricao, enviado.GrupoCustoPai.Descricao, enviado.MostraDRE, enviado.Status });
                // Contains and not Equal, because the refreshed active list also holds the two
                // seed groups.
                Assert.Contains("ENERGIA ELÉTRICA / DESPESAS ADMINISTRATIVAS", Linhas(consulta));
            }
        }

        [Fact]
        public void SalvarSemDescricaoMostraAValidacaoENaoEnviaNada()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaGrupoCustoControl(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();

                Usuario(() => Achar<SimpleButton>(consulta, "btnNovo").PerformClick(),
                    Passo(ComDetalhe, detalhe =>
                    {
                        Achar<LookUpEdit>(detalhe, "ClassificacaoComboBox").EditValue = 1;
                        Achar<RadioGroup>(detalhe, "DREOpcoes").EditValue = "S";
                        // The timer records and closes the validation box that this click raises;
                        // the second step then waits for a recorded message and closes the detail
                        // itself, ending acao.
                        Achar<SimpleButton>(detalhe, "btnSalvar").PerformClick();
                    }),
                    Passo(f => ComDetalhe(f) && _mensagens.Count > 0, detalhe => detalhe.Close()));

                Assert.Equal(new[] { "Descrição deve ser preenchida." }, _mensagens);
                Assert.Empty(Enviados("POST"));
            }
        }

        [Fact]
        public void EdicaoDesfeitaESalvaAoCancelarGravaOsValoresOriginais()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaGrupoCustoControl(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();
                ((GridView)Achar<GridControl>(consulta, "gridControl1").MainView).FocusedRowHandle = 1;

                Usuario(() => Achar<SimpleButton>(consulta, "btnEditar").PerformClick(),
                    Passo(ComDetalhe, detalhe =>
                    {
                        var classificacao = Achar<LookUpEdit>(detalhe, "ClassificacaoComboBox");
                        var dre = Achar<RadioGroup>(detalhe, "DREOpcoes");
                        var cPagar = Achar<CheckEdit>(detalhe, "CPCheckBox");
                        var descricao = Achar<TextEdit>(detalhe, "DescricaoTextEdit");
                        classificacao.EditValue = 1;
                        classificacao.EditValue = 2;
                        dre.EditValue = "N";
                        dre.EditValue = "S";
                        cPagar.Checked = true;
                        cPagar.Checked = false;
                        descricao.Text = "ALUGUEL SEDE";
                        descricao.Text = "ALUGUEL";
                        // Every field was changed and then put back, so the detail is expected to
                        // see no net change and keep Salvar disabled.
                        Assert.False(Achar<SimpleButton>(detalhe, "btnSalvar").Enabled);
                        // Cancel is expected to open a question form with an AcceptButton. The
                        // next step clicks that button, and the POST must carry the original
                        // values: ALUGUEL, 2, "S", "N".
                        Achar<SimpleButton>(detalhe, "btnCancelar").PerformClick();
                    }),
                    Passo(f => f.AcceptButton != null && !ComDetalhe(f) && !(f is IPMessageBoxForm), pergunta => ((Button)pergunta.AcceptButton).PerformClick()));

                Assert.Equal(new[] { "Grupo de Custo alterado com sucesso." }, _mensagens);
                var enviado = JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(Enviados("POST").Single().Substring("/GrupoCusto/EditarGrupoCusto ".Length));
                Assert.Equal(new object[] { "ALUGUEL", 2, "S", "N" },
                    new object[] { enviado.Descricao, enviado.GrupoCustoPai.IdGrupoPai, enviado.MostraDRE, enviado.MostraCPagar });
            }
        }

        [Fact]
        public void ExcluirERestaurarMudamOStatusPorEditarStatus()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaGrupoCustoControl(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();
                var view = (GridView)Achar<GridControl>(consulta, "gridControl1").MainView;

                view.FocusedRowHandle = 1;
                // The confirmation is the first form with an AcceptButton that is not a message
                // box; accepting it must send status Excluido for id 2, which drops ALUGUEL from
                // the active list.
                Usuario(() => Achar<SimpleButton>(consulta, "btnExcluir").PerformClick(),
                    Passo(f => f.AcceptButton != null && !(f is IPMessageBoxForm), confirmacao => ((Button)confirmacao.AcceptButton).PerformClick()));

                Assert.Equal(new[] { "MATERIAIS / CUSTOS OPERACIONAIS" }, Linhas(consulta));

                Achar<CheckBox>(consulta, "chkInativos").Checked = true;
                view.FocusedRowHandle = 0;
                // No Usuario here: the restore is expected to complete without any window.
                // TELEFONIA, at row 0 of the inactive list, is sent as Ativo.
                Achar<SimpleButton>(consulta, "btnRestaurar").PerformClick();

                // The inactive list is empty afterwards, so the excluded ALUGUEL is not in it
                // either.
                Assert.Empty(Linhas(consulta));
                // Each PUT is reduced to "id:status" in the order sent: the delete for group 2,
                // then the restore for group 3.
                Assert.Equal(new[] { "2:Excluido", "3:Ativo" }, Enviados("PUT").Select(e =>
                {
                    Assert.StartsWith("/GrupoCusto/EditarStatus ", e);
                    var g = JsonConvert.DeserializeObject<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(e.Substring(e.IndexOf(' ') + 1));
                    return g.IdGrupoCusto + ":" + g.Status;
                }));
            }
        }
    }
}
