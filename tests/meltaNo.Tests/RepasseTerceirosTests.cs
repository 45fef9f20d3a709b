/*
 * Drives frmRepasseTerceiros and FrmDetalheLote the way a user would, against the HTTP server at
 * cServidor. Each test checks both the grids and labels on screen and the records read back from
 * the server's REST listing. Each test builds a new Sistema pointed at that server, opens a form,
 * and acts through controls found by name. A click that opens a modal dialog blocks until the
 * dialog closes, so AoAbrir arms a one-shot timer before each such click, and the timer answers
 * the dialog from inside its message loop. Tests that create, link or date batches end by
 * unlinking, deleting or clearing them.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using meltaNo;
using ValreNia.Sistema;
using Xunit;

namespace meltaNo.Tests
{
    /// <summary>
    /// Third-party payouts against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed data:
    /// prescriptions without a batch (percentages, amounts, save), batches created, linked, unlinked and deleted,
    /// and a batch's payout date in FrmDetalheLote. Each test leaves the store's batches and links as it found them.
    /// Modal windows are answered from a timer, as a user would.
    /// </summary>
    public class RepasseTerceirosTests
    {
        private const string cServidor = "http://127.0.0.1:8089/";

        private static Sistema NovoSistema()
        {
            // Each call returns a new Sistema, so no form shares parameter state with another
            // test.
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "EVSATO";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", cServidor);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            return sis;
        }

        private static T Achar<T>(Control pRaiz, string pNome) where T : Control
        {
            // Searches all nested controls. Single fails the test if the name matches no control
            // or more than one.
            return (T)pRaiz.Controls.Find(pNome, true).Single();
        }

        private static GridView Grade(Control pTela, string pGrid)
        {
            return (GridView)Achar<GridControl>(pTela, pGrid).MainView;
        }

        private static int[] Ids(GridView pView, string pCampo)
        {
            // Row handles 0 to DataRowCount-1 follow the view's current sort and filter, so the
            // ids come out in on-screen order.
            return Enumerable.Range(0, pView.DataRowCount).Select(i => Convert.ToInt32(pView.GetDataRow(i)[pCampo])).ToArray();
        }

        /// <summary>The store's records, read over the stand-in's REST side.</summary>
        private static DataTable Store(string pConsulta)
        {
            // Reads the server's state directly instead of through the form. The JSON array
            // becomes a DataTable whose columns follow the JSON property names.
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(web.DownloadString(cServidor + pConsulta));
        }

        private static void Esperar(Func<bool> pCondicao)
        {
            // Polls for up to 15 seconds, pumping the message loop each round so the form's
            // pending events and timers can run. A timeout fails the test instead of hanging it.
            DateTime limite = DateTime.Now.AddSeconds(15);
            while (!pCondicao())
            {
                Assert.True(DateTime.Now < limite, "tempo esgotado");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Runs pAcao on the first visible form whose type name contains pTipo, once it shows.</summary>
        private static void AoAbrir(string pTipo, Action<Form> pAcao)
        {
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a modal
            // dialog runs its own message loop. That is how a click blocked in a dialog can still
            // be answered.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains(pTipo) && x.Visible);
                if (f == null) return;
                // Stopped before the action runs, so the action runs once even if it opens another
                // matching form. A nested AoAbrir inside the action arms a new timer for the next
                // dialog.
                timer.Stop();
                pAcao(f);
            };
            timer.Start();
        }

        private static frmRepasseTerceiros AbrirRepasse()
        {
            var tela = new frmRepasseTerceiros(NovoSistema(), new Parametros());
            tela.Show();
            // The form is only usable once the unbatched prescriptions have loaded into the grid.
            Esperar(() => Grade(tela, "gridPrescricoesSemLoteRepasse").DataRowCount > 0);
            return tela;
        }

        [Fact]
        public void SemLote_ListaCalculaPelosPercentuaisEPelosValoresEGrava()
        {
            using (var tela = AbrirRepasse())
            {
                GridView view = Grade(tela, "gridPrescricoesSemLoteRepasse");
                int[] ids = Ids(view, "IdPrescricao");
                // 201 belongs to batch 1, as the sorted-totals test shows, so it must not appear
                // among prescriptions without a batch.
                Assert.Contains(103, ids);
                Assert.Contains(104, ids);
                Assert.DoesNotContain(201, ids);
                Assert.DoesNotContain(203, ids);

                // 103: medicine 950 + material 150 = 1100 is the base of every share.
                view.FocusedRowHandle = Array.IndexOf(ids, 103);
                // Picks a percentage different from the stored one, so the edit is a real change
                // on every run: a stored 10 gives 12, and anything else gives 10.
                decimal perc = Convert.ToDecimal(view.GetFocusedDataRow()["PercPrincOutrosQuimio"]) == 10m ? 12m : 10m;
                // The percentage is typed into the cell's editor and committed once, as Enter does.
                int vezes = 0;
                // Counts commits of this column only. Exactly one commit must come from the edit
                // below.
                view.CellValueChanged += (s, e) => vezes += e.Column.FieldName == "PercPrincOutrosQuimio" ? 1 : 0;
                var tabela = Achar<GridControl>(tela, "gridPrescricoesSemLoteRepasse").Controls.OfType<DataGridView>().Single();
                // The percentage goes through the cell editor of the DataGridView inside the
                // GridControl, which is the same path as typed input.
                tabela.CurrentCell = tabela.CurrentRow.Cells["colPercPrincOutrosQuimio"];
                Assert.True(tabela.BeginEdit(true));
                tabela.EditingControl.Text = perc.ToString();
                tabela.EndEdit();
                Assert.Equal(1, vezes);
                // This time the partners' amount is set instead of a percentage: 55 of the 1100
                // base is 5.00%.
                view.SetRowCellValue(view.FocusedRowHandle, "ValParcOutrosQuimio", 55m);
                DataRow row = view.GetFocusedDataRow();
                // With perc 12 the main share is 1100 × 12 / 100 = 132.00; with 10 it is 110.00.
                Assert.Equal(Math.Round(1100m * perc / 100m, 2), Convert.ToDecimal(row["ValPrincOutrosQuimio"]));
                Assert.Equal(5.00m, Convert.ToDecimal(row["PercParcOutrosQuimio"]));

                bool avisou = false;
                // Armed before the click. The save shows a message box, and closing it lets
                // PerformClick return; avisou confirms the box appeared.
                AoAbrir("MessageBox", f => { avisou = true; f.Close(); });
                Achar<Button>(tela, "btnSalvar").PerformClick();
                Esperar(() => avisou);
                // Checks that the values reached the server, not just the grid.
                DataRow gravado = Store("PrescricaoRepasse/Listar?IdPrescricao=103").Rows[0];
                Assert.Equal(Math.Round(1100m * perc / 100m, 2), Convert.ToDecimal(gravado["ValPrincOutrosQuimio"]));
                Assert.Equal(5.00m, Convert.ToDecimal(gravado["PercParcOutrosQuimio"]));
            }
        }

        [Fact]
        public void SemLote_SubtotalConferidoSomaAsColunasPeloNome()
        {
            using (var tela = AbrirRepasse())
            {
                GridView view = Grade(tela, "gridPrescricoesSemLoteRepasse");
                // The table lists the key, the patient, the date and the check first; the grid keeps its own column order.
                var tabela = (DataTable)Achar<GridControl>(tela, "gridPrescricoesSemLoteRepasse").DataSource;
                string[] primeiras = { "IdPrescricao", "NomePaciente", "DataPrescricao", "Conferido" };
                // Moving these columns to the front changes every ordinal, so only totals that
                // read the columns by name stay correct.
                for (int i = 0; i < primeiras.Length; i++)
                    tabela.Columns[primeiras[i]].SetOrdinal(i);

                // 101 (150.00 / 60.00) stays checked; 102 is unchecked.
                view.SetRowCellValue(Array.IndexOf(Ids(view, "IdPrescricao"), 102), "Conferido", "N");
                // Compared as text, formatted with n2 in the current culture, the same way as the
                // labels.
                Assert.Equal(string.Format("{0:n2}", 150m), Achar<Label>(tela, "lblTotalFenledor").Text);
                Assert.Equal(string.Format("{0:n2}", 60m), Achar<Label>(tela, "lblTotalParceiros").Text);
            }
        }

        [Fact]
        public void Lotes_CriaVinculaDuasPrescricoesDesvinculaEExclui()
        {
            using (var tela = AbrirRepasse())
            {
                Achar<TabControl>(tela, "tabControl1").SelectedIndex = 1;
                GridView lotes = Grade(tela, "gcLoteRepasse");

                // Armed before btnIncluirLote, which opens the batch detail as a modal dialog. The
                // handler picks the partner, arms the answer to the save question, then saves.
                AoAbrir("FrmDetalheLote", f =>
                {
                    var parceiro = Achar<ComboBox>(f, "cboAgendaSubClassificacao");
                    parceiro.SelectedIndex = parceiro.FindStringExact("Oncovida Parceira");
                    // Under Mono a dialog closed by its DialogResult raises FormClosing as UserClosing, so the form
                    // asks once more whether to save: No (the batch is already saved).
                    AoAbrir("MessageBox", m => m.DialogResult = DialogResult.No);
                    Achar<Button>(f, "btnSalvar").PerformClick();
                });
                Achar<Button>(tela, "btnIncluirLote").PerformClick();
                // The new batch has the highest id. The seed batches are 1 and 2, so it must be
                // above 2.
                int lote = Ids(lotes, "IdLoteRepasse").Max();
                Assert.True(lote > 2);
                // The focused batch is the one btnVincularPrescricoes links to.
                lotes.FocusedRowHandle = Array.IndexOf(Ids(lotes, "IdLoteRepasse"), lote);

                AoAbrir("frmSelecionarPrescricoesLote", f =>
                {
                    var grade = Achar<DataGridView>(f, "dgvPrescricoes");
                    // Marks every row the dialog offers; with the seed data these are 101 and 102.
                    foreach (DataRowView r in ((DataTable)grade.DataSource).DefaultView)
                        r["Selecionado"] = true;
                    AoAbrir("MessageBox", m => m.Close());
                    Achar<Button>(f, "btnVincular").PerformClick();
                });
                Achar<Button>(tela, "btnVincularPrescricoes").PerformClick();
                // Sorted before comparing, because the server's order is not part of the check.
                Assert.Equal(new[] { 101, 102 }, Store("PrescricaoRepasse/Listar?IdLoteRepasse=" + lote).Rows.Cast<DataRow>()
                    .Select(r => Convert.ToInt32(r["IdPrescricao"])).OrderBy(i => i).ToArray());
                GridView prescricoes = Grade(tela, "gcPrescricaoRepasse");
                Assert.Equal(new[] { 101, 102 }, Ids(prescricoes, "IdPrescricao").OrderBy(i => i).ToArray());
                // The batch's totals: 101 gives 150.00 / 60.00 and 102 gives 80.00 / 30.00 (main / partners).
                Assert.Equal(string.Format("{0:n2}", 230m), Achar<Label>(tela, "lblTotalRepasseFenledor").Text);
                // 230.00 and 90.00 are the sums over both linked rows.
                Assert.Equal(string.Format("{0:n2}", 90m), Achar<Label>(tela, "lblTotalRepasseParceiros").Text);

                // Checks every linked row so the unlink takes them all; the Yes answers its
                // confirmation.
                for (int i = 0; i < prescricoes.DataRowCount; i++)
                    prescricoes.SetRowCellValue(i, "ColCheckBox", true);
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.Yes);
                Achar<Button>(tela, "btnDesvincularPrescricao").PerformClick();
                // With its links gone the batch is empty, which lets the delete below go through,
                // unlike batch 2 in the refusal test.
                Assert.Equal(0, Store("PrescricaoRepasse/Listar?IdLoteRepasse=" + lote).Rows.Count);

                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.Yes);
                Achar<Button>(tela, "btnExcluirLote").PerformClick();
                Assert.Equal(0, Store("LoteRepasse/Listar?IdLoteRepasse=" + lote).Rows.Count);
                // The batch is gone from the grid as well as the server, leaving only the seed
                // batches.
                Assert.DoesNotContain(lote, Ids(lotes, "IdLoteRepasse"));
            }
        }

        [Fact]
        public void Lotes_TotaisDeCadaPrescricaoSeguemALinhaOrdenada()
        {
            using (var tela = AbrirRepasse())
            {
                Achar<TabControl>(tela, "tabControl1").SelectedIndex = 1;
                // Loads the batch list before looking up batch 1.
                Achar<Button>(tela, "btnFiltrarLotes").PerformClick();
                GridView lotes = Grade(tela, "gcLoteRepasse");
                lotes.FocusedRowHandle = Array.IndexOf(Ids(lotes, "IdLoteRepasse"), 1);

                // Batch 1 holds 201 (200.00 / 80.00) and 202 (60.00 / 25.00); the grid sorts by the partners' total.
                GridView prescricoes = Grade(tela, "gcPrescricaoRepasse");
                // Sorted ascending by the partners' total: 25.00 for 202 comes before 80.00 for
                // 201.
                Assert.Equal(new[] { 202, 201 }, Ids(prescricoes, "IdPrescricao"));
                // The main-payee totals must follow the same rows after sorting: 60 for 202 and
                // 200 for 201.
                Assert.Equal(new[] { 60m, 200m }, new[] { 0, 1 }.Select(h => Convert.ToDecimal(prescricoes.GetRowCellValue(h, prescricoes.Columns["ValRepasseFenledor"]))));
                Assert.Equal(new[] { 25m, 80m }, new[] { 0, 1 }.Select(h => Convert.ToDecimal(prescricoes.GetRowCellValue(h, prescricoes.Columns["ValRepasseParceiro"]))));
            }
        }

        [Fact]
        public void Lotes_LoteComPrescricaoNaoEExcluido()
        {
            using (var tela = AbrirRepasse())
            {
                Achar<TabControl>(tela, "tabControl1").SelectedIndex = 1;
                Achar<Button>(tela, "btnFiltrarLotes").PerformClick();
                GridView lotes = Grade(tela, "gcLoteRepasse");
                lotes.FocusedRowHandle = Array.IndexOf(Ids(lotes, "IdLoteRepasse"), 2);

                // The confirmation is answered Yes; the refusal that follows is closed.
                AoAbrir("MessageBox", m =>
                {
                    // Armed inside the first handler, before DialogResult closes the confirmation,
                    // so it is already waiting when the refusal appears.
                    AoAbrir("MessageBox", a => a.Close());
                    m.DialogResult = DialogResult.Yes;
                });
                Achar<Button>(tela, "btnExcluirLote").PerformClick();
                // Batch 2 still exists, because it holds prescriptions.
                Assert.Equal(1, Store("LoteRepasse/Listar?IdLoteRepasse=2").Rows.Count);
            }
        }

        [Fact]
        public void DetalheLote_GravaADataDeRepasseEAbrirLoteALimpa()
        {
            var sis = NovoSistema();
            // Id 2 opens the existing batch. The using block closes the form before the server is
            // read.
            using (var frm = new FrmDetalheLote(sis, 2))
            {
                frm.Show();
                var data = Achar<DateTimePicker>(frm, "dtpDataRepasse");
                Assert.True(data.Enabled);
                // The picker carries a date only when it is checked.
                data.Checked = true;
                data.Value = new DateTime(2026, 12, 20);
                // Yes answers the confirmation the save asks for.
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.Yes);
                Achar<Button>(frm, "btnSalvar").PerformClick();
            }
            Assert.Equal(new DateTime(2026, 12, 20), Convert.ToDateTime(Store("LoteRepasse/Listar?IdLoteRepasse=2").Rows[0]["DataRepasse"]).Date);

            using (var frm = new FrmDetalheLote(sis, 2))
            {
                frm.Show();
                // Once a payout date is stored the picker is disabled; btnAbrirLote reopens the
                // batch before the save.
                Assert.False(Achar<DateTimePicker>(frm, "dtpDataRepasse").Enabled);
                Achar<Button>(frm, "btnAbrirLote").PerformClick();
                Achar<Button>(frm, "btnSalvar").PerformClick();
            }
            // The date is null again on the server, so batch 2 is back to its seed state.
            Assert.Equal(DBNull.Value, Store("LoteRepasse/Listar?IdLoteRepasse=2").Rows[0]["DataRepasse"]);
        }

        [Fact]
        public void DetalheLote_FecharSalvandoSemParceiroMantemATelaAberta()
        {
            // Id 0 opens a new batch that has nothing saved.
            using (var frm = new FrmDetalheLote(NovoSistema(), 0))
            {
                frm.Show();
                // Makes a change on the form but chooses no partner, so closing asks whether to
                // save.
                Achar<ComboBox>(frm, "cboMedicoEncaminhador").SelectedIndex = 0;

                // "Save the changes?" is answered Yes; the missing-partner warning that follows is closed.
                AoAbrir("MessageBox", m =>
                {
                    AoAbrir("MessageBox", a => a.Close());
                    m.DialogResult = DialogResult.Yes;
                });
                // The save is refused for the missing partner, and that cancels the close: the
                // form stays visible and keeps its selection.
                frm.Close();

                Assert.True(frm.Visible);
                Assert.Equal(0, Achar<ComboBox>(frm, "cboMedicoEncaminhador").SelectedIndex);
                Achar<Button>(frm, "btnFechar").PerformClick();
                frm.Close();
            }
        }
    }
}
