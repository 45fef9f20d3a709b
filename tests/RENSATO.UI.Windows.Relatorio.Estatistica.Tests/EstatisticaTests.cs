/*
 * Drives three report controls end to end: patients by CID, the problem list and totals per
 * protocol. Each test builds a Sistema pointed at the local server, hosts the control in a shown
 * form, sets its private editors by reflection and clicks its buttons. Clicking opens modal
 * windows, so a Respostas is created before each click with the steps that will read or fill them.
 * Its timer fires inside the modal loop, and the click returns only after every window has been
 * closed. The text read from the preview and the cells read back from the exported workbook are
 * then checked against the seed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RENSATO.UI.Windows.Relatorio.Estatistica.Controls;
using RENSATO.UI.Windows.Relatorio.Estatistica.RelacaoPacientePorCID;
using RENSATO.UI.Windows.Relatorio.Estatistica.TotaisPorProtocolo;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.Tests
{
    /// <summary>
    /// The three statistics controls against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed rows,
    /// driven by their buttons; the modal windows they open (CID picker, preview, save dialog, messages) are answered in turn
    /// by a timer that runs inside each modal loop.
    /// </summary>
    public class EstatisticaTests
    {
        /// <summary>
        /// Builds the Sistema every control reads: the user id pIdUsuario, the server URL, the bin
        /// path and clinic 16. The problem-list test shows user 1 has the report rights and user 2
        /// does not, and the old-PEP clinic lookup preselects clinic 16.
        /// </summary>
        private static Sistema CriarSistema(int pIdUsuario = 1)
        {
            // Sets pt-BR on the running thread so the dates and numbers formatted in the previews
            // match the asserted texts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = pIdUsuario;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            sis.Parametros.pAddItemDados("IdClinica", 16);
            return sis;
        }

        /// <summary>
        /// The control only loads and lays out once it sits in a shown form; DoEvents lets Load and
        /// handle creation finish before the test touches its editors.
        /// </summary>
        private static Form Hospedar(UserControl pControle)
        {
            var form = new Form { Size = new System.Drawing.Size(500, 500) };
            pControle.Dock = DockStyle.Fill;
            form.Controls.Add(pControle);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// call throw, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Campo<T>(object pObjeto, string pNome)
        {
            return (T)pObjeto.GetType().GetField(pNome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObjeto);
        }

        /// <summary>Answers the next modal windows in order: each step gets the first visible window it was not given yet.</summary>
        private sealed class Respostas : IDisposable
        {
            /// <summary>
            /// A WinForms timer posts its Tick to the UI thread, and any running modal loop pumps
            /// it, so steps run while PerformClick is blocked in ShowDialog.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 150 };
            private readonly Queue<Action<Form>> _passos;
            /// <summary>
            /// Holds the forms already handed to a step, seeded with the host form, so no window is
            /// answered twice.
            /// </summary>
            private readonly HashSet<Form> _vistas = new HashSet<Form>();

            public Respostas(Form pPrincipal, params Action<Form>[] pPassos)
            {
                _vistas.Add(pPrincipal);
                _passos = new Queue<Action<Form>>(pPassos);
                _timer.Tick += (s, e) =>
                {
                    // Once every step has run the timer stops itself, so any later modal window is
                    // left to the test.
                    if (_passos.Count == 0) { _timer.Stop(); return; }
                    // Only visible modal forms count, so the host form and non-modal windows are
                    // skipped.
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && !_vistas.Contains(x));
                    if (f == null) return;
                    _vistas.Add(f);
                    _passos.Dequeue()(f);
                };
                _timer.Start();
            }

            /// <summary>
            /// True when every step got its window; false means a window the test expected never
            /// showed.
            /// </summary>
            public bool Terminou { get { return _passos.Count == 0; } }

            public void Dispose() { _timer.Dispose(); }
        }

        private static Action<Form> LerPreVisualizacao(Action<string> pTexto)
        {
            // The preview must hold exactly one control named txtConteudo, or Single throws;
            // closing it ends the modal loop so the click can return.
            return f => { pTexto(f.Controls.Find("txtConteudo", true).Single().Text); f.Close(); };
        }

        private static Action<Form> LerMensagem(Action<string> pTexto)
        {
            // Joins the text of every nested control, so the message can be matched with Contains
            // wherever its label sits.
            return f => { pTexto(string.Join(" ", Todos(f).Select(c => c.Text))); f.Close(); };
        }

        private static Action<Form> Salvar(string pArquivo)
        {
            return f =>
            {
                // The file name box is taken as the first ComboBox that allows typing; the accept
                // button then confirms, so the export is written to pArquivo.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pArquivo;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Depth-first walk: each control is yielded before its children.
        /// </summary>
        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }

        [Fact]
        public void PacientesPorCID_EscolheCIDsNaListaVisualizaEExportaAsLinhas()
        {
            var ctl = new RelacaoPacientePorCIDControl(CriarSistema());
            string texto = null;
            // A unique temp name, so repeated runs never share a workbook; it is deleted at the
            // end.
            string arquivo = Path.Combine(Path.GetTempPath(), "cid-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (Form form = Hospedar(ctl))
            {
                // The CID tab, then the picker: search "C", mark C61 and C50.9, Selecionar.
                var abas = Campo<DevExpress.XtraTab.XtraTabControl>(ctl, "xtraTabControl1");
                abas.SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(ctl, "xtraTabPage2");
                // The picker opens modally from btnAdicionaCid, so this single step runs inside
                // it: search, mark the wanted rows of its DataTable "S" and the rest "N", then
                // confirm.
                using (var r = new Respostas(form, f =>
                {
                    f.Controls.Find("txtCodCID", true).Single().Text = "C";
                    ((Button)f.Controls.Find("btnConsultar", true).Single()).PerformClick();
                    var tabela = (DataTable)((GridControl)f.Controls.Find("grdCID", true).Single()).DataSource;
                    foreach (DataRow linha in tabela.Rows)
                        linha["Escolhido"] = new[] { "C61", "C50.9" }.Contains((string)linha["CodCid"]) ? "S" : "N";
                    ((Button)f.Controls.Find("btnSelecionar", true).Single()).PerformClick();
                }))
                    Campo<SimpleButton>(ctl, "btnAdicionaCid").PerformClick();
                // Sorted before comparing, so the order the picker returns the CIDs in does not
                // matter.
                Assert.Equal(new[] { "C50.9", "C61" }, Campo<List<RENSATO.Entities.Gemed.PEP.Entities.CID>>(ctl, "_CIDs").Select(c => c.Codigo).OrderBy(c => c).ToArray());
                // "Idade a partir de 40": Ana Beatriz Souza (born 1985-11-02, a stored Idade of 38) is counted by her age today.
                Campo<TextEdit>(ctl, "txtIdade").Text = "40";

                using (var r = new Respostas(form, LerPreVisualizacao(t => texto = t)))
                {
                    Campo<SimpleButton>(ctl, "btnVisualizar").PerformClick();
                    // PerformClick returns only after the preview was read and closed, so Terminou
                    // must already be true here.
                    Assert.True(r.Terminou);
                }
                using (var r = new Respostas(form, Salvar(arquivo)))
                    Campo<SimpleButton>(ctl, "btnExcel").PerformClick();
            }

            Assert.Contains("Relação de Pacientes por CID", texto);
            Assert.Contains("C61 - Neoplasia maligna da próstata", texto);
            Assert.Contains("João Pedro Almeida", texto);
            // Age in whole years today: the year difference, less one while this year's birthday
            // is still ahead. A run in year N before the birthday gives N − 1985 − 1.
            int idade = DateTime.Today.Year - 1985 - (DateTime.Today < new DateTime(DateTime.Today.Year, 11, 2) ? 1 : 0);
            // Preview columns are separated by three spaces; the age must be the one computed
            // above, not the stored Idade.
            Assert.Contains("Ana Beatriz Souza   (51) 99871-2233   " + idade + "   ", texto);
            Assert.DoesNotContain("I10 - ", texto);
            using (var pasta = new XLWorkbook(arquivo))
            {
                IXLWorksheet folha = pasta.Worksheet(1);
                Assert.Equal(new[] { "CID", "Nome", "Telefone" }, folha.Row(1).Cells(1, 3).Select(c => c.GetString()));
                // Reads the CID and name of every data row. Row 1 is the header, so Range(2, last
                // − 1) covers rows 2..last; with the last used row at 5 it yields 2, 3, 4 and 5.
                var linhas = Enumerable.Range(2, folha.LastRowUsed().RowNumber() - 1).Select(i => folha.Cell(i, 1).GetString() + "|" + folha.Cell(i, 2).GetString()).ToList();
                Assert.Contains("C61 - Neoplasia maligna da próstata|João Pedro Almeida", linhas);
                // The trailing space in each prefix keeps a longer code that merely begins with
                // C61 from passing.
                Assert.All(linhas, l => Assert.True(l.StartsWith("C61 ") || l.StartsWith("C50.9 ")));
            }
            File.Delete(arquivo);
        }

        [Fact]
        public void PacientesPorCID_ComONovoPEPEscondeAClinicaENaoACarrega()
        {
            Sistema sis = CriarSistema();
            // With NovoPepUtilizar set to "S" the clinic item is hidden and its lookup gets no
            // data source. The control built without it shows the item and preselects clinic 16
            // from CriarSistema.
            sis.Parametros.pAddItem("Parametros", "NovoPepUtilizar", "S");
            var novo = new RelacaoPacientePorCIDControl(sis);
            var antigo = new RelacaoPacientePorCIDControl(CriarSistema());

            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Campo<DevExpress.XtraLayout.LayoutControlItem>(novo, "lcClinica").Visibility);
            Assert.Null(Campo<LookUpEdit>(novo, "lkpClinica").Properties.DataSource);
            Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, Campo<DevExpress.XtraLayout.LayoutControlItem>(antigo, "lcClinica").Visibility);
            Assert.Equal(16, Campo<LookUpEdit>(antigo, "lkpClinica").EditValue);
        }

        [Fact]
        public void ListaDeProblemas_ComDireitoVisualizaAsListasDoPeriodo_SemDireitoBloqueiaOsBotoes()
        {
            string texto = null;
            var ctl = new ListaDeProblemasControl(CriarSistema());
            using (Form form = Hospedar(ctl))
            {
                // Sets a one-month period on the private date editors before previewing.
                Campo<DateEdit>(ctl, "dtInicio").DateTime = new DateTime(2026, 12, 1);
                Campo<DateEdit>(ctl, "dtFim").DateTime = new DateTime(2026, 12, 31);
                Assert.True(Campo<SimpleButton>(ctl, "btnVisualizar").Enabled);
                using (var r = new Respostas(form, LerPreVisualizacao(t => texto = t)))
                    Campo<SimpleButton>(ctl, "btnVisualizar").PerformClick();
            }
            Assert.Contains("Oncologia mama", texto);
            Assert.Contains("Neutropenia febril", texto);
            Assert.Contains("Risco de queda", texto);
            Assert.DoesNotContain("Hipertensão descompensada", texto);

            string mensagem = null;
            // User 2 lacks the right, so the control disables its buttons and shows a message
            // while it is being hosted. The responder is therefore started first, with an unshown
            // form seeding its seen set, and Hospedar's DoEvents pumps the message box to it.
            var semDireito = new ListaDeProblemasControl(CriarSistema(2));
            using (var dono = new Form())
            using (var r = new Respostas(dono, LerMensagem(t => mensagem = t)))
            using (Form form = Hospedar(semDireito))
            {
                Assert.False(Campo<SimpleButton>(semDireito, "btnVisualizar").Enabled);
                Assert.False(Campo<SimpleButton>(semDireito, "btnExcel").Enabled);
            }
            // The message was read and closed during Hospedar, before the using block ended.
            Assert.Contains("não possui permissão", mensagem);
        }

        [Fact]
        public void TotaisPorProtocolo_VisualizaAQuantidadeDeCadaProtocoloPorConvenio()
        {
            string texto = null;
            var ctl = new TotaisPorProtocoloControl(CriarSistema());
            using (Form form = Hospedar(ctl))
            {
                Campo<DateEdit>(ctl, "DtInicio").DateTime = new DateTime(2026, 12, 1);
                Campo<DateEdit>(ctl, "DtFim").DateTime = new DateTime(2026, 12, 31);
                // chkConvenio breaks the totals down per insurer, which is why the rows matched
                // below pair a protocol, an insurer and a count.
                Campo<CheckEdit>(ctl, "chkConvenio").Checked = true;
                using (var r = new Respostas(form, LerPreVisualizacao(t => texto = t)))
                    Campo<SimpleButton>(ctl, "btnVisualizar").PerformClick();
            }
            Assert.Contains("Totais por Protocolo", texto);
            // \s+ makes the assertions ignore the column widths in the preview text.
            Assert.Matches(@"AC-T\s+IPE Saúde\s+2", texto);
            Assert.Matches(@"FOLFOX\s+Unimed\s+1", texto);
            Assert.Matches(@"Total de procedimentos:\s+4", texto);
        }
    }
}
