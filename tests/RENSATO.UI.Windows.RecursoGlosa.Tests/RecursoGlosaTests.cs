/*
 * Drives the denial appeal screens (the wizard, the lot analysis form and the rescue form) against
 * a local listener whose answers come from Responder, then checks the URLs and JSON bodies the
 * screens sent. Controls are reached through their private fields by reflection (Campo, Clicar).
 * Modal windows block the test's call, so Usuario answers them from a WinForms timer and records
 * their texts in _mensagens. Responder also reads what was already received (Enviados), so some
 * answers change once the screen has saved something. xUnit makes a new instance per test, so each
 * test gets its own folder and server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.RecursoGlosa.WizardControls;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.RecursoGlosa.Tests
{
    /// <summary>
    /// The denial appeal screens as a user drives them. The server is a small listener answering from the data below;
    /// modal windows (messages, the appeal dialogs, the folder picker) are answered from a timer, as a user would.
    /// </summary>
    public class RecursoGlosaTests : IDisposable
    {
        /// <summary>
        /// Private instance members, used both for the screens' fields and for framework internals
        /// (RaiseClick, FileDialog's fields, the dialog form's owner).
        /// </summary>
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly ServidorTeste _servidor;
        private readonly Sistema _sistema;
        /// <summary>
        /// Texts of every message box and return window Usuario answered, in the order they
        /// appeared; tests check the count, the first or the last.
        /// </summary>
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// A GUID makes the folder unique per test instance; the folder picker is pointed here and
        /// Dispose removes it with its contents.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "recursoglosa-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// How many of the next CarregarRecursoGlosa calls fail with 500; zero unless a test sets
        /// it.
        /// </summary>
        private int _falhasCarregar;

        public RecursoGlosaTests()
        {
            Directory.CreateDirectory(_pasta);
            _servidor = new ServidorTeste(Responder);
            _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
            // The screens build their request URLs from URLServidor, so their calls reach
            // Responder.
            _sistema.URLServidor = _servidor.Url;
        }

        public void Dispose()
        {
            _servidor.Dispose();
            // Recursive delete, since the wizard test leaves a generated XML file in the folder.
            Directory.Delete(_pasta, true);
        }

        /// <summary>
        /// A guide with gross 500, net 300 and 200 under evaluation, plus one pending denial of
        /// 200. NrNota and the lot number derive from the arguments: Guia(11, …, 1, …) gives NrNota
        /// "1011" and lot Numero 101.
        /// </summary>
        private static Autorizacao Guia(int id, string numero, int lote, string paciente)
        {
            return new Autorizacao(id)
            {
                Numero = numero, NrNota = "10" + id, VlBrutoFatura = 500m, VlLiquidoFatura = 300m, VlFaturaGlosaAvaliacao = 200m,
                Paciente = new Paciente { Nome = paciente }, Lote = new Lote { IdLote = lote, Numero = 100 + lote },
                AutorizacaoGlosas = new List<AutorizacaoGlosaFinanceiro> { new AutorizacaoGlosaFinanceiro { Valor = 200m, Situacao = SituacaoGlosa.Pendente } }
            };
        }

        /// <summary>
        /// Static and shared: served both inside the load DTO and by
        /// RecuperarCategoriasParaResgate. PreencherGlosa picks id 2, which the rescue test expects
        /// back in the saved body.
        /// </summary>
        private static readonly List<GlosaCategoria> Categorias = new List<GlosaCategoria>
        {
            new GlosaCategoria { IdGlosaCategoria = 1, Descricao = "Glosa administrativa", Tipo = "G" },
            new GlosaCategoria { IdGlosaCategoria = 2, Descricao = "Faturamento indevido", Tipo = "F" }
        };

        /// <summary>
        /// Answers by path only; any path without a case gets 404, so a test fails on its own
        /// assertions rather than on a thrown handler.
        /// </summary>
        private Tuple<int, string> Responder(ServidorTeste.Requisicao req)
        {
            // The query string is cut off so "/RecursoGlosa/CarregarRecursoGlosa?idConvenio=11"
            // still matches; tests check the query through Enviados instead.
            switch (req.Url.Split('?')[0])
            {
                case "/RecursoGlosa/CarregarRecursoGlosa":
                    // Post-decrement: with _falhasCarregar = 1 the first call sees 1 > 0 and
                    // fails, leaving 0; the next sees 0 and gets data. Later calls push it below
                    // zero, which still compares false.
                    if (_falhasCarregar-- > 0)
                        return Tuple.Create(500, "Servidor indisponível");
                    // Two guides from lots 1 and 2, so the list grid shows two rows; the single
                    // TISS code has id 1, the value PreencherGlosa selects.
                    return Ok(new RecursoGlosaDTO
                    {
                        Convenio = new Convenio { IdConvenio = 11, Id = 11, Fantasia = "Saúde Sul" }, Clinica = new Clinica { IdClinica = 16 },
                        AutorizacoesDiponiveis = { Guia(11, "5521000011", 1, "João Pedro Almeida"), Guia(15, "5521000015", 2, "Ana Souza") },
                        GlosaCategorias = Categorias,
                        CodGlosas = { new TISSCodGlosa { IdTISSCodGlosa = 1, CodGlosa = "1702", Descricao = "Cobrança de procedimento não executado" } }
                    });
                case "/RecursoGlosa/GravarRecursoGlosa":
                    // The saved lots come back with their ids.
                    var dto = JObject.Parse(req.Corpo);
                    // Lots are numbered from 40 in body order, so a single lot comes back as 40,
                    // the id the wizard then sends to GerarArquivoEletronico.
                    int id = 40;
                    foreach (JObject lote in dto["Lotes"]) lote["IdLote"] = id++;
                    return Tuple.Create(200, dto.ToString());
                case "/ArquivoEletronico/GerarArquivoEletronico":
                    // The body is the lot id, and both the name and the XML embed it: body "40"
                    // gives "00000000000000000101_40.xml" with content <mensagemTISS lote="40"/>,
                    // which the wizard test reads back from the folder.
                    return Ok(new { NomeArquivo = "00000000000000000101_" + req.Corpo + ".xml", XML = "<mensagemTISS lote=\"" + req.Corpo + "\"/>", Erros = (string)null });
                case "/Lote/Recuperar":
                    // Lot 40 with one full appeal worth 10 and one partial worth 30.
                    var parcial = new AutorizacaoRecGlosaParcial { Valor = 30m, TISSCodGlosa = new TISSCodGlosa { Descricao = "Valor apresentado a maior" } };
                    return Ok(new Lote
                    {
                        IdLote = 40, Numero = 101,
                        AutorizacaoRecGlosas =
                        {
                            new AutorizacaoRecGlosa { ListaAutorizacaoRecGlosaCompleta = { new AutorizacaoRecGlosaCompleta { IdAutoGlosaCompleta = 7, Valor = 10m, Justificativa = "Carteira válida na data", TISSCodGlosa = new TISSCodGlosa { Descricao = "Carteira inválida" } } } },
                            new AutorizacaoRecGlosa { ListaAutorizacaoRecGlosaParcial = { parcial } }
                        }
                    });
                case "/RecursoGlosa/RecuperarListaRecGlosaCompletasRecoridasPorNumeroLote":
                    // Value 120 differs from the 10 in the lot, so the analysis test can tell that
                    // the full-appeal grid is filled from this call.
                    return Ok(new[] { new AutorizacaoRecGlosaCompleta { IdAutoGlosaCompleta = 7, Valor = 120m } });
                case "/RecursoGlosa/RecuperarGlosasParaResgate":
                    // Before any GravarResgateGlosa has arrived, one guide with denial id 3 of 200
                    // is offered; afterwards the list is empty, so the reload after a rescue shows
                    // zero rows.
                    bool resgatada = Enviados("/RecursoGlosa/GravarResgateGlosa").Any();
                    return Ok(resgatada ? new ResgatarGlosaDefinitivaDTO[0] : new[]
                    {
                        new ResgatarGlosaDefinitivaDTO
                        {
                            AutorizacaoId = 15, AutorizacaoNumero = "5521000015", PacienteNome = "Ana Souza", TotalGlosas = 200m,
                            Glosas = { new AutorizacaoGlosaDTO { GlosaId = 3, GlosaValor = 200m, GlosaCategoriaDescricao = "Glosa administrativa" } }
                        }
                    });
                case "/RecursoGlosa/RecuperarCategoriasParaResgate":
                    return Ok(Categorias);
                case "/RecursoGlosa/GravarResgateGlosa":
                    return Ok(true);
            }
            return Tuple.Create(404, "Ação desconhecida");
        }

        private static Tuple<int, string> Ok(object valor)
        {
            // Json.NET with default settings, so property names match the entity classes.
            return Tuple.Create(200, JsonConvert.SerializeObject(valor));
        }

        private List<ServidorTeste.Requisicao> Enviados(string url)
        {
            // Locks on the list the server records into and copies the matches. The copy does not
            // change while a test reads it. StartsWith lets a path match requests that carry a
            // query.
            lock (_servidor.Recebidos)
                return _servidor.Recebidos.Where(r => r.Url.StartsWith(url)).ToList();
        }

        private static T Campo<T>(object dono, string nome)
        {
            // GetField returns null for a wrong name, so a mistyped or renamed field surfaces as a
            // NullReferenceException here.
            return (T)dono.GetType().GetField(nome, Privado).GetValue(dono);
        }

        private static void Clicar(RepositoryItem item, Control grid)
        {
            // Calls the repository item's non-public RaiseClick with the grid as sender, firing
            // the item's Click handlers without a mouse on the in-cell editor.
            typeof(RepositoryItem).GetMethod("RaiseClick", Privado).Invoke(item, new object[] { grid });
        }

        private static void Esperar(Func<bool> condicao)
        {
            var relogio = Stopwatch.StartNew();
            // Polls every 20 ms while pumping messages, so work the form posts to its message loop
            // can finish; after 15 s the final check fails the test.
            while (!condicao() && relogio.Elapsed < TimeSpan.FromSeconds(15))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicao(), "a condição não chegou");
        }

        /// <summary>
        /// Runs the user's action; each window that opens meanwhile is answered by responder (message boxes are noted and
        /// closed, the folder picker gets a file name in the test's folder).
        /// </summary>
        private void Usuario(Action acao, Action<Form> responder = null)
        {
            // Forms already answered; a form still visible on a later tick is not answered twice.
            var atendidos = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread whenever messages are pumped, including
            // inside the modal loop a ShowDialog opened by acao runs, which is how windows get
            // answered while acao is blocked.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The last visible form in OpenForms is taken as the newest window.
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (topo == null || !atendidos.Add(topo)) return;
                    if (topo is RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxForm caixa)
                    {
                        _mensagens.Add(caixa.Mensagem);
                        // Setting DialogResult closes a modal form, returning control to whoever
                        // showed it.
                        caixa.DialogResult = DialogResult.OK;
                    }
                    else if (topo.GetType().Name == "DialogForm")
                    {
                        // The file dialog runs on a managed form whose owner field holds the
                        // FileDialog. A name is typed into its combo box and save is pressed. The
                        // wizard test then expects the file under the server's NomeArquivo in this
                        // folder, not under the typed name.
                        object dialogo = topo.GetType().GetField("owner", Privado).GetValue(topo);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Privado).GetValue(dialogo)).Text = Path.Combine(_pasta, "Salvar Aqui");
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Privado).GetValue(dialogo)).PerformClick();
                    }
                    else if (topo is RENSATO.UI.Windows.Core.Forms.MensagemRetornoForm retorno)
                    {
                        _mensagens.Add(retorno.Mensagens);
                        // Close rather than DialogResult; the recorded text is the form's
                        // Mensagens.
                        retorno.Close();
                    }
                    else if (responder != null && !(topo is RENSATO.UI.Windows.Core.Forms.LoadingForm))
                    {
                        // Loading windows are left alone so their work can run; every other window
                        // goes to the test's responder.
                        responder(topo);
                    }
                    else atendidos.Remove(topo);
                };
                timer.Start();
                // Runs synchronously; it returns only after every modal window it opened has
                // closed.
                acao();
                timer.Stop();
            }
        }

        /// <summary>The appeal dialogs as a user fills them: a denial code with its value, then the rest split into a category.</summary>
        private static void PreencherGlosa(Form janela)
        {
            if (janela is GlosaCompletaForm completa)
            {
                Campo<LookUpEdit>(completa, "lueCodGlosa").EditValue = 1;
                // 150 of the guide's 200 denial; the remaining 50 is then assigned to category 2
                // in GlosaRestanteForm. ToString uses the current culture, the same one the form
                // parses with.
                Campo<TextEdit>(completa, "txtValor").Text = 150m.ToString();
                Campo<MemoEdit>(completa, "txtJustificativa").Text = "Procedimento realizado conforme prontuário.";
                Campo<SimpleButton>(completa, "btnOK").PerformClick();
            }
            else if (janela is GlosaRestanteForm restante)
            {
                Campo<LookUpEdit>(restante, "lueCategoria").EditValue = 2;
                // Include adds the remainder to the chosen category; OK then closes the form.
                Campo<SimpleButton>(restante, "btnIncluir").PerformClick();
                Campo<SimpleButton>(restante, "btnOK").PerformClick();
            }
        }

        private WizardForm AbrirWizard()
        {
            var wizard = new WizardForm(_sistema, new Convenio { IdConvenio = 11, Id = 11, Fantasia = "Saúde Sul" }, new Clinica { IdClinica = 16 });
            wizard.Show();
            // The list control appears in panelWizard only after the load answer arrived, so
            // waiting for it waits for the first CarregarRecursoGlosa.
            Esperar(() => Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacoesGlosaControl>().Any());
            return wizard;
        }

        [Fact]
        public void WizardGravaORecursoEGeraOArquivoDoLote()
        {
            using (var wizard = AbrirWizard())
            {
                Assert.Contains("idConvenio=11", Enviados("/RecursoGlosa/CarregarRecursoGlosa").Single().Url);
                var lista = Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacoesGlosaControl>().Single();
                var vista = Campo<GridView>(lista, "gridViewAutorizacao");
                // Both guides from Responder.
                Assert.Equal(2, vista.DataRowCount);
                // The user marks the first guide for a full appeal.
                vista.SetRowCellValue(0, lista.colTipoGlosa, "C");

                // With one row marked "C" the wizard moves to the full-appeal step.
                Campo<SimpleButton>(wizard, "btnProximo").PerformClick();
                var completo = Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacaoGlosaCompletoControl>().Single();
                // Lets the new control bind its grid before the click.
                Application.DoEvents();
                // Clicking include opens GlosaCompletaForm and then GlosaRestanteForm, both filled
                // by PreencherGlosa.
                Usuario(() => Clicar(Campo<RepositoryItem>(completo, "repoIncluir"), Campo<GridControl>(completo, "gridAutorizacao")), PreencherGlosa);

                Campo<SimpleButton>(wizard, "btnProximo").PerformClick();
                Assert.Single(Campo<Panel>(wizard, "panelWizard").Controls.OfType<ResumoControl>());
                // Saves, then generates the file; the folder picker and the result message are
                // answered by Usuario.
                Usuario(() => Campo<SimpleButton>(wizard, "btnGravarGerar").PerformClick());
            }

            // Read after the wizard is disposed; the save carried exactly one lot.
            var lote = (JObject)JObject.Parse(Enviados("/RecursoGlosa/GravarRecursoGlosa").Single().Corpo)["Lotes"].Single();
            Assert.Equal(101, (int)lote["Numero"]);
            // The lot's gross value is the appealed 150, not the 200 denial.
            Assert.Equal(150m, (decimal)lote["VlBruto"]);
            Assert.Equal(11, (int)lote["Autorizacoes"].Single()["IdAutorizacao"]);
            var recurso = lote["AutorizacaoRecGlosas"].Single();
            Assert.Equal((int)TipoRecurso.Completo, (int)recurso["TipoRecurso"]);
            // 200 denied minus 150 appealed leaves 50.
            Assert.Equal(50m, (decimal)recurso["GlosasRestantes"].Single()["Valor"]);
            // The id 40 that Responder assigned to the saved lot.
            Assert.Equal("40", Enviados("/ArquivoEletronico/GerarArquivoEletronico").Single().Corpo);
            Assert.Equal("<mensagemTISS lote=\"40\"/>", File.ReadAllText(Path.Combine(_pasta, "00000000000000000101_40.xml")));
            Assert.Contains("Lote 101 gerado com sucesso.", _mensagens.Last());
        }

        [Fact]
        public void WizardMostraOCodigoIncluidoQuandoADistribuicaoDoRestanteECancelada()
        {
            using (var wizard = AbrirWizard())
            {
                var lista = Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacoesGlosaControl>().Single();
                Campo<GridView>(lista, "gridViewAutorizacao").SetRowCellValue(0, lista.colTipoGlosa, "C");
                Campo<SimpleButton>(wizard, "btnProximo").PerformClick();
                var completo = Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacaoGlosaCompletoControl>().Single();
                Application.DoEvents();

                Usuario(() => Clicar(Campo<RepositoryItem>(completo, "repoIncluir"), Campo<GridControl>(completo, "gridAutorizacao")),
                    janela => { if (janela is GlosaRestanteForm) Campo<SimpleButton>(janela, "btnCancelar").PerformClick(); else PreencherGlosa(janela); });

                // Detail view of row 0, relation 0: the included code stays listed despite the
                // cancelled remainder.
                var codigos = (GridView)Campo<GridView>(completo, "gridViewAutorizacao").GetDetailView(0, 0);
                Assert.Equal(1, codigos.RowCount);
                Assert.Equal("1702", codigos.GetRowCellDisplayText(0, "TISSCodGlosa.CodGlosa"));
            }
        }

        [Fact]
        public void WizardConsultaDeNovoDepoisDeUmaFalhaDoServidor()
        {
            // Makes the first load answer 500.
            _falhasCarregar = 1;
            using (var wizard = new WizardForm(_sistema, new Convenio { IdConvenio = 11, Id = 11, Fantasia = "Saúde Sul" }, new Clinica { IdClinica = 16 }))
            {
                // Show is inside Usuario because the failure opens message windows; waiting for
                // two texts keeps the timer alive until both are answered.
                Usuario(() => { wizard.Show(); Esperar(() => _mensagens.Count == 2); });
                Assert.Equal("Erro ao consultar os dados para criar o recurso de glosa.", _mensagens[0]);

                // The counter is now zero, so this query gets data.
                Usuario(() => Campo<SimpleButton>(wizard, "buttonConsultar").PerformClick());

                Assert.Single(Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacoesGlosaControl>());
                Assert.Contains("idConvenio=11", Enviados("/RecursoGlosa/CarregarRecursoGlosa").Last().Url);
            }
        }

        [Fact]
        public void WizardSemTipoDeRecursoFicaNaListaComAMensagem()
        {
            using (var wizard = AbrirWizard())
            {
                // No row is marked with an appeal type, so the wizard refuses to advance.
                Usuario(() => Campo<SimpleButton>(wizard, "btnProximo").PerformClick());

                Assert.Single(Campo<Panel>(wizard, "panelWizard").Controls.OfType<AutorizacoesGlosaControl>());
                Assert.Equal("Por favor indique as autorizações que devem gerar o recurso de glosa.", _mensagens.Single());
            }
        }

        [Fact]
        public void AnaliseMostraAsGlosasDoLoteComOValorDoServidor()
        {
            using (var analise = new AnaliseGlosaLoteForm(new Lote { IdLote = 40 }, _sistema))
            {
                // Read right after construction, so the form loads its data while it is being
                // built.
                var completas = (List<AutorizacaoRecGlosaCompleta>)Campo<GridControl>(analise, "gridGlosasCompletas").DataSource;
                Assert.Equal(120m, completas.Single().Valor);
                Assert.Equal("Carteira válida na data", Campo<GridView>(analise, "gridView1").GetRowCellDisplayText(0, Campo<DevExpress.XtraGrid.Columns.GridColumn>(analise, "colJustificativa")));
                Assert.Single((List<AutorizacaoRecGlosaParcial>)Campo<GridControl>(analise, "gridGlosasParciais").DataSource);
                // The form got only IdLote 40; 101 is the Numero from Lote/Recuperar.
                Assert.EndsWith("?numero=101", Enviados("/RecursoGlosa/RecuperarListaRecGlosaCompletasRecoridasPorNumeroLote").First().Url);
            }
        }

        [Fact]
        public void ResgateGravaAGlosaDistribuidaERecarregaALista()
        {
            using (var resgate = new ResgatarGlosaDefinitivaForm(_sistema, new Convenio { Id = 12 }))
            {
                resgate.Show();
                var vista = Campo<GridView>(resgate, "gridViewAutorizacao");
                // The list loads after Show, so the test waits for its single row.
                Esperar(() => vista.DataRowCount == 1);
                vista.FocusedRowHandle = 0;
                vista.SetMasterRowExpanded(0, true);
                Application.DoEvents();
                ((GridView)vista.GetVisibleDetailView(0)).FocusedRowHandle = 0;

                // The rescue opens GlosaRestanteForm, which PreencherGlosa fills with category 2.
                Usuario(() => Clicar(Campo<RepositoryItem>(resgate, "lnkResgatar"), Campo<GridControl>(resgate, "gridControlAutorizacao")), PreencherGlosa);

                var corpo = JObject.Parse(Enviados("/RecursoGlosa/GravarResgateGlosa").Single().Corpo);
                Assert.Equal(3, (int)corpo["AutorizacaoGlosaId"]);
                Assert.Equal(2, (int)corpo["Glosas"].Single()["Categoria"]["IdGlosaCategoria"]);
                // The whole 200 of the denial is moved to the category.
                Assert.Equal(200m, (decimal)corpo["Glosas"].Single()["Valor"]);
                Assert.Equal("Glosa resgata com sucesso", _mensagens.Single());
                // The reload after saving asks RecuperarGlosasParaResgate again, which now answers
                // an empty list.
                Assert.Equal(0, vista.DataRowCount);
            }
        }
    }
}
