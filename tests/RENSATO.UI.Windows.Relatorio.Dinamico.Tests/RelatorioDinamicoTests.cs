/*
 * Drives the dynamic report screens end to end against the server at the configured URL and its
 * seed reports: the list, the filter window, the viewer, the management control and the
 * list-filter model editor. Modal windows are handled by Respostas, a WinForms timer that ticks
 * inside whichever modal loop is running, finds the newest visible window it has not yet handled,
 * and runs the next queued step on it. Esperar pumps messages until a condition holds or 15
 * seconds pass, so that async loads and posted continuations get to run. Clicar and ClicarLinha
 * raise protected handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Relatorio.Dinamico.Controls;
using RENSATO.UI.Windows.Relatorio.Dinamico.Forms;
using RENSATO.UI.Windows.Relatorio.Dinamico.Services;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Tests
{
    /// <summary>
    /// The dynamic reports against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed reports
    /// (RelatorioDinamico.json): the list as 067 opens it, a row click, the filters filled and the report viewed.
    /// The modal windows are answered in turn by a timer that runs inside each modal loop.
    /// </summary>
    public class RelatorioDinamicoTests
    {
        private static Sistema CriarSistema()
        {
            // pt-BR makes the dates in the viewer and in the report content come out as
            // dd/MM/yyyy, the form the assertions expect.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Usuario.Login = "admin";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            return sis;
        }

        private static Form Hospedar(UserControl pControle)
        {
            var form = new Form { Size = new System.Drawing.Size(700, 500) };
            pControle.Dock = DockStyle.Fill;
            form.Controls.Add(pControle);
            // Show creates the handles, and DoEvents lets the control's load work start before the
            // test goes on.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Esperar(Func<bool> pCondicao)
        {
            // If the deadline passes, the loop simply exits; the assertion after the wait then
            // reports the failure.
            var fim = DateTime.Now.AddSeconds(15);
            // DoEvents runs posted continuations and timer ticks, and the short sleep keeps the
            // wait from spinning the processor.
            while (!pCondicao() && DateTime.Now < fim) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (var f in Todos(c)) yield return f;
            }
        }

        private static void Clicar(Control pBotao)
        {
            // Control.OnClick is protected; invoking it runs the Click handlers without needing
            // focus or a real mouse event.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pBotao, new object[] { EventArgs.Empty });
        }

        /// <summary>Answers the next modal windows in order, each step once its window is shown and its condition holds.</summary>
        private sealed class Respostas : IDisposable
        {
            /// <summary>
            /// Ticks every 150 ms on the UI thread whenever a message loop pumps, including a modal
            /// ShowDialog loop.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 150 };
            private readonly Queue<Func<Form, bool>> _passos;
            /// <summary>
            /// Holds the windows already handled, plus the main form, so that each window is given
            /// to exactly one step.
            /// </summary>
            private readonly HashSet<Form> _vistas = new HashSet<Form>();

            public Respostas(Form pPrincipal, params Func<Form, bool>[] pPassos)
            {
                _vistas.Add(pPrincipal);
                _passos = new Queue<Func<Form, bool>>(pPassos);
                _timer.Tick += (s, e) =>
                {
                    // Once every step has run, the timer stops and Terminou becomes true.
                    if (_passos.Count == 0) { _timer.Stop(); return; }
                    // LastOrDefault takes the most recently opened unhandled window; LoadingForm
                    // is skipped so that no step is ever given that window.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !_vistas.Contains(x) && !(x is RENSATO.UI.Windows.Core.Forms.LoadingForm));
                    if (f == null) return;
                    // The timer is stopped while a step runs, so a message loop started inside the
                    // step cannot re-enter this handler.
                    _timer.Stop();
                    try
                    {
                        // A step returns false when its window is not ready yet; the window is
                        // then left unhandled and the same step retries on a later tick.
                        if (_passos.Peek()(f)) { _vistas.Add(f); _passos.Dequeue(); }
                        _timer.Start();
                    }
                    catch (Exception erro)
                    {
                        // A failed step closes the windows it was given, so the modal loops end and the test reports it.
                        Erro = erro.ToString() + " [janela: " + f.GetType().Name + " " + f.Text + "]";
                        // On failure, the unhandled and modal windows are closed newest first, so
                        // every modal loop unwinds and the test reaches its assertion on Erro.
                        foreach (var aberta in Application.OpenForms.Cast<Form>().Where(x => !_vistas.Contains(x) || x.Modal).Reverse().ToList())
                            aberta.Close();
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Becomes true on an error as well as on success, so Esperar stops waiting in either
            /// case.
            /// </summary>
            public bool Terminou { get { return _passos.Count == 0 || Erro != null; } }

            public string Erro { get; private set; }

            /// <summary>
            /// Disposing stops only the timer; the test closes its own windows.
            /// </summary>
            public void Dispose() { _timer.Dispose(); }
        }

        private static ListaRelatoriosDinamicosControl AbrirLista(out Form pForm, out DataGridView pTabela)
        {
            // As in the program, the screen's thread carries the WinForms context that the async actions post back to
            // (xunit's own context would run them on another thread).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var lista = new ListaRelatoriosDinamicosControl(CriarSistema());
            lista.EsconderBotoesImportarNovo();
            pForm = Hospedar(lista);
            var grade = Todos(lista).OfType<GridControl>().Single();
            // The grid's data arrives asynchronously; the first wait is for the binding and the
            // second for the seeded report row.
            Esperar(() => grade.DataSource != null);
            var tabela = Todos(grade).OfType<DataGridView>().First();
            Esperar(() => Linha(tabela, "Pacientes") >= 0);
            pTabela = tabela;
            return lista;
        }

        private static int Linha(DataGridView pTabela, string pInicio)
        {
            // Compares the displayed (formatted) values by prefix and returns -1 when no row
            // matches, which the callers test for.
            foreach (DataGridViewRow r in pTabela.Rows)
                if (r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.FormattedValue).StartsWith(pInicio)))
                    return r.Index;
            return -1;
        }

        private static void ClicarLinha(DataGridView pTabela, int pLinha)
        {
            // The click is raised on column 0 of the given row, like a click on that row's first
            // cell.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pTabela, new object[] { new DataGridViewCellEventArgs(0, pLinha) });
        }

        [Fact]
        public void Lista_RelatorioComFiltros_MostraAsLinhasFiltradas()
        {
            var lista = AbrirLista(out Form form, out DataGridView tabela);
            Assert.True(Linha(tabela, "Pacientes") >= 0);

            string texto = null;
            Form janelaFiltros = null;
            // Two steps in order: the filter window the row click opens, then the viewer it
            // produces.
            using (var respostas = new Respostas(form,
                filtros =>
                {
                    janelaFiltros = filtros;
                    var controle = Todos(filtros).OfType<FiltrosRelatorioDinamicoControl>().Single();
                    var listaSexo = Todos(controle).OfType<CheckedListBox>().Single();
                    // Until the sex list has loaded at least two items, the step returns false and
                    // retries on a later tick.
                    if (listaSexo.Items.Count < 2) return false;
                    // The exact type check excludes editors derived from TextEdit, such as
                    // LookUpEdit, so only the plain text filter is matched.
                    Todos(controle).OfType<TextEdit>().Single(t => t.GetType() == typeof(TextEdit)).Text = "ana";
                    var datas = Todos(controle).OfType<DateTimePicker>().OrderBy(d => d.Left).ToList();   // from, to
                    // Checking the first picker turns on its optional date, so the start of the
                    // period is sent with the filters.
                    datas[0].Checked = true; datas[0].Value = new DateTime(1980, 1, 1);
                    // Only the item whose text is "Feminino" stays checked; every other item is
                    // unchecked.
                    for (int i = 0; i < listaSexo.Items.Count; i++)
                        listaSexo.SetItemChecked(i, listaSexo.GetItemText(listaSexo.Items[i]) == "Feminino");
                    Clicar(Todos(controle).OfType<SimpleButton>().Single(b => b.Name == "btnVisualizar"));
                    return true;
                },
                visualizador =>
                {
                    Assert.IsType<RelatorioDinamicoViewerForm>(visualizador);
                    // The viewer shows the report as text in its single TextBox, which the
                    // assertions read after the windows close.
                    texto = Todos(visualizador).OfType<TextBox>().Single().Text;
                    visualizador.Close();
                    // Posting the close with BeginInvoke runs it after the current tick returns,
                    // so the viewer's loop unwinds before the filter window's loop.
                    janelaFiltros.BeginInvoke(new Action(janelaFiltros.Close));
                    return true;
                }))
            {
                // The row click opens the filter window, and the queued steps then run from ticks
                // inside its modal loop.
                ClicarLinha(tabela, Linha(tabela, "Pacientes"));
                Esperar(() => respostas.Terminou);
                // Erro holds the exception text and the name of the window it happened on, which
                // shows up in the failure output.
                Assert.Null(respostas.Erro);
                Assert.True(respostas.Terminou);
            }

            // The name filter, the start of the period and the female-only choice together leave
            // exactly two rows.
            Assert.Contains("Linhas: 2", texto);
            Assert.Contains("Ana Beatriz Souza | 02/11/1985 | F", texto);
            Assert.Contains("Ana Clara Martins", texto);
            Assert.DoesNotContain("Ana Cristina Rocha", texto);   // born 1975, before the period
            Assert.DoesNotContain("João", texto);
            form.Close();
        }

        /// <summary>
        /// The filters' rules: a required filter left empty gives the warning and runs nothing; a run whose filters no row
        /// passes gives "no data" instead of a viewer.
        /// </summary>
        [Fact]
        public void Filtros_ObrigatorioVazioAvisa_SemLinhasInforma()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var sis = CriarSistema();
            var mensagens = new List<string>();
            // Records each message window's type and label texts, then closes it so its modal loop
            // ends.
            Func<Form, bool> ler = m =>
            {
                mensagens.Add(m.GetType().Name + ": " + string.Join(" ", Todos(m).OfType<Label>().Select(l => l.Text)));
                m.Close();
                return true;
            };

            var convenios = new FiltrosRelatorioDinamicoControl(sis, RelatorioDinamicoService.RecuperarRelatorio(sis, 2));
            var form = Hospedar(convenios);
            // The required filter's list must finish loading its three items before the click, so
            // that the warning comes from the rule and not from an unloaded list.
            Esperar(() => Todos(convenios).OfType<CheckedListBox>().Single().Items.Count == 3);
            using (var respostas = new Respostas(form, ler))
            {
                // With nothing checked in the required filter, the click should show only the
                // warning and never run the report.
                Clicar(Todos(convenios).OfType<SimpleButton>().Single(b => b.Name == "btnVisualizar"));
                Esperar(() => respostas.Terminou);
            }
            form.Close();

            var pacientes = new FiltrosRelatorioDinamicoControl(sis, RelatorioDinamicoService.RecuperarRelatorio(sis, 1));
            form = Hospedar(pacientes);
            // No row matches this name, so the run should give the no-data message instead of
            // opening a viewer.
            Todos(pacientes).OfType<TextEdit>().Single(t => t.GetType() == typeof(TextEdit)).Text = "nenhum paciente assim";
            using (var respostas = new Respostas(form, ler))
            {
                Clicar(Todos(pacientes).OfType<SimpleButton>().Single(b => b.Name == "btnVisualizar"));
                Esperar(() => respostas.Terminou);
            }
            form.Close();

            // One message per run, in run order, so the first message is the warning and the
            // second is the no-data message.
            Assert.Equal(2, mensagens.Count);
            Assert.Contains("IPMessageBoxForm: Filtro: Convênio é obrigatório.", mensagens[0]);
            Assert.Equal("IPMessageBoxForm: Não foram encontrados dados para exibição.", mensagens[1]);
        }

        /// <summary>A report edited and saved keeps its id; a list filter's model saved goes to the LISTA filter type.</summary>
        [Fact]
        public void Gestao_GravarORelatorio_EFiltroLista_SalvarOModelo()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var sis = CriarSistema();
            string mensagem = null;
            var gestao = new GestaoRelatorioDinamicoControl(sis, RelatorioDinamicoService.RecuperarRelatorio(sis, 2));
            var form = Hospedar(gestao);
            // The only expected window is the save confirmation; its label text is kept for the
            // assertion.
            using (var respostas = new Respostas(form, m => { mensagem = string.Join(" ", Todos(m).OfType<Label>().Select(l => l.Text)); m.Close(); return true; }))
            {
                Clicar(Todos(gestao).OfType<Button>().Single(b => b.Text == "Gravar"));
                Esperar(() => respostas.Terminou);
            }
            form.Close();
            Assert.Contains("Relatório salvo com sucesso!", mensagem);
            // Report 2 is read back from the server to check that the saved record still has its
            // name under the same id.
            Assert.Equal("Convênios", RelatorioDinamicoService.RecuperarRelatorio(sis, 2).Nome);

            // Sistema and TipoFiltro are set so that btnSalvar can save the model to the server
            // under the LISTA type.
            var lista = new FiltroListaControl { Sistema = sis, TipoFiltro = new TipoFiltroRelatorioDinamico { Identificador = "LISTA" } };
            form = Hospedar(lista);
            Todos(lista).OfType<TextEdit>().Single(t => t.Name == "editDescricao").Text = "Planos";
            Todos(lista).OfType<TextEdit>().Single(t => t.Name == "editCampoChave").Text = "IdPlano";
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnSalvar"));
            form.Close();
            object tipos = RelatorioDinamicoService.RecuperarTiposFiltros(sis).Embedded;
            // The LISTA entry's Configs is a JSON string, so the saved model is searched for as
            // text.
            Assert.Contains("\"Descricao\":\"Planos\"", (string)((JObject)tipos)["tiposFiltros"].Single(t => (string)t["Identificador"] == "LISTA")["Configs"]);
        }

        /// <summary>A record added over REST keeps its date a date: the report shows it as it shows the stored ones.</summary>
        [Fact]
        public void GerarRelatorio_MostraADataDeUmRegistroGravadoPeloREST()
        {
            var sis = CriarSistema();
            // The record is created over REST, and .Result blocks until the server answers with
            // the new IdPaciente.
            var gravado = HttpClientTask.CreateRequest(sis, "Paciente", "Inserir", HttpMethod.POST,
                JSONUtil.Serialize(new { Nome = "Teodoro Datas", Nascimento = new DateTime(2001, 3, 20), Sexo = "M" }));
            string id = (string)JObject.Parse(gravado.Result)["IdPaciente"];
            // The finally block deletes the record even when the assertion fails, so later runs do
            // not find it twice.
            try
            {
                var relatorio = RelatorioDinamicoService.GerarRelatorio(sis, new RelatorioFiltrosDTO
                    { Id = 1, Filtros = new List<RelatorioFiltroDTO> { new RelatorioFiltroDTO { Id = 11, Valor = "Teodoro" } } }).Result;
                // The report content is UTF-8 bytes, and the inserted date has to show in the same
                // dd/MM/yyyy form as the stored rows.
                Assert.Contains("Teodoro Datas | 20/03/2001 | M", System.Text.Encoding.UTF8.GetString(relatorio.Conteudo));
            }
            finally
            {
                HttpClientTask.CreateRequest(sis, "Paciente", "Excluir", HttpMethod.DELETE, id);
            }
        }

        /// <summary>An item added by hand to a list filter's model (an ExpandoObject row) shows its key and text in the grid;
        /// typing another key field clears the items added by hand (they were made with the old key).</summary>
        [Fact]
        public void FiltroLista_ItemAdicionado_MostraSeusCamposNaGradeEDigitarOCampoChaveLimpa()
        {
            // Without Sistema or TipoFiltro the control works only locally, which is all this test
            // uses.
            var lista = new FiltroListaControl();
            var form = Hospedar(lista);
            Func<string, TextEdit> editor = n => Todos(lista).OfType<TextEdit>().Single(t => t.Name == n);
            editor("editCampoChave").Text = "IdPlano";
            editor("editCampoDisplay").Text = "Nome";
            editor("editValorChave").Text = "7";
            editor("editValorDisplay").Text = "Plano Ouro";
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnAdicionarItem"));
            var tabela = Todos(lista).OfType<DataGridView>().Single();
            // The added row shows the key value first and then the display text.
            Assert.Equal(new[] { "7", "Plano Ouro" }, tabela.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)));
            editor("editCampoChave").Text = "IdConvenio";
            // After the key field changes, the grid's data source is an empty List<object>.
            Assert.Empty((List<object>)Todos(lista).OfType<GridControl>().Single().DataSource);
            form.Close();
        }

        /// <summary>Novo, the fields filled and an item added, Salvar: the LISTA type's Configs holds the new model with its item.</summary>
        [Fact]
        public void FiltroLista_Novo_SalvarGravaOModeloNosDados()
        {
            var sis = CriarSistema();
            var lista = new FiltroListaControl { Sistema = sis, TipoFiltro = new TipoFiltroRelatorioDinamico { Identificador = "LISTA" } };
            var form = Hospedar(lista);
            Func<string, TextEdit> editor = n => Todos(lista).OfType<TextEdit>().Single(t => t.Name == n);
            // btnNovo starts a new model before its fields are filled in.
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnNovo"));
            editor("editDescricao").Text = "Planos fixos";
            editor("editCampoChave").Text = "IdPlano";
            editor("editCampoDisplay").Text = "Nome";
            editor("editValorChave").Text = "7";
            editor("editValorDisplay").Text = "Plano Ouro";
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnAdicionarItem"));
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnSalvar"));
            form.Close();
            object tipos = RelatorioDinamicoService.RecuperarTiposFiltros(sis).Embedded;
            // Configs is parsed from its string, and its Dados array holds the saved models.
            var dados = JObject.Parse((string)((JObject)tipos)["tiposFiltros"].Single(t => (string)t["Identificador"] == "LISTA")["Configs"])["Dados"];
            var modelo = dados.Single(m => (string)m["Descricao"] == "Planos fixos");
            // The model gets an Identificador when it is saved, even though none was typed.
            Assert.False(string.IsNullOrEmpty((string)modelo["Identificador"]));
            // The item is stored with the key and display field names as its property names and
            // the typed values as strings.
            Assert.Equal("{\"IdPlano\":\"7\",\"Nome\":\"Plano Ouro\"}", modelo["Itens"].Single().ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>A saved model handed back as read from the type's Configs (JSON): chosen, it shows its item, and another is added.</summary>
        [Fact]
        public void FiltroLista_ModeloGravado_AdicionarItem()
        {
            var lista = new FiltroListaControl();
            var form = Hospedar(lista);
            // The models come from JSON, the same way they are read back from the type's Configs,
            // rather than from items added by hand.
            lista.SetModelosAtualizaLookupEditModelos(JSONUtil.Deserialize<List<TipoFiltroModelo>>(
                "[{\"Identificador\":\"m1\",\"Descricao\":\"Planos\",\"CampoChave\":\"IdPlano\",\"CampoDisplay\":\"Nome\",\"Itens\":[{\"IdPlano\":\"7\",\"Nome\":\"Plano Ouro\"}]}]"));
            // Setting EditValue to the model's Identificador selects that model and loads its
            // saved item into the grid.
            Todos(lista).OfType<LookUpEdit>().Single().EditValue = "m1";
            Todos(lista).OfType<TextEdit>().Single(t => t.Name == "editValorChave").Text = "8";
            Todos(lista).OfType<TextEdit>().Single(t => t.Name == "editValorDisplay").Text = "Plano Prata";
            Clicar(Todos(lista).OfType<SimpleButton>().Single(b => b.Name == "btnAdicionarItem"));
            var tabela = Todos(lista).OfType<DataGridView>().Single();
            // IsNewRow is excluded because the grid's blank entry row is not an item.
            Assert.Equal(new[] { "7 Plano Ouro", "8 Plano Prata" }, tabela.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)))));
            form.Close();
        }
    }
}
