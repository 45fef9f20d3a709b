/*
 * Searches payout lots through the Financeiro web service, filtered by lot number, a date range
 * and a partner, and shows them in gcLoteRepasse; the prescriptions of a lot go to
 * gcPrescricaoRepasse. Buttons open dialogs to create or edit a lot or to link prescriptions to
 * it, unlink the checked prescriptions, and delete a lot. After each change the lot list, or the
 * focused lot's prescriptions and total, is reloaded through PesquisarLotes,
 * CarregarPrescricoesLote and AtualizarTotalRepasseLoteSelecionado. The focused row of
 * gcvLoteRepasse is the state that the edit, link, unlink and delete actions read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace meltaNo.UserControls
{
	public partial class usrRepasseTerceiros : UserControl
	{
        #region Pesquisar Lotes
        private void PesquisarLotes()
        {
            Int32? IdLoteRepasse = null;
            DateTime? dataRepasseInicial = null;
            DateTime? dataRepasseFinal = null;
            Int32? IdAgendaSubClassificacao = null;

            // When validation fails the method returns before the grids are cleared, so the
            // previous results stay on screen.
            if (!validarFiltros())
                return;

            // Both grids and the total are cleared before the service call, so a null service or
            // null result leaves them empty rather than showing stale data.
            gcLoteRepasse.DataSource = null;
            gcPrescricaoRepasse.DataSource = null;
            AtualizarTotalRepasseLoteSelecionado(0);
            // An empty filter box leaves its value null, which goes to the service as no filter on
            // that field.
            if (this.txtNumeroLote.Text !=  String.Empty)             
                IdLoteRepasse = Convert.ToInt32(this.txtNumeroLote.Text);

            if (this.txtDataRepasseInicial.Text != String.Empty)
            {
                dataRepasseInicial = Convert.ToDateTime(this.txtDataRepasseInicial.Text);
                // With only the initial date filled, the final date copies it, so the search
                // covers that single day; a final date without an initial date is ignored because
                // this block never runs.
                if (this.txtDataRepasseFinal.Text != String.Empty)
                    dataRepasseFinal = Convert.ToDateTime(this.txtDataRepasseFinal.Text);
                else
                    dataRepasseFinal = dataRepasseInicial; 
            }

            // SelectedIndex -1 means no partner was chosen, so IdAgendaSubClassificacao stays
            // null.
            if (this.cboFiltroParceiro.SelectedIndex > -1)
            {
                    ItemCboFiltroParceiro item = (ItemCboFiltroParceiro)this.cboFiltroParceiro.SelectedItem;
                    IdAgendaSubClassificacao = item.IdAgendaSubClassificacao;
            }

            WebServiceFinanceiro.Financeiro ws = (WebServiceFinanceiro.Financeiro)_sistema.CriarWebService(typeof(WebServiceFinanceiro.Financeiro));
            if (ws != null)
            {
                DataTable dtLote = ws.CarregarLotesRepasse(_sistema.SessaoInfoGerar(), IdLoteRepasse, dataRepasseInicial,dataRepasseFinal, IdAgendaSubClassificacao);
                if (dtLote != null)
                {
                    gcLoteRepasse.DataSource = dtLote;
                    // When exactly one lot matches, its prescriptions are loaded at once; with
                    // zero or several lots the prescription grid stays empty until the user picks
                    // one.
                    if (dtLote.Rows.Count == 1)
                    {
                        IdLoteRepasse = Convert.ToInt32(dtLote.Rows[0]["IdLoteRepasse"]);
                        CarregarPrescricoesLote(Convert.ToInt32(IdLoteRepasse));
                    }
                }
            }
        }

       
        private void btnFiltrarLotes_Click(object sender, EventArgs e)
        {
            PesquisarLotes();
        }
        #endregion
        private void btnVincularPrescricoes_Click(object sender, EventArgs e)
        {
            // GetDataRow gives null when no lot row is focused, which leads to the message in the
            // else branch.
            DataRow linha = gcvLoteRepasse.GetDataRow(gcvLoteRepasse.FocusedRowHandle);
            if (linha != null)
            {
                frmSelecionarPrescricoesLote frm = new frmSelecionarPrescricoesLote(_sistema, linha);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The focused row is read again after the dialog closes, and its prescriptions
                    // and total are reloaded to show the new links.
                    DataRow lin = gcvLoteRepasse.GetDataRow(gcvLoteRepasse.FocusedRowHandle);
                    CarregarPrescricoesLote(Convert.ToInt32(lin["IdLoteRepasse"]));
                    AtualizarTotalRepasseLoteSelecionado(gcvLoteRepasse.FocusedRowHandle);
                    MessageBox.Show("As prescrições foram vinculadas ao lote com sucesso.", this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show("Primeiro é preciso selecionar um lote ou criar um novo lote se não houver nenhum.", this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnDesvincularPrescricao_Click(object sender, EventArgs e)
        {
            // With no check-state store the method does nothing.
            if (_unboundCheckValuesForGcvPrescricaoRepasse == null)
                return;

            DataRow loteRepasse = gcvLoteRepasse.GetDataRow(gcvLoteRepasse.FocusedRowHandle);
            if (loteRepasse == null)
                return;

            // The service receives a DataSet with two tables: LoteRepasse holds the one lot id,
            // and PrescricaoRepasse holds one row per checked prescription, with only IdPrescricao
            // filled.
            DataSet ds = new DataSet();

            DataTable dtLote = ds.Tables.Add("LoteRepasse");
            dtLote.Columns.Add(new DataColumn("IdLoteRepasse", typeof(Int32)));

            DataRow linha = dtLote.NewRow();
            linha["IdLoteRepasse"] = loteRepasse["IdLoteRepasse"];
            dtLote.Rows.Add(linha);
            // AcceptChanges marks each row Unchanged instead of Added before the DataSet is sent.
            linha.AcceptChanges();

            DataTable dt = ds.Tables.Add("PrescricaoRepasse");
            dt.Columns.Add(new DataColumn("IdLoteRepasse", typeof(Int32)));
            dt.Columns.Add(new DataColumn("IdPrescricao", typeof(Int32)));
            
            // The default button is No, so pressing Enter does not unlink anything.
            if (MessageBox.Show("Confirma a desvinculação das prescrições selecionadas?", this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Data row handles run from 0 to DataRowCount - 1, so only rows the view currently
                // holds are checked; if none are checked, the prescription table is sent empty.
                for (Int32 i = 0; i < gcvPrescricaoRepasse.DataRowCount; i++)
                {
                    DataRow rowPrescricao = gcvPrescricaoRepasse.GetDataRow(i);
                    if (isRowGcvPrescricaoRepasseChecked(rowPrescricao))
                    {
                        linha = dt.NewRow();
                        linha["IdPrescricao"] = rowPrescricao["IdPrescricao"];
                        dt.Rows.Add(linha);
                        linha.AcceptChanges();
                    }
                }

                WebServiceFinanceiro.Financeiro ws = (WebServiceFinanceiro.Financeiro)_sistema.CriarWebService(typeof(WebServiceFinanceiro.Financeiro));
                ws.VincularDesvincularPrescricaoDoLoteRepasse(_sistema.SessaoInfoGerar(), ds);

                CarregarPrescricoesLote(Convert.ToInt32(loteRepasse["IdLoteRepasse"]));
                AtualizarTotalRepasseLoteSelecionado(gcvLoteRepasse.FocusedRowHandle);
            }
        }

        private void btnIncluirLote_Click(object sender, EventArgs e)
        {
            // Id 0 opens the detail form for a new lot.
            FrmDetalheLote frm = new FrmDetalheLote(_sistema, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                PesquisarLotes();
            }
        }

        private void gcvLoteRepasse_DoubleClick(object sender, EventArgs e)
        {
            // A double-click edits only when the edit button is enabled, so it gets the same
            // permission as the button.
            if (btnAlterarLote.Enabled)
            {
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // The global mouse position is converted to grid coordinates so CalcHitInfo can
                // find the cell under the cursor.
                var pt = view.GridControl.PointToClient(Control.MousePosition);
                DoRowDoubleClick(view, pt);
            }
        }

        void DoRowDoubleClick(DevExpress.XtraGrid.Views.Grid.GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);
            // Only clicks on a data cell with a column open the editor; clicks on headers or empty
            // space do nothing.
            if (info.InRow || info.InRowCell)
            {
                if (info.Column != null)
                {
                    AlterarLote();
                }
            }
        }

        private void AlterarLote()
        {
            // The row handle is saved so the same position is refocused after the reload; if the
            // list order changes, that position may hold a different lot.
            var posicao = gcvLoteRepasse.FocusedRowHandle;
            DataRow loteRepasse = gcvLoteRepasse.GetDataRow(posicao);
            if (loteRepasse != null)
            {
                FrmDetalheLote frm = new FrmDetalheLote(_sistema, Convert.ToInt32(loteRepasse["IdLoteRepasse"]));
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PesquisarLotes();
                    gcvLoteRepasse.FocusedRowHandle = posicao;
                }
            }
        }

        private void btnAlterarLote_Click(object sender, EventArgs e)
        {
            AlterarLote();
        }

        private void btnExcluirLote_Click(object sender, EventArgs e)
        {
            DataRow loteRepasse = gcvLoteRepasse.GetDataRow(gcvLoteRepasse.FocusedRowHandle);
            if (loteRepasse != null)
            {
                Int32 IdLoteRepasse = Convert.ToInt32(loteRepasse["IdLoteRepasse"]);
                if (MessageBox.Show(String.Format("Confirma a exclusão do Lote {0:n0}?",IdLoteRepasse), this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    WebServiceFinanceiro.Financeiro ws = (WebServiceFinanceiro.Financeiro)_sistema.CriarWebService(typeof(WebServiceFinanceiro.Financeiro));
                    var qtdPrescricoes = ws.QuantidadePrescricoesLote(_sistema.SessaoInfoGerar(), IdLoteRepasse);
                    // A lot that already has a payout date cannot be deleted, even though the
                    // prescription count has already been fetched.
                    if (!Convert.IsDBNull(loteRepasse["DataRepasse"]))
                    {
                        MessageBox.Show("Não pode excluir o Lote pois já foi informada a Data de Repasse.", this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // A lot with any linked prescription is also refused, so only a lot with no
                    // payout date and no prescriptions reaches ExcluirLoteRepasse.
                    if (qtdPrescricoes > 0)
                    {
                        MessageBox.Show("Não pode excluir o Lote pois há prescrições vinculadas a ele.", this._sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The list is searched again with the current filters so the deleted lot
                    // disappears.
                    ws.ExcluirLoteRepasse(_sistema.SessaoInfoGerar(), IdLoteRepasse);
                    PesquisarLotes();
                }
            }
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The save button is hidden on tab index 1, and tab 0 reloads its data in the
            // background each time it is selected.
            this.btnSalvar.Visible = !(this.tabControl1.SelectedIndex == 1);
            if (this.tabControl1.SelectedIndex == 0)
                this.CarregarDadosWebServiceDeFormaAssincrona();
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor commits the checkbox value to the row at once, so
            // isRowGcvPrescricaoRepasseChecked sees the new state without the user leaving the
            // cell.
            gcvPrescricaoRepasse.PostEditor();
        }

        #region Utilidades
        private void bloquearLiberarMarcacaoLoteRepasse()
        {
        }
        #endregion

        private void gcvPrescricaoRepasse_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposing the components container releases the designer-created components along with
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
