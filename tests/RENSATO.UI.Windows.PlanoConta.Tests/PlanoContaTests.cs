/*
 * Drives the chart-of-accounts screens (the account list, the account-to-insurer link window and
 * the accounting-entry export) through their real controls against a local HTTP listener.
 * Responder maps each request path to canned JSON built by Conta and Movimento, and the listener
 * keeps the requests it got so tests can check what was sent through Enviados. Usuario answers
 * modal message boxes and the save dialog from a timer, reading and setting private fields by
 * reflection. Esperar pumps the message loop until grid loads finish. One mutable field, the
 * holder of account 1, lets the unlink request change what later list requests return.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.PlanoConta;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.PlanoConta.Tests
{
    /// <summary>
    /// The chart of accounts as a user drives it: the list, a link to an insurer, the export of accounting entries.
    /// The server is a small listener that answers from the lists below; modal windows (messages, the save dialog)
    /// are answered from a timer, as a user would.
    /// </summary>
    public class PlanoContaTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own listener and an
        /// empty record of received requests; Dispose stops the listener.
        /// </summary>
        private readonly ServidorTeste _servidor;
        private readonly Sistema _sistema;
        /// <summary>
        /// Texts of the message boxes answered by Usuario, in the order shown; the refusal tests
        /// assert on it directly.
        /// </summary>
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// Holder id returned for account 1 by RecuperarLista: it starts at 5, the insurer Id
        /// linked to that account, and RemoveVinculo sets it to 0, so a list request after
        /// unlinking returns the account with no holder.
        /// </summary>
        private int _portadorDaContaIpe = 5;

        private static PlanoContas Conta(int id, string descricao, PlanoContasOrigem origem, int portador)
        {
            // CodEstruturado is derived from the id, so id 2 gives "1.1.2"; each account is active
            // and belongs to clinic 16, matching the clinic parameter set in the constructor.
            return new PlanoContas { IdPlanoContas = id, Descricao = descricao, CodEstruturado = "1.1." + id, Origem = origem, Status = Status.Ativo, PortadorId = portador, Clinica = new Clinica { IdClinica = 16 } };
        }

        private static MovimentoContabil Movimento(int nota, string numero, int idPlano, int idPortador)
        {
            // Value and gross tax scale with the note id, so note 101 gives 10100; an idPlano of 0
            // models an entry with no linked account.
            return new MovimentoContabil
            {
                IdNota = nota, NotaNumero = numero, OrigemContabil = RENSATO.Entities.Gemed.Terceiros.Enums.TipoOrigemContabil.NotaFiscal,
                DataPagamento = DateTime.Today, ValorMovimento = 100 * nota, Vincular = true, Impostos = new Imposto { VlBruto = 100 * nota },
                PlanoConta = new PlanoContas { IdPlanoContas = idPlano, IdPortador = idPortador, CodHistorico = 101, DescricaoPortador = "Portador " + idPortador },
                PlanoContaContraPartida = new PlanoContas()
            };
        }

        public PlanoContaTests()
        {
            _servidor = new ServidorTeste(Responder);
            _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
            // Sends the system's server calls to the local listener.
            _sistema.URLServidor = _servidor.Url;
            // Clinic 16 is what the list query's Id=16 and the export's Clinica.IdClinica
            // assertions expect.
            _sistema.Parametros.pAddItemDados("IdClinica", 16);
            _sistema.Parametros.pAddItemDados("IdUsuario", 1);
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private Tuple<int, string> Responder(ServidorTeste.Requisicao req)
        {
            // Routing ignores the query string, so RecuperarLista matches whatever filters the
            // screen sends; the full URL is checked separately through Enviados.
            switch (req.Url.Split('?')[0])
            {
                case "/PlanoContas/RecuperarLista":
                    return Ok(new[] { Conta(1, "Convênios a Receber - IPE", PlanoContasOrigem.Padrao, _portadorDaContaIpe), Conta(2, "Convênios a Receber - Unimed", PlanoContasOrigem.Padrao, 0) });
                case "/PlanoContas/RemoveVinculo":
                    // Changes the data so that any later list request returns PortadorId 0 for
                    // account 1.
                    _portadorDaContaIpe = 0;
                    return Ok(true);
                case "/PlanoContas/RecuperarListaOrigemEstoque":
                    return Ok(new PlanoContas[0]);
                case "/Convenio/RecuperarConvenioPlanoContas":
                    // The first insurer is already linked to account 1 and the second has
                    // IdPlanoContas 0; the link tests pick row 0 to be refused and row 1 to be
                    // accepted.
                    return Ok(new[] { new Convenio { Id = 5, Razao = "IPE Saúde", Fantasia = "IPE", IdPlanoContas = 1 }, new Convenio { Id = 7, Razao = "Unimed Porto Alegre", Fantasia = "Unimed POA", IdPlanoContas = 0 } });
                case "/MovimentoContabil/MontaConsultaMovimentoContabil":
                    // Note 101 carries account 1 and holder 5; note 102 has account 0, the entry
                    // without a linked account.
                    return Ok(new[] { Movimento(101, "2026/0451", 1, 5), Movimento(102, "2026/0452", 0, 0) });
                case "/PlanoContas/AlteraVinculo":
                case "/MovimentoContabil/ExportaMovimento":
                    return Ok(true);
            }
            // Any other path gets 404 rather than a success answer.
            return Tuple.Create(404, "Ação desconhecida");
        }

        private static Tuple<int, string> Ok(object valor)
        {
            return Tuple.Create(200, JsonConvert.SerializeObject(valor));
        }

        private List<ServidorTeste.Requisicao> Enviados(string url)
        {
            // Filters and copies under a lock on the list, so the result is a snapshot that later
            // requests do not change.
            lock (_servidor.Recebidos)
                return _servidor.Recebidos.Where(r => r.Url.StartsWith(url)).ToList();
        }

        private static T Achar<T>(Control raiz, string nome) where T : Control
        {
            // Searches all descendants; Single throws when the name is missing or found twice, so
            // a renamed control fails the test here.
            return (T)raiz.Controls.Find(nome, true).Single();
        }

        private static void Esperar(Func<bool> condicao)
        {
            var relogio = Stopwatch.StartNew();
            // Polls every 20 ms for up to 15 seconds while pumping window messages; the final
            // assert checks once more, so a condition met on the last pass still passes.
            while (!condicao() && relogio.Elapsed < TimeSpan.FromSeconds(15))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicao(), "a condição não chegou");
        }

        /// <summary>
        /// Runs the user's action; each message box shown meanwhile is noted and answered with resposta,
        /// and a save dialog gets the file name arquivo.
        /// </summary>
        private void Usuario(Action acao, DialogResult resposta = DialogResult.Yes, string arquivo = null)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The last visible open form is taken as the one in front, the modal currently
                    // waiting for an answer.
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (topo == null) return;
                    if (topo.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box keeps its text in a private field; setting
                        // DialogResult closes the modal with the given answer.
                        _mensagens.Add((string)topo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(topo));
                        topo.DialogResult = resposta;
                    }
                    else if (arquivo != null && topo.GetType().Name == "DialogForm")
                    {
                        // Mono's file dialog: the name typed into its box, then its Save button.
                        const BindingFlags campo = BindingFlags.NonPublic | BindingFlags.Instance;
                        // The dialog form's owner is the FileDialog whose private name box and
                        // Save button are driven.
                        object dialogo = topo.GetType().GetField("owner", campo).GetValue(topo);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", campo).GetValue(dialogo)).Text = arquivo;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", campo).GetValue(dialogo)).PerformClick();
                    }
                };
                timer.Start();
                // A modal opened inside the action runs its own message loop, which keeps
                // delivering Tick events while the action is blocked.
                acao();
                // Stopped once the action returns, so no later window is answered by this timer.
                timer.Stop();
            }
        }

        private static List<string> Coluna(GridView view, string campo)
        {
            // Uses display text, so assertions see what the grid shows for each data row from 0 to
            // DataRowCount - 1.
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellDisplayText(i, campo)).ToList();
        }

        [Fact]
        public void ConsultaListaAsContasAtivasDaClinicaEAvisaSemContaDeEstoque()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaPlanoContas(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();
                var view = (GridView)Achar<GridControl>(consulta, "gridcontrolPlanoContas").MainView;

                // The rows are awaited with Esperar rather than assumed present right after the
                // click.
                Achar<SimpleButton>(consulta, "btnConsultar").PerformClick();
                Esperar(() => view.DataRowCount == 2);

                Assert.Equal(new[] { "Convênios a Receber - IPE", "Convênios a Receber - Unimed" }, Coluna(view, "Descricao"));
                // Exactly one list request must have been sent, filtered on active status and
                // clinic 16.
                Assert.Equal("/PlanoContas/RecuperarLista?Status=Ativo&Id=16", Enviados("/PlanoContas/RecuperarLista?").Single().Url);
                // RecuperarListaOrigemEstoque answers an empty array; with no stock account the
                // add-stock button is shown.
                Assert.True(Achar<SimpleButton>(consulta, "btAdicionarEstoque").Visible);
            }
        }

        [Fact]
        public void ConsultaDesvincularMostraAContaSemOConvenio()
        {
            using (var form = new Form())
            using (var consulta = new ConsultaPlanoContas(_sistema))
            {
                form.Controls.Add(consulta);
                form.Show();
                var view = (GridView)Achar<GridControl>(consulta, "gridcontrolPlanoContas").MainView;
                Achar<SimpleButton>(consulta, "btnConsultar").PerformClick();
                Esperar(() => view.DataRowCount == 2);

                // "Desvincular" on the IPE account, confirmed.
                view.FocusedRowHandle = 0;
                // The unlink action is one button of the editor on the holder column, found by its
                // tag.
                var vinculo = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)view.Columns["PortadorDescricao"].ColumnEdit;
                var desvincular = vinculo.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => (string)b.Tag == "DESVINCULAR");
                // RaiseButtonClick is non-public, so it is invoked by reflection; Usuario answers
                // Yes to the confirmation.
                Usuario(() => vinculo.GetType().GetMethod("RaiseButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(vinculo, new object[] { vinculo, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(desvincular) }));

                Assert.Single(Enviados("/PlanoContas/RemoveVinculo"));
                // The row in focus must show no holder after the unlink.
                Assert.Equal(0, ((PlanoContas)view.GetRow(0)).PortadorId);
            }
        }

        [Fact]
        public void VinculoLigaAContaAoConvenioEscolhido()
        {
            var conta = Conta(2, "Convênios a Receber - Unimed", PlanoContasOrigem.Padrao, 0);
            using (var vinculo = new PlanoContaVinculo(_sistema, conta, 16))
            {
                vinculo.Show();
                // An account with origin Padrao opens with the third origin option selected.
                Assert.Equal(2, Achar<RadioGroup>(vinculo, "rgOrigem").SelectedIndex);
                Achar<SimpleButton>(vinculo, "btConsultar").PerformClick();
                var view = (GridView)Achar<GridControl>(vinculo, "gControlOrigem").MainView;
                Esperar(() => view.DataRowCount == 2);

                // Row 1 is the insurer with no account, so the link is allowed.
                view.FocusedRowHandle = 1;
                Usuario(() => Achar<SimpleButton>(vinculo, "btVincular").PerformClick());

                var enviado = JsonConvert.DeserializeObject<PlanoContas>(Enviados("/PlanoContas/AlteraVinculo").Single().Corpo);
                // The body sent must carry account 2, its origin, the chosen insurer 7 as holder
                // and clinic 16.
                Assert.Equal(new object[] { 2, PlanoContasOrigem.Padrao, 7, 16 }, new object[] { enviado.IdPlanoContas, enviado.Origem, enviado.IdPortador, enviado.Clinica.IdClinica });
                Assert.Equal(DialogResult.OK, vinculo.DialogResult);
            }
        }

        [Fact]
        public void VinculoRecusaConvenioJaLigadoAOutraConta()
        {
            using (var vinculo = new PlanoContaVinculo(_sistema, Conta(2, "Unimed", PlanoContasOrigem.Padrao, 0), 16))
            {
                vinculo.Show();
                Achar<SimpleButton>(vinculo, "btConsultar").PerformClick();
                var view = (GridView)Achar<GridControl>(vinculo, "gControlOrigem").MainView;
                Esperar(() => view.DataRowCount == 2);

                // Row 0 is the insurer already linked to account 1, so the screen must refuse it
                // with a message and send nothing.
                view.FocusedRowHandle = 0;
                Usuario(() => Achar<SimpleButton>(vinculo, "btVincular").PerformClick());

                Assert.Equal(new[] { "Este portador já está vinculado a outra conta." }, _mensagens);
                Assert.Empty(Enviados("/PlanoContas/AlteraVinculo"));
            }
        }

        /// <summary>
        /// From the start, as the README's link command: Vincular, both messages answered, closes the screen with OK. The start then
        /// disposes the screen and the message boxes it showed: left to the finalizer at the program's end, Mono's Form.Dispose
        /// lays out the owner's controls there, with fonts that may be finalized already (exit code 255).
        /// </summary>
        [Fact]
        public void Inicio_VinculoFechaEDescartaAsJanelasQueAbriu()
        {
            _sistema.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            var abertas = new List<Form>();
            bool consultou = false, vinculou = false;
            // Once 20 seconds pass, the timer closes whatever form is in front, so a stuck screen
            // ends the run instead of hanging it.
            DateTime limite = DateTime.Now.AddSeconds(20);
            var saida = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured because the DialogResult line is asserted from it; it is
            // restored in finally even if the call throws.
            Console.SetOut(saida);
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (topo == null) return;
                    // Each distinct form seen in front is recorded in order, so the test can check
                    // afterwards that each was disposed.
                    if (!abertas.Contains(topo)) abertas.Add(topo);
                    if (DateTime.Now > limite) topo.Close();
                    else if (topo.GetType().Name == "MessageBoxForm") topo.DialogResult = DialogResult.Yes;
                    else if (topo is PlanoContaVinculo && !consultou) { consultou = true; Achar<SimpleButton>(topo, "btConsultar").PerformClick(); }
                    else if (topo is PlanoContaVinculo && !vinculou && ((GridView)Achar<GridControl>(topo, "gControlOrigem").MainView).DataRowCount == 2)
                    {
                        // The flags make the query and the link happen once each, whatever the
                        // number of later ticks.
                        vinculou = true;
                        ((GridView)Achar<GridControl>(topo, "gControlOrigem").MainView).FocusedRowHandle = 1;
                        // Outside the tick: Mono does not tick this timer again while its handler runs, and the messages are modal.
                        topo.BeginInvoke((Action)(() => Achar<SimpleButton>(topo, "btVincular").PerformClick()));
                    }
                };
                timer.Start();
                try
                {
                    // The non-public AbreTela is invoked by reflection with the screen's type name
                    // and its arguments as text; the assertions below rely on the call returning
                    // only after the screen has closed.
                    Assembly.Load("Inicio").GetType("Inicio.Programa").GetMethod("AbreTela", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { _sistema,
                        "RENSATO.UI.Windows.PlanoConta.PlanoContaVinculo", new[] { "planoC={\"IdPlanoContas\":2,\"Origem\":0,\"PortadorId\":0}", "idClinica=16" } });
                }
                finally
                {
                    Console.SetOut(console);
                }
            }

            Assert.Contains("DialogResult = OK", saida.ToString());
            Assert.Single(Enviados("/PlanoContas/AlteraVinculo"));
            // Exactly the link screen and two message boxes must have come to the front, in that
            // order.
            Assert.Equal(new[] { "PlanoContaVinculo", "MessageBoxForm", "MessageBoxForm" }, abertas.Select(f => f.GetType().Name).ToArray());
            Assert.All(abertas, f => Assert.True(f.IsDisposed, f.GetType().Name + " ficou para o finalizador"));
        }

        private PlanoContaExportacao ExportacaoConsultada(out GridView view)
        {
            // Opens the export screen for clinic 16, types history code 101 and slip 10, queries,
            // and waits for the two entries Responder returns; the grid view is handed back
            // through the out parameter.
            var exportacao = new PlanoContaExportacao(_sistema, 16, 1);
            exportacao.Show();
            Achar<TextEdit>(exportacao, "txtHistorico").Text = "101";
            Achar<TextEdit>(exportacao, "txtSlip").Text = "10";
            Achar<SimpleButton>(exportacao, "btConsultar").PerformClick();
            var grade = (GridView)Achar<GridControl>(exportacao, "gridControlRegistros").MainView;
            Esperar(() => grade.DataRowCount == 2);
            view = grade;
            return exportacao;
        }

        [Fact]
        public void ExportacaoEnviaOsLancamentosVinculadosEGravaAPlanilha()
        {
            // A unique temp name keeps repeated or parallel runs from sharing a file.
            string arquivo = Path.Combine(Path.GetTempPath(), "planoconta-" + Guid.NewGuid().ToString("N") + ".xlsx");
            GridView view;
            using (var exportacao = ExportacaoConsultada(out view))
            {
                // The unlinked entry (no account) comes unchecked.
                Assert.Equal(new object[] { true, false }, Enumerable.Range(0, 2).Select(i => view.GetRowCellValue(i, "Vincular")).ToArray());

                // OK answers the messages and arquivo is typed into the save dialog.
                Usuario(() => Achar<SimpleButton>(exportacao, "btExportar").PerformClick(), DialogResult.OK, arquivo);

                var enviados = JArray.Parse(Enviados("/MovimentoContabil/ExportaMovimento").Single().Corpo);
                // Only the checked entry, note 101, is sent.
                Assert.Equal(new[] { 101 }, enviados.Select(e => (int)e["IdNota"]).ToArray());
                // Holder 5 comes from the entry's account, history and slip are the typed values
                // as strings, and the clinic is 16.
                Assert.Equal(new object[] { 5, "101", "10", 16 }, new object[] { (int)enviados[0]["IdPortador"], (string)enviados[0]["CodHistPadrao"], (string)enviados[0]["SlipPadrao"], (int)enviados[0]["Clinica"]["IdClinica"] });
                string texto;
                // An .xlsx file is a zip; the parts under xl/ are read as text and joined, so a
                // note number can be searched for wherever the sheet stores it.
                using (var zip = ZipFile.OpenRead(arquivo))
                    texto = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/")).Select(e => new StreamReader(e.Open()).ReadToEnd()));
                Assert.Contains("2026/0451", texto);
                Assert.DoesNotContain("2026/0452", texto);
            }
            File.Delete(arquivo);
        }

        [Fact]
        public void ExportacaoRecusaLancamentoSemContaVinculada()
        {
            GridView view;
            using (var exportacao = ExportacaoConsultada(out view))
            {
                // Checking the entry that has no account leads to the refusal path.
                view.SetRowCellValue(1, "Vincular", true);

                // No file name is passed, so a save dialog would go unanswered here.
                Usuario(() => Achar<SimpleButton>(exportacao, "btExportar").PerformClick(), DialogResult.OK);

                Assert.Contains("Há lançamentos sem conta vinculada: vincule as contas antes de exportar.", _mensagens);
                // The refusal happens before anything is sent to the server.
                Assert.Empty(Enviados("/MovimentoContabil/ExportaMovimento"));
            }
        }
    }
}
