/*
 * Tests the report catalogue of frmRelatorios, the report filter controls, one report rendered to
 * text and a few helper classes. Most of them use a server that is preloaded with known rows.
 * Hospedar shows a control inside a host form, and Campo and Chamar reach private fields and
 * methods by reflection so a test can fill filters and run handlers. The modal windows that
 * reports open are answered by Respostas, a queue of steps run in order from a timer ticking
 * inside each modal loop. LerPreVisualizacao and LerMensagem build steps that capture the window's
 * text and close it. AgendaMedico fills a report dataset in memory and renders it, and
 * AcumulaFormaPgto is tested on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using wcGmcRelatorios;
using Xunit;

namespace wcGmcRelatorios.Tests
{
    /// <summary>
    /// The report catalogue and the filters of 010 against the stand-in server (127.0.0.1:8089, started by .ci/run) and its
    /// seed rows, driven by their buttons; the modal windows they open (preview, messages) are answered in turn by a timer
    /// that runs inside each modal loop.
    /// </summary>
    public class RelatoriosTests
    {
        /// <summary>
        /// User 1 and user 2 carry the two permission sets that the tests compare, such as whether
        /// the clinic lookup is open.
        /// </summary>
        private static Sistema CriarSistema(int pIdUsuario = 1)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = pIdUsuario;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            sis.Parametros.pAddItemDados("IdClinica", 16);
            return sis;
        }

        private static Form Hospedar(Control pControle)
        {
            // A Form is shown as it is; any other control is docked into a new 700x600 host.
            // Disposing the returned form through using also disposes the hosted control.
            var form = pControle as Form ?? new Form { Size = new System.Drawing.Size(700, 600) };
            if (form != pControle)
            {
                pControle.Dock = DockStyle.Fill;
                form.Controls.Add(pControle);
            }
            form.Show();
            // Lets the load handlers run, and their requests complete, before the test touches any
            // field.
            Application.DoEvents();
            return form;
        }

        private static T Campo<T>(object pObjeto, string pNome)
        {
            // Only instance non-public fields declared on the runtime type are searched; an
            // unknown name makes GetField return null and this line throw NullReferenceException.
            return (T)pObjeto.GetType().GetField(pNome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObjeto);
        }

        private static void Chamar(object pObjeto, string pMetodo, params object[] pArgs)
        {
            // Invoke wraps any exception the target throws in a TargetInvocationException.
            pObjeto.GetType().GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pObjeto, pArgs);
        }

        /// <summary>Answers the next modal windows in order: each step gets the first visible window it was not given yet.</summary>
        private sealed class Respostas : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 150 };
            private readonly Queue<Action<Form>> _passos;
            /// <summary>
            /// The host form is seeded in so it is never answered. Each answered window is added
            /// too, so a window that is still closing cannot take the next step.
            /// </summary>
            private readonly HashSet<Form> _vistas = new HashSet<Form>();

            public Respostas(Form pPrincipal, params Action<Form>[] pPassos)
            {
                _vistas.Add(pPrincipal);
                _passos = new Queue<Action<Form>>(pPassos);
                _timer.Tick += (s, e) =>
                {
                    // Once every step has run the timer stops, and any later window is left for
                    // the test to handle.
                    if (_passos.Count == 0) { _timer.Stop(); return; }
                    // Takes the first visible modal window not answered yet; if none is open the
                    // tick waits for the next one.
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && !_vistas.Contains(x));
                    if (f == null) return;
                    _vistas.Add(f);
                    _passos.Dequeue()(f);
                };
                _timer.Start();
            }

            /// <summary>
            /// Tests assert this after the generating call returns, to prove that every expected
            /// window really appeared.
            /// </summary>
            public bool Terminou { get { return _passos.Count == 0; } }

            public void Dispose() { _timer.Dispose(); }
        }

        private static Action<Form> LerPreVisualizacao(Action<string> pTexto)
        {
            // Single requires exactly one txtConteudo in the preview; reading it and closing the
            // window lets the report call return.
            return f => { pTexto(f.Controls.Find("txtConteudo", true).Single().Text); f.Close(); };
        }

        private static Action<Form> LerMensagem(Action<string> pTexto)
        {
            // Mono's message box draws its text: it is read from the form's own field.
            return f =>
            {
                var campo = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // Without that field, the texts of all nested controls are joined instead.
                pTexto(campo != null ? (string)campo.GetValue(f) : string.Join(" ", Todos(f).Select(c => c.Text)));
                f.Close();
            };
        }

        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }

        [Fact]
        public void Catalogo_ListaOsRelatoriosECarregaOFiltroDaLinhaEscolhida()
        {
            var frm = new frmRelatorios(CriarSistema(), null);
            using (Hospedar(frm))
            {
                var grid = Campo<DevExpress.XtraGrid.GridControl>(frm, "gridRelatorio");
                var tabela = (DataTable)grid.DataSource;
                // The catalogue's Nome column holds type names, and the test looks for the daily
                // production filter among them.
                Assert.Contains("wcGmcRelatorios.usrProducaoDiaria", tabela.AsEnumerable().Select(r => (string)r["Nome"]));

                var view = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridViewRelatorio");
                // The bound is the table's row count, and indexes go through GetDataRow, so this
                // assumes the view shows every row.
                int linha = Enumerable.Range(0, tabela.Rows.Count).First(i => (string)view.GetDataRow(i)["Nome"] == "wcGmcRelatorios.usrProducaoDiaria");
                // Focusing the row loads its filter into splitGeral.Panel2, and DoEvents lets that
                // handler finish first.
                view.FocusedRowHandle = linha;
                Application.DoEvents();

                var painel = Campo<DevExpress.XtraEditors.SplitContainerControl>(frm, "splitGeral").Panel2;
                Assert.IsType<usrProducaoDiaria>(painel.Controls.Cast<Control>().Single());
            }
        }

        /// <summary>
        /// Sets one day as both start and end, sets the convênio grouping, and runs
        /// GerarRelatorio(false). It expects exactly one preview window and returns its text.
        /// </summary>
        private static string CaixaDoDia(usrCaixaDiario pCaixa, Form pForm, string pDia, bool pPorConvenio)
        {
            Campo<DateEdit>(pCaixa, "dateInicio").Text = pDia;
            Campo<DateEdit>(pCaixa, "dateFim").Text = pDia;
            Campo<CheckBox>(pCaixa, "chkAgrupConvenio").Checked = pPorConvenio;
            string texto = null;
            using (var r = new Respostas(pForm, LerPreVisualizacao(t => texto = t)))
            {
                // The false argument leads to a preview; the export test passes true and gets a
                // file dialog instead.
                Chamar(pCaixa, "GerarRelatorio", false);
                Assert.True(r.Terminou);
            }
            return texto;
        }

        [Fact]
        public void CaixaDiario_VisualizaODiaComOsTotaisPorFormaDePagamento()
        {
            var caixa = new usrCaixaDiario(CriarSistema(), null);
            using (Form form = Hospedar(caixa))
            {
                // Admin has cpRelatoriosFiltrarClinica: the clinics come from REST with "Todas", and the lookup is open.
                Assert.True(Campo<LookUpEdit>(caixa, "lkpClinica").Enabled);
                // -1 picks the entry that makes the report title read "Todas as clínicas", the
                // same value RelatorioProducaoVM receives below.
                Campo<LookUpEdit>(caixa, "lkpClinica").EditValue = -1;

                string dia = CaixaDoDia(caixa, form, "10/03/2025", false);
                Assert.Contains("Todas as clínicas - Dia 10/03/2025", dia);
                Assert.Contains("Ana Beatriz Souza", dia);
                Assert.Contains("Pedro Henrique Alves", dia);
                Assert.DoesNotContain("99,90", dia);                   // 11/03 is outside the day
                Assert.Contains("Dinheiro: 295,00", dia);
                Assert.Contains("Cartão de Crédito: 180,50", dia);
                Assert.Contains("PIX: 320,00", dia);
                // The grand total is the sum of the three payment forms: 295,00 + 180,50 + 320,00
                // = 795,50.
                Assert.Contains("795,50", dia);                        // total geral

                // A day with no rows still opens a preview, because CaixaDoDia asserts Terminou,
                // but it has no patients and no payment lines.
                string vazio = CaixaDoDia(caixa, form, "12/03/2025", false);
                Assert.DoesNotContain("Ana Beatriz Souza", vazio);
                Assert.DoesNotContain("Dinheiro:", vazio);

                string porConvenio = CaixaDoDia(caixa, form, "10/03/2025", true);
                Assert.Contains("Convênio: IPE Saúde", porConvenio);
                Assert.Contains("Convênio: Particular", porConvenio);
            }
        }

        [Fact]
        public void CaixaDiario_ExportaAsLinhasDoPeriodoSemAAutorizacao()
        {
            var caixa = new usrCaixaDiario(CriarSistema(), null);
            // The GUID makes the file name unique for each run, so old exports are never read
            // back.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "caixa-" + Guid.NewGuid().ToString("N") + ".xls");
            using (Form form = Hospedar(caixa))
            {
                Campo<DateEdit>(caixa, "dateInicio").Text = "10/03/2025";
                Campo<DateEdit>(caixa, "dateFim").Text = "11/03/2025";
                // The first window is the save dialog, answered by typing the path into its
                // editable combo and pressing its AcceptButton. The second window is closed with
                // its CancelButton, or else with its last button.
                using (var r = new Respostas(form,
                    f => { f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = arquivo; ((Button)f.AcceptButton).PerformClick(); },
                    f => ((Button)f.CancelButton ?? Todos(f).OfType<Button>().Last()).PerformClick()))
                {
                    Chamar(caixa, "GerarRelatorio", true);
                    Assert.True(r.Terminou);
                }
            }
            using (var fluxo = System.IO.File.OpenRead(arquivo))
            using (var livro = new ClosedXML.Excel.XLWorkbook(fluxo))
            {
                var folha = livro.Worksheets.First();
                // Row 1 holds the column names; only the used cells are read.
                var cabecalho = folha.Row(1).CellsUsed().Select(c => c.GetString()).ToList();
                Assert.Contains("Paciente", cabecalho);
                Assert.DoesNotContain("IdAutorizacao", cabecalho);
                // Worksheet columns start at 1, hence IndexOf + 1, and Skip(1) drops the header
                // cell.
                var pacientes = folha.Column(cabecalho.IndexOf("Paciente") + 1).CellsUsed().Skip(1).Select(c => c.GetString()).ToList();
                // The period covers two days, and the same patient appears once per payment line,
                // so the name shows twice.
                Assert.Equal(new[] { "Ana Beatriz Souza", "Carlos Eduardo Lima", "Joana Prates", "Ana Beatriz Souza" }, pacientes);
            }
            System.IO.File.Delete(arquivo);
        }

        [Fact]
        public void CaixaDiario_SemODireitoAClinicaFicaTravadaNaDaEmpresa()
        {
            var caixa = new usrCaixaDiario(CriarSistema(2), null);
            using (Hospedar(caixa))
            {
                var clinica = Campo<LookUpEdit>(caixa, "lkpClinica");
                Assert.False(clinica.Enabled);
                // The lookup stays locked on 16, the value CriarSistema sets for both IdEmpresa
                // and IdClinica.
                Assert.Equal(16, Convert.ToInt32(clinica.EditValue));
            }
        }

        [Fact]
        public void ProducaoDiaria_VisualizaOsAtendimentosDoDiaOuAvisaQueNaoHa()
        {
            var producao = new usrProducaoDiaria(CriarSistema(), null);
            using (Form form = Hospedar(producao))
            {
                var data = Campo<DateEdit>(producao, "dteData");
                data.Text = "10/03/2025";
                string texto = null;
                using (var r = new Respostas(form, LerPreVisualizacao(t => texto = t)))
                {
                    // The two nulls are the handler's sender and event arguments, which it
                    // evidently does not need.
                    Chamar(producao, "barButtonVisualizar_ItemClick", null, null);
                    Assert.True(r.Terminou);
                }
                Assert.Contains("Dia 10/03/2025", texto);
                Assert.Contains("Profissional: Dr. Ricardo Menezes", texto);
                Assert.Contains("Atendimentos do dia:", texto);

                data.Text = "01/01/2020";
                string mensagem = null;
                // Terminou is not checked here; the assertion on mensagem fails if the message box
                // never appeared.
                using (var r = new Respostas(form, LerMensagem(t => mensagem = t)))
                    Chamar(producao, "barButtonVisualizar_ItemClick", null, null);
                Assert.Contains("Não existem registros", mensagem);
            }
        }

        [Fact]
        public void ProducaoProfissional_VisualizaAnaliticoESinteticoPorProfissional()
        {
            var producao = new usrProducaoProfissional(CriarSistema(), null);
            using (Form form = Hospedar(producao))
            {
                Campo<DateEdit>(producao, "dateInicio").Text = "01/03/2025";
                Campo<DateEdit>(producao, "dateFim").Text = "31/03/2025";
                Campo<RadioGroup>(producao, "rdgProducaoPor").EditValue = "Profissional";
                var profissionais = Campo<CheckedListBoxControl>(producao, "gridProfissionais");
                // Single finds the one list item whose text is that professional and checks it, so
                // the report is filtered to that name.
                profissionais.SetItemCheckState(Enumerable.Range(0, profissionais.ItemCount).Single(i => profissionais.GetItemText(i) == "Dr. Ricardo Menezes"), CheckState.Checked);
                string analitico = null, sintetico = null;
                using (var r = new Respostas(form, LerPreVisualizacao(t => analitico = t)))
                {
                    Campo<SimpleButton>(producao, "btVisualizar").PerformClick();
                    Assert.True(r.Terminou);
                }
                Assert.Contains("Produção - por Profissional", analitico);
                Assert.Contains("Filtros: Profissionais (Dr. Ricardo Menezes), Período de 01/03/2025 a 31/03/2025", analitico);
                Assert.Contains("Profissional: Dr. Ricardo Menezes", analitico);
                Assert.Contains("Quantidade total:", analitico);

                // Index 1 switches to the summary view, whose output omits the per-professional
                // group headers.
                Campo<RadioGroup>(producao, "rgVisualizacao").SelectedIndex = 1;
                using (var r = new Respostas(form, LerPreVisualizacao(t => sintetico = t)))
                {
                    Campo<SimpleButton>(producao, "btVisualizar").PerformClick();
                    Assert.True(r.Terminou);
                }
                Assert.Contains("Produção (sintético) - por Profissional", sintetico);
                Assert.DoesNotContain("Profissional: ", sintetico);
            }
        }

        [Fact]
        public void ProducaoProfissional_SemODireitoVerTodasAsAgendasMostraSoOProprioProfissional()
        {
            // User 2 is a professional without cpVerTodasAgendasConsulta.
            var producao = new usrProducaoProfissional(CriarSistema(2), null);
            using (Form form = Hospedar(producao))
            {
                Campo<DateEdit>(producao, "dateInicio").Text = "01/03/2025";
                Campo<DateEdit>(producao, "dateFim").Text = "31/03/2025";
                Campo<RadioGroup>(producao, "rdgProducaoPor").EditValue = "Profissional";
                string texto = null;
                using (var r = new Respostas(form, LerPreVisualizacao(t => texto = t)))
                {
                    Campo<SimpleButton>(producao, "btVisualizar").PerformClick();
                    Assert.True(r.Terminou);
                }
                // Without that right, the filter falls back to the user's own professional even
                // though nothing was checked.
                Assert.Contains("Filtros: Profissionais (Dra. Fernanda Rocha), Período de 01/03/2025 a 31/03/2025", texto);
                Assert.DoesNotContain("Dr. Ricardo Menezes", texto);
            }
        }

        private static string AgendaMedico(string pTipoRelatorio, bool pRetiraValorExame)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var parametros = new Parametros();
            parametros.pAddItemDados("TipoRelatorio", pTipoRelatorio);
            parametros.pAddItemDados("RetiraValorExame", pRetiraValorExame);
            var rpt = new rptAgendaMedico(parametros);
            var agenda = rpt.dsAgenda1.RelatorioAgenda;
            // A birth date exactly 40 years before today keeps the age at "40A" whatever day the
            // test runs. The second row has no birth date, and the last value of each row is the
            // price.
            agenda.Rows.Add(new DateTime(2025, 3, 10, 8, 0, 0), "Ana Beatriz Souza", DateTime.Today.AddYears(-40), "(51) 3333-1111", "", "(51) 99871-2233", "Dr. Ricardo Menezes", "", "Ecocardiograma", "IPE Saúde", "", "1001", 275.5);
            agenda.Rows.Add(new DateTime(2025, 3, 10, 9, 30, 0), "Joana Prates", DBNull.Value, "", "", "", "Dra. Helena Costa", "", "Consulta", "Particular", "", "1002", 150.0);
            agenda.Rows.Add(new DateTime(2025, 3, 11, 8, 0, 0), "Carlos Eduardo Lima", new DateTime(1958, 3, 21), "", "", "", "Dr. Ricardo Menezes", "", "Holter", "IPE Saúde", "", "1003", 200.0);
            // GerarTexto renders the report straight to a string, so no window opens and no
            // Respostas is needed.
            return rpt.GerarTexto();
        }

        [Fact]
        public void AgendaMedico_AgrupaPorMedicoOuPorDiaComODiaDaSemanaEAIdade()
        {
            // Analytic, without the price: one header per doctor with the day of its first agenda, a line per agenda with the age.
            string analitico = AgendaMedico("A", false);
            Assert.Contains("AGENDAS DO MÉDICO Dr. Ricardo Menezes", analitico);
            Assert.Contains("AGENDAS DO MÉDICO Dra. Helena Costa", analitico);
            Assert.Contains("10/03/2025 - Segunda-feira", analitico);
            Assert.Contains("08:00   Ana Beatriz Souza   40A   (51) 3333-1111/(51) 99871-2233", analitico);
            Assert.DoesNotContain("275,50", analitico);

            // Summary: the agendas hidden, one line per day with its weekday and the day's total.
            string sintetico = AgendaMedico("S", true);
            Assert.Contains("Data:   10/03/2025   - Segunda-feira", sintetico);
            Assert.Contains("Data:   11/03/2025   - Terça-feira", sintetico);
            // The first day's total is its two prices added: 275,50 + 150,00 = 425,50.
            Assert.Contains("425,50", sintetico);
            Assert.DoesNotContain("Ana Beatriz Souza", sintetico);
        }

        [Fact]
        public void Paciente_OProxyChegaAoServidor()
        {
            var pacientes = new wcGmcRelatorios.Paciente.Paciente().GetDataNomePaciente(CriarSistema().SessaoInfoGerar(), "Ana", "S", "S", "S", "");
            Assert.Contains("Ana Beatriz Souza", pacientes.AsEnumerable().Select(r => (string)r["Nome"]));
            // Every returned name starts with the given text, so the search works by prefix.
            Assert.All(pacientes.AsEnumerable(), r => Assert.StartsWith("Ana", (string)r["Nome"]));
        }

        [Fact]
        public void FiltroGenerico_UmNomeSemFiltroFalha()
        {
            var parametros = new Parametros();
            parametros.pAddItemDados("UserControlName", "usrNaoExiste");
            // Assert.Throws matches the exact type Exception, not a subclass.
            var erro = Assert.Throws<Exception>(() => new frmFiltroGenerico(CriarSistema(), parametros));
            Assert.Contains("usrNaoExiste", erro.Message);
        }

        [Fact]
        public void AcumulaFormaPgto_SomaPorFormaNaOrdemDaPrimeiraVez()
        {
            var formas = new AcumulaFormaPgto();
            formas.AdicionaForma("DI", 10.5);
            formas.AdicionaForma("CC", 20);
            formas.AdicionaForma("DI", 4.5);
            // The repeated code "DI" is summed into one entry, 10.5 + 4.5 = 15.0, so only two
            // forms remain.
            Assert.Equal(2, formas.Count());
            // Codes are joined in first-seen order, each one followed by ":".
            Assert.Equal("DI:CC:", formas.TipoTexto());
            Assert.Equal(15.0, formas.Listagem[0].Valor);
        }

        [Fact]
        public void RelatorioProducaoVM_LeOsParametrosEExigeProducaoPor()
        {
            var parametros = new Parametros();
            parametros.pAddItemDados("ProducaoPor", "Exames");
            parametros.pAddItemDados("DataIni", new DateTime(2025, 3, 10));
            parametros.pAddItemDados("DataFim", new DateTime(2025, 3, 10, 23, 59, 59));
            parametros.pAddItemDados("IdClinica", -1);
            var vm = new RelatorioProducaoVM(CriarSistema(), parametros);
            Assert.Equal(RelatorioProducaoPorEnum.Exame, vm.ProducaoPor);
            // The start and end fall on the same day, so the filter shows a single day with a
            // two-digit year.
            Assert.Equal("Filtro: Todas as clínicas - Dia 10/03/25", vm.FiltroRelatorio);

            var semProducao = new Parametros();
            semProducao.pAddItemDados("DataIni", DateTime.Today);
            // Without ProducaoPor the constructor throws, even though a start date is given.
            Assert.Throws<Exception>(() => new RelatorioProducaoVM(CriarSistema(), semProducao));
        }
    }
}
