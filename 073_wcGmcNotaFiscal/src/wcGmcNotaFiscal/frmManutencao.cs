/*
 * Lists invoices from a web service into a grid, filtered by period, clinic and checked situation
 * codes, and shows the items of the focused invoice below it. Actions on the focused invoice run
 * through modal forms opened by type name: cancel or uncancel, copy, reprint, renumber and edit.
 * For electronic service invoices there is printing, resending and XML export, using an HTTP
 * service that looks the invoice up by id. Two filter tabs share one grid. The field cCont records
 * which action list rdgAcaoNF is showing, and dsNotaFiscal1 holds a working copy of a row while it
 * is reprinted. After most actions, the grid is reloaded with the filters of the active tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RENSATO.Core.JSON;
using RENSATO.UI.WindowsServices.Communicator.EnvioLote;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using RENSATO.UI.WindowsServices.MapXML.Model;
using RENSATO.UI.WindowsServices.MapXML.Retorno;
using Sistema = ValreNia.Sistema.Sistema;

namespace wcGmcNotaFiscal
{
    public partial class frmManutencao : Inherited_Form
    {


        #region Enums

        /// <summary>
        /// Positions of items in rdgAcaoNF. Item 0 ("Cancelar") is never removed when the action
        /// list is rebuilt, so this index stays valid.
        /// </summary>
        private enum rdgAcaoIndexes
        {
            /// <summary>
            /// Index 0 is the item that lAtualizaLabels relabels "Descancelar" for cancelled
            /// invoices. Its value stays "Cancelar", so cmdConfirmar_Click still routes to the same
            /// case.
            /// </summary>
            Cancelar
        }

        #endregion Enums

        #region Fields

        /// <summary>
        /// 0 while rdgAcaoNF holds the first-tab actions, and 1 after xtraTabControl2_Click has
        /// swapped in the reduced second-tab list. It guards the swap so the RemoveAt calls run
        /// only once per visit to the second tab.
        /// </summary>
        private int cCont;

        #endregion Fields

        #region Constructors

        public frmManutencao(Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            // Controls must exist before the date, combo and tab setup below touches them.
            InitializeComponent();
            cSis = pSis;
            this.Text = "Manutenção de Notas Fiscais";
            DateTime lDataAtual = DateTime.Today;
            // Both filter tabs start with a one-month window ending today.
            dtePeriodoInicio.Text = lDataAtual.AddMonths(-1).ToShortDateString();
            dtePeriodoFim.Text = lDataAtual.ToShortDateString();
            dtePeriodoInicioTab2.Text = lDataAtual.AddMonths(-1).ToShortDateString();
            dtePeriodoFimTab2.Text = lDataAtual.ToShortDateString();
            lCarregaComboSituacao(ccbSituacao);
            lCarregaComboSituacao(ccbSituacaoTab2);
            // The clinic combos must be filled here, before lNotaFiscalNaoTratada, which reads
            // cbeClinica.SelectedItem.
            lCarregaComboClinica(cbeClinica);
            lCarregaComboClinica(cbeClinicaTab2);
            lVerificarRgdPeriodoPor();
            lVerificarRgdPeriodoTabDois();
            // The "UtilizaNFSE" clinic parameter chooses the action tab. With "S", the plain
            // maintenance tab is removed and the electronic-invoice tab kept; with any other
            // value, the reverse.
            if (cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
            {
                tcManutencao.TabPages.Remove(tpManutencao);
                lNotaFiscalNaoTratada();


            }
            else
            {
                tcManutencao.TabPages.Remove(tpNFE);
                lNotaFiscalNaoTratada();

            }


            NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            // Without permission, the "EditarNumero" action is dropped. xtraTabControl2_Click
            // later re-adds it only if it is still present, so the permission holds across tab
            // switches.
            bool canEdit = lNotaFiscal.VerificaPermissaoEdicaoNumeroNF(cSis.SessaoInfoGerar());
            if (!canEdit)
                rdgAcaoNF.Properties.Items.Remove(rdgAcaoNF.Properties.Items.GetItemByValue("EditarNumero"));
        }

        #endregion Constructors

        #region Properties
        

        /// <summary>
        /// Passes through to the base property. Sealing it means the assignment in the constructor
        /// cannot reach an override in a subclass.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Asks the service how many invoices of the clinic selected in the first-tab combo are
        /// still ungenerated, and writes that count into the second tab's caption.
        /// </summary>
        private void lNotaFiscalNaoTratada()
        {
            NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            // Needs cbeClinica to have a selected item. lCarregaComboClinica sets index 0 for that
            // purpose.
            int lResult = lNotaFiscal.GetNotasGeradas(cSis.SessaoInfoGerar(), Convert.ToInt32(((ComboItem) cbeClinica.SelectedItem).Valor));
            tpNotaNaoImpressa.Text = String.Format("( {0} ) Notas Fiscais Não Geradas", lResult);
        }

        private void gridContainerAll_ToolbarConsultaItemFecharClick(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void lCarregaComboSituacao(CheckedComboBoxEdit pSituacao)
        {
            NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            NotaFiscal.dsNotaFiscal.NotaFiscalIpIndicadorDataTable lSituacao = lNotaFiscal.GetSituacoesNotaFiscal(cSis.SessaoInfoGerar());
            // Each situation row becomes an unchecked entry, with Descricao shown and Dominio as
            // the value. lCarregaNotasFiscais later turns each checked value into a single char.
            foreach (NotaFiscal.dsNotaFiscal.NotaFiscalIpIndicadorRow lIndicadorRow in lSituacao.Rows)
                pSituacao.Properties.Items.Add(new ComboItem(lIndicadorRow.Descricao, lIndicadorRow.Dominio), false);
        }

        private void lCarregaComboClinica(ComboBoxEdit pClinica)
        {
            NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            NotaFiscal.dsNotaFiscal.ClinicaJoinPortadorDataTable lListaClinicas = lNotaFiscal.GetClinicas(cSis.SessaoInfoGerar());
            foreach (NotaFiscal.dsNotaFiscal.ClinicaJoinPortadorRow lIndicadorRow in lListaClinicas.Rows)
                pClinica.Properties.Items.Add(new ComboItem(lIndicadorRow.Clinica, lIndicadorRow.IdClinica));
            // Selects the first clinic so SelectedItem is never unset for later reads. An empty
            // clinic list leaves nothing to select.
            pClinica.SelectedIndex = 0;
        }

        private void lCarregaNotasFiscais(DateTime pDataInicio, DateTime pDataFim,
            CheckedComboBoxEdit pSituacao, ComboBoxEdit pClinica)
        {
            // -1 means no invoice to re-focus after reloading. lPosicionaLinha ignores ids below
            // 1.
            int lSelectecIdNF = -1;
            if (gridViewNotasFiscais.RowCount > 0)
                if (gridViewNotasFiscais.IsDataRow(gridViewNotasFiscais.FocusedRowHandle) && gridViewNotasFiscais.FocusedRowHandle != GridControl.AutoFilterRowHandle)
                    lSelectecIdNF = Convert.ToInt32(gridViewNotasFiscais.GetFocusedRowCellValue("IdNFiscal"));

            lLimparGrids();
            // Clearing focus before the reload lets the focused-row event fire again once
            // lPosicionaLinha restores the row.
            gridViewNotasFiscais.FocusedRowHandle = -1;
            DateTime xDataInicio = Convert.ToDateTime(pDataInicio);
            // Pushes the end date to 23:59:59 of the same day, so invoices stamped at any time on
            // the final day are included.
            DateTime xDataFim = new DateTime(Convert.ToDateTime(pDataFim).Year, Convert.ToDateTime(pDataFim).Month, Convert.ToDateTime(pDataFim).Day, 23, 59, 59);
            List<char> xSituacao = new List<char>();
            bool xPeriodoPorEmissao = false;
            pMensagemClearAll();

            // A start later than the end shows a warning and returns. The grids have already been
            // cleared at this point.
            if (xDataInicio.CompareTo(xDataFim) > 0)
            {
                System.Windows.Forms.MessageBox.Show("A data inicial do período não pode ser superior a data final", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only checked entries count. Each item value's Valor is converted to one char, so a
            // value such as "A" becomes 'A'.
            xSituacao.AddRange((from DevExpress.XtraEditors.Controls.CheckedListBoxItem lItem in pSituacao.Properties.Items
                    where lItem.CheckState == CheckState.Checked
                    select Convert.ToChar(((ComboItem) lItem.Value).Valor))
                .ToList());
            if (xSituacao.Count <= 0)
            {
                pMensagem("Selecione a situação", pSituacao, "Warning");
                return;
            }

            // Filtering by issue date happens only on the first tab, with "Emissao" (index 0)
            // chosen. The second tab always filters by registration date.
            if (tcFiltros.SelectedTabPageIndex == 0)
            {
                if (rdgPeriodoPor.SelectedIndex == 0)
                    xPeriodoPorEmissao = true;
            }

            NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            gridControlNotasFiscais.DataSource = lNotaFiscal.GetNotasFiscais(cSis.SessaoInfoGerar(), xDataInicio, xDataFim, Convert.ToInt32(((ComboItem) pClinica.SelectedItem).Valor), xSituacao.ToArray(), xPeriodoPorEmissao);
            // Restores focus to the invoice that was focused before the reload, when it is still
            // in the result.
            lPosicionaLinha(lSelectecIdNF);
            lAtualizaLabels();
        }

        private void lPosicionaLinha(int pSelectecIdNF)
        {
            // Skips the -1 sentinel and any non-positive id.
            if (pSelectecIdNF < 1)
                return;

            // Compares each row handle from 0 to RowCount-1 with the id and focuses the first
            // match. With no match, the focus set earlier stays.
            for (int lRow = 0; lRow < gridViewNotasFiscais.RowCount; lRow++)
                if (Convert.ToInt32(gridViewNotasFiscais.GetRowCellValue(lRow, "IdNFiscal")) == pSelectecIdNF)
                {
                    gridViewNotasFiscais.FocusedRowHandle = lRow;
                    return;
                }
        }

        private void lCarregaItensNotaFiscal()
        {
            // Only a real data row at handle 0 or above triggers a load. Otherwise the items grid
            // keeps whatever it held.
            if (gridViewNotasFiscais.FocusedRowHandle > -1 && gridViewNotasFiscais.IsDataRow(gridViewNotasFiscais.FocusedRowHandle))
            {
                NotaFiscal.NotaFiscal lNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                NotaFiscal.dsNotaFiscal.NotaFiscalItemDataTable lNotaFiscalItem =
                    lNotaFiscal.GetItensNotaFiscal(cSis.SessaoInfoGerar(), Convert.ToInt32(gridViewNotasFiscais.GetRowCellValue(gridViewNotasFiscais.FocusedRowHandle, "IdNFiscal")));
                gridControlItensNF.DataSource = lNotaFiscalItem;
            }
        }

        private void lLimparGrids()
        {
            // Clearing both grids keeps items from an old invoice from showing next to a new list.
            gridControlNotasFiscais.DataSource = null;
            gridControlItensNF.DataSource = null;
        }
        /// <summary>
        /// Consulta as notas da primeira aba (Notas Fiscais)
        /// </summary>
        private void cmdConsultar_Click(object sender, EventArgs e)
        {
            lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
        }
        /// <summary>
        /// Consulta as notas da aba Notas Não Impressas
        /// </summary>
        private void cmdConsultarTab2_Click(object sender, EventArgs e)
        {
            lCarregaNotasFiscais(dtePeriodoInicioTab2.DateTime, dtePeriodoFimTab2.DateTime, ccbSituacaoTab2, cbeClinicaTab2);
            // Replaces the service count written by lNotaFiscalNaoTratada with the number of rows
            // now in the grid.
            tpNotaNaoImpressa.Text = String.Format("( {0} ) Notas Fiscais Não Geradas", gridViewNotasFiscais.RowCount);
        }

        private void gridViewNotasFiscais_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Items are reloaded first, then the cancel action's caption is set to match the newly
            // focused invoice.
            lCarregaItensNotaFiscal();
            lAtualizaLabels();
        }

        private void lAtualizaLabels()
        {

            // Group rows and the auto-filter row have no data, so they are skipped.
            if (gridViewNotasFiscais.IsDataRow(gridViewNotasFiscais.FocusedRowHandle) && gridViewNotasFiscais.FocusedRowHandle != GridControl.AutoFilterRowHandle)
            {
                // A situation of "C" shows the first action as "Descancelar"; any other value
                // shows "Cancelar".
                rdgAcaoNF.Properties.Items[(int)rdgAcaoIndexes.Cancelar].Description = gridViewNotasFiscais.GetFocusedDataRow()["Situacao"].ToString() == "C" ? "Descancelar" : "Cancelar";
            }
        }

        private void cmdConfirmar_Click(object sender, EventArgs e)
        {

            pMensagemClearAll();

            #region Valida dados

            // A negative handle or a non-data row means no invoice is focused, so the click does
            // nothing.
            int lFocusedIndex = gridViewNotasFiscais.FocusedRowHandle;
            if (lFocusedIndex <= -1 || !gridViewNotasFiscais.IsDataRow(lFocusedIndex))
                return;

            if (rdgAcaoNF.SelectedIndex < 0)
            {
                pMensagem("Selecione o que deseja fazer com a nota", rdgAcaoNF, "Warning");
                return;
            }

            #endregion Valida dados

            // The cases are the item values, not the captions. That is why the relabelled first
            // item still matches "Cancelar".
            switch (rdgAcaoNF.Text)
            {
                case "Cancelar":
                    // The same action cancels an open invoice or uncancels one whose situation is
                    // "C".
                    if (gridViewNotasFiscais.GetRowCellValue(lFocusedIndex, "Situacao").ToString() == "C")
                        lDescancelaNF();
                    else
                        Cancela(lFocusedIndex);
                    break;
                case "Copiar":
                    lReimpressao(wcGmcNotaFiscal.NFAcoes.CopiarNF);
                    break;
                case "ReimprimirMesmoNumero":
                    lReimpressao(wcGmcNotaFiscal.NFAcoes.ReimprimirComMesmoNumero);
                    break;
                case "ReimprimirProximoNumero":
                    lReimpressao(wcGmcNotaFiscal.NFAcoes.ReimprimirComProximoNumero);
                    break;
                case "EditarNumero":
                    EditarNumeroNota();
                    break;
            }

            // Refreshes the ungenerated-invoice count in the second tab's caption after any
            // action.
            lNotaFiscalNaoTratada();
        }

        private void EditarNumeroNota()
        {
            if (!Validacao())
                return;

            ValreNia.Sistema.Parametros lParametros = new ValreNia.Sistema.Parametros();
            // The dialog gets the focused invoice id and is opened by its type name. A result of
            // OK means the number changed, so the list is reloaded with the first-tab filters.
            lParametros.pAddItemDados("IdNota", gridViewNotasFiscais.GetFocusedRowCellValue(colIdNFiscal));
            if (cSis.ShowFormDialogCS("RENSATO.UI.Windows.NotaFiscal.frmAlteraNr", lParametros) == DialogResult.OK)
                lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
        }

        private bool Validacao()
        {
            // Editing is allowed only when the invoice already has a non-zero number and its
            // situation is "I". For example, number 0 or situation "C" shows the notice and
            // returns false.
            if (Convert.ToInt32(gridViewNotasFiscais.GetFocusedRowCellValue(colNumero)) != 0 && gridViewNotasFiscais.GetFocusedRowCellValue(colSituacao).Equals("I"))
                return true;

            MessageBox.Show("A nota fiscal selecionada nao pode ser editada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void Cancela(int row)
        {
            // Both branches pass the same id, distribution flag and number. DataEmissao is added
            // only when it is not DBNull.
            if (cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
            {
                var lParametros = new ValreNia.Sistema.Parametros();
                lParametros.pAddItemDados("IdNFiscal", gridViewNotasFiscais.GetRowCellValue(row, "IdNFiscal"));
                lParametros.pAddItemDados("StDistribuido", gridViewNotasFiscais.GetRowCellValue(row, "StDistribuido"));
                lParametros.pAddItemDados("NumeroNF", gridViewNotasFiscais.GetRowCellValue(row, "Numero"));
                if (!Convert.IsDBNull(gridViewNotasFiscais.GetRowCellValue(row, "DataEmissao")))
                    lParametros.pAddItemDados("DataEmissao", gridViewNotasFiscais.GetRowCellValue(row, "DataEmissao"));

                // For electronic invoices, the service record is attached as "NFSe" when
                // RetornaLinhaSelecionada yields one.
                var lNfse = RetornaLinhaSelecionada(gridViewNotasFiscais);
                if (lNfse != null)
                    lParametros.pAddItemDados("NFSe", lNfse);

                if (cSis.ShowFormDialogCS("wcGmcNotaFiscal.frmCancelarNF", lParametros) == DialogResult.OK)
                {
                    MessageBox.Show("A Nota Fiscal de Serviço Eletrônica foi cancelada com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This branch reloads with the first-tab filters regardless of the active tab.
                    // The other branch picks the filters of the active tab.
                    lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
                }

            }
            else
            {
                var lParametros = new ValreNia.Sistema.Parametros();

                lParametros.pAddItemDados("IdNFiscal", gridViewNotasFiscais.GetRowCellValue(row, "IdNFiscal"));
                lParametros.pAddItemDados("StDistribuido", gridViewNotasFiscais.GetRowCellValue(row, "StDistribuido"));
                lParametros.pAddItemDados("NumeroNF", gridViewNotasFiscais.GetRowCellValue(row, "Numero"));
                if (!Convert.IsDBNull(gridViewNotasFiscais.GetRowCellValue(row, "DataEmissao")))
                    lParametros.pAddItemDados("DataEmissao", gridViewNotasFiscais.GetRowCellValue(row, "DataEmissao"));
                if (cSis.ShowFormDialogCS("wcGmcNotaFiscal.frmCancelarNF", lParametros) == DialogResult.OK)
                    if (tcFiltros.SelectedTabPageIndex == 0)
                        lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
                    else
                        lCarregaNotasFiscais(dtePeriodoInicioTab2.DateTime, dtePeriodoFimTab2.DateTime, ccbSituacaoTab2, cbeClinicaTab2);
            }
        }

        private void lDescancelaNF()
        {
            try
            {

                // Button2 makes "No" the default, so pressing Enter does not uncancel.
                if (pMensagem("Descancelar Nota Fiscal Selecionada?", pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;


                this.Cursor = Cursors.WaitCursor;
                DataRow lDataRow = gridViewNotasFiscais.GetFocusedDataRow();
                // An invoice that already has a number goes back to "I"; one with number 0 goes
                // back to "A".
                string lSituacao = Convert.ToInt32(lDataRow["Numero"]) > 0 ? "I" : "A";
                NotaFiscal.NotaFiscal lNotaFiscalService = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                lNotaFiscalService.UpdateSituacao(cSis.SessaoInfoGerar(), Convert.ToInt32(lDataRow["IdNFiscal"]), lSituacao);

                if (tcFiltros.SelectedTabPageIndex == 0)
                    lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
                else
                    lCarregaNotasFiscais(dtePeriodoInicioTab2.DateTime, dtePeriodoFimTab2.DateTime, ccbSituacaoTab2, cbeClinicaTab2);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is restored before the error is wrapped and rethrown, so a failed
                // service call does not leave the wait cursor on.
                this.Cursor = Cursors.Default;
                throw new Exception("Erro ao descancelar nota fiscal.", ex);
            }
        }

        private void lReimpressao(wcGmcNotaFiscal.NFAcoes pAcao)
        {
            DataRow lDataRow = gridViewNotasFiscais.GetFocusedDataRow();

            // Reprinting with the same number is refused for cancelled invoices and for invoices
            // with number 0. The other actions accept both.
            if (pAcao == wcGmcNotaFiscal.NFAcoes.ReimprimirComMesmoNumero && lDataRow["Situacao"].ToString() == "C")
            {
                pMensagem("Não é possível reimprimir com o mesmo número pois a NF está cancelada.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (pAcao == wcGmcNotaFiscal.NFAcoes.ReimprimirComMesmoNumero && Convert.ToInt32(lDataRow["Numero"]) == 0)
            {
                pMensagem("Não é possível reimprimir com o mesmo número pois a NF não tem número.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // dsNotaFiscal1 is reused as a working copy. It is cleared so it holds only the
            // focused invoice at row 0, and its items are rebuilt from the items grid.
            dsNotaFiscal1.NotaFiscal.Clear();
            dsNotaFiscal1.NotaFiscal.ImportRow(lDataRow);
            lNotaFiscalItem(dsNotaFiscal1.NotaFiscal[0].IdNFiscal);

            bool lAdded = true;

            // Printing with the next number on an invoice still numbered 0 sets lAdded to false:
            // that invoice gets its first number in place. A numbered invoice, or a copy, is saved
            // as a new invoice instead.
            if (pAcao == wcGmcNotaFiscal.NFAcoes.ReimprimirComProximoNumero)
                if (dsNotaFiscal1.NotaFiscal[0].Numero == 0)
                    lAdded = false;

            ValreNia.Sistema.Parametros lParametros = new ValreNia.Sistema.Parametros();
            ValreNia.Sistema.Parametros lRetorno = new ValreNia.Sistema.Parametros();

            lParametros.pAddItemDados("DsNotaFiscal", dsNotaFiscal1);
            lParametros.pAddItemDados("Acao", pAcao);
            lParametros.pAddItemDados("IdClinica", Convert.ToInt32(dsNotaFiscal1.NotaFiscal[0].IdClinica));
            
            this.Cursor = Cursors.Default;

            // For the same-number reprint, nothing is saved after the print dialog returns OK.
            if (cSis.ShowFormDialogCS("wcGmcNotaFiscal.frmImprimir", lParametros, ref lRetorno) == DialogResult.OK)
                if (pAcao != wcGmcNotaFiscal.NFAcoes.ReimprimirComMesmoNumero)
                {
                    // The number chosen in the dialog comes back through lRetorno under
                    // "NumeroNF".
                    dsNotaFiscal1.NotaFiscal[0].Numero = Convert.ToInt32(lRetorno.pGetItemDados("NumeroNF").Valor);
                    // DataRow.SetAdded and SetModified work only on unchanged rows, so pending
                    // changes are accepted first.
                    dsNotaFiscal1.NotaFiscal[0].AcceptChanges();
                    if (lAdded)
                    {
                        // As an added row with added items, the invoice is inserted as a new
                        // record. For example, a reprint of invoice number 120 is saved as another
                        // invoice carrying the returned number.
                        dsNotaFiscal1.NotaFiscal[0].SetAdded();

                        for (int xItem = 0; xItem < dsNotaFiscal1.NotaFiscalItem.Rows.Count; xItem++)
                        {
                            dsNotaFiscal1.NotaFiscalItem[xItem].AcceptChanges();
                            dsNotaFiscal1.NotaFiscalItem[xItem].SetAdded();
                        }
                    }
                    else
                    {
                        dsNotaFiscal1.NotaFiscal[0].SetModified();
                        // The items rebuilt from the grid are the ones already stored, so they
                        // are not sent again.
                        dsNotaFiscal1.NotaFiscalItem.AcceptChanges();
                    }

                    // Every saved result starts in situation "A". The grid is then reloaded with
                    // the filters of the active tab.
                    dsNotaFiscal1.NotaFiscal[0].Situacao = "A";
                    wcGmcNotaFiscal.NotaFiscalUtils.GravaNotaFiscal(cSis, ref dsNotaFiscal1);
                    if (tcFiltros.SelectedTabPageIndex == 0)
                        lCarregaNotasFiscais(dtePeriodoInicio.DateTime, dtePeriodoFim.DateTime, ccbSituacao, cbeClinica);
                    else
                        lCarregaNotasFiscais(dtePeriodoInicioTab2.DateTime, dtePeriodoFimTab2.DateTime, ccbSituacaoTab2, cbeClinicaTab2);
                }
        }

        private void lNotaFiscalItem(int pIdNFiscal)
        {
            // Rebuilds the items from the items grid, not from the service, so the copy matches
            // what the user sees.
            dsNotaFiscal1.NotaFiscalItem.Clear();

            // A missing items source shows an error and leaves the item table empty. lReimpressao
            // still goes on with no items.
            if (gridViewItensNF.DataSource == null)
            {
                pMensagem("Houve um erro ao carregar os itens da nota fiscal. Caso o erro prossiga, contate a equipe de suporte.", pMessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            foreach (DataRowView lDataRowView in (DataView)gridViewItensNF.DataSource)
            {
                // Each new item takes only the description, the value and the given invoice id.
                // The original item id is not copied, so a new one is assigned.
                NotaFiscal.dsNotaFiscal.NotaFiscalItemRow lNotaFiscalItemRow = dsNotaFiscal1.NotaFiscalItem.NewNotaFiscalItemRow();
                lNotaFiscalItemRow.Descricao = lDataRowView["Descricao"].ToString();
                lNotaFiscalItemRow.Valor = Convert.ToDecimal(lDataRowView["Valor"]);
                lNotaFiscalItemRow.IdNFiscal = pIdNFiscal;
                dsNotaFiscal1.NotaFiscalItem.AddNotaFiscalItemRow(lNotaFiscalItemRow);
            }
        }

        /// <summary>
        /// Prepares the second tab's situation list. The "I" entry is disabled, the "A" entry is
        /// checked, and all other entries are enabled.
        /// </summary>
        public void lVerificarRgdPeriodoTabDois()
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem lItem in ccbSituacaoTab2.Properties.Items)
            {
                if (((ComboItem)lItem.Value).Valor.ToString().Equals("I"))
                {
                    // When the edit text contains "Impressa", its first eight characters are
                    // dropped before the "I" entry is disabled.
                    string lRemoveImpressa = ccbSituacaoTab2.EditValue.ToString().Contains("Impressa") ? ccbSituacaoTab2.EditValue.ToString().Remove(0, 8) : ccbSituacaoTab2.EditValue.ToString();
                    ccbSituacaoTab2.SetEditValue(lRemoveImpressa);
                    lItem.Enabled = false;
                }
                else if (((ComboItem)lItem.Value).Valor.ToString().Equals("A"))
                {
                    lItem.CheckState = CheckState.Checked;
                }
                else
                {
                    lItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// In the first tab, the "A" entry is disabled while the period is by issue date and
        /// enabled for registration date. When disabled, its caption is trimmed from the edit text
        /// the same way.
        /// </summary>
        public void lVerificarRgdPeriodoPor()
        {

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem lItem in ccbSituacao.Properties.Items)
            {
                if (((ComboItem)lItem.Value).Valor.ToString().Equals("A"))
                {
                    if (rdgPeriodoPor.EditValue.ToString().Equals("Emissao"))
                    {
                        string lRemoveAberta = ccbSituacao.EditValue.ToString().Contains("Aberta") ? ccbSituacao.EditValue.ToString().Remove(0, 8) : ccbSituacao.EditValue.ToString();
                        ccbSituacao.SetEditValue(lRemoveAberta);
                        lItem.Enabled = false;
                    }
                    else
                        lItem.Enabled = true;
                }
            }
        }

        private void lCarregaListaNotasNaoImpressas()
        {
            // The second-tab list always covers the last three months up to now, whatever the date
            // editors show.
            DateTime lPeriodoInicio = DateTime.Now.AddMonths(-3);
            DateTime lPeriodoFim = DateTime.Now;
            CheckedComboBoxEdit lCheckCombo = new CheckedComboBoxEdit();
            // A throwaway combo with one checked entry of value "A" makes lCarregaNotasFiscais
            // filter on situation 'A' alone.
            lCheckCombo.Properties.Items.Add(new ComboItem("T", "A"), true);

            lCarregaNotasFiscais(lPeriodoInicio, lPeriodoFim, lCheckCombo, cbeClinicaTab2);
        }

        private void xtraTabControl2_Click(object sender, EventArgs e)
        {
            // Entering tab 1 loads its list. The first time, it also cuts rdgAcaoNF down to the
            // cancel action, the number edit if allowed, and a "print with next number" action.
            if (tcFiltros.SelectedTabPageIndex == 1)
            {
                lCarregaListaNotasNaoImpressas();

                if (cCont == 0)
                {
                    // Starting from [Cancelar, Copiar, ReimprimirMesmoNumero,
                    // ReimprimirProximoNumero, EditarNumero], RemoveAt(2), RemoveAt(1) and
                    // RemoveAt(1) leave [Cancelar, EditarNumero]. The next line then appends
                    // ReimprimirProximoNumero.
                    rdgAcaoNF.Properties.Items.RemoveAt(2);
                    rdgAcaoNF.Properties.Items.RemoveAt(1);
                    rdgAcaoNF.Properties.Items.RemoveAt(1);

                    RadioGroupItem lReimprimir = new RadioGroupItem("ReimprimirProximoNumero", "Imprimir com o próximo número (+1)");
                    rdgAcaoNF.Properties.Items.Add(lReimprimir);
                    cCont++;
                }

            }
            else
            {
                // Leaving tab 1 restores the first-tab action list once, and clears the grids so
                // the second tab's results are not acted on.
                if (cCont != 0)
                {
                    RadioGroupItem lCopiar = new RadioGroupItem("Copiar", "Copiar Nota Fiscal");
                    RadioGroupItem lReimprimirMesmoN = new RadioGroupItem("ReimprimirMesmoNumero", "Reimprimir com o mesmo número (o mesmo)");
                    RadioGroupItem lReimprimir = new RadioGroupItem("ReimprimirProximoNumero", "Reimprimir com o próximo número (+1)");
                    RadioGroupItem lEditarNota = new RadioGroupItem("EditarNumero", "Editar Número");

                    // Every item after Cancelar is removed. The first-tab actions are then
                    // re-added after Cancelar, with EditarNumero only if it was present.
                    bool lPodeEditar = rdgAcaoNF.Properties.Items.GetItemByValue("EditarNumero") != null;
                    while (rdgAcaoNF.Properties.Items.Count > 1)
                        rdgAcaoNF.Properties.Items.RemoveAt(1);
                    rdgAcaoNF.Properties.Items.Add(lCopiar);
                    rdgAcaoNF.Properties.Items.Add(lReimprimirMesmoN);
                    rdgAcaoNF.Properties.Items.Add(lReimprimir);
                    if (lPodeEditar)
                        rdgAcaoNF.Properties.Items.Add(lEditarNota);

                    lLimparGrids();
                    cCont = 0;
                }

            }
            lNotaFiscalNaoTratada();
        }

        private void gridContainerNotas_ToolbarConsultaItemEditarClick(object sender, ToolBarConsultaSelectedRow e)
        {

            // Invoices that have an electronic service record are never edited here. The lookup
            // reads the focused row's id before the row checks below.
            if (!TemNotaFiscalEletronica())
            {
                #region Valida dados

                int lFocusedIndex = gridViewNotasFiscais.FocusedRowHandle;
                if (lFocusedIndex <= -1 || !gridViewNotasFiscais.IsDataRow(lFocusedIndex))
                    return;

                #endregion Valida dados

                // Only invoices whose situation is neither "C" nor "I" can be edited.
                if ((gridViewNotasFiscais.GetRowCellValue(lFocusedIndex, "Situacao").ToString() != "C") && (gridViewNotasFiscais.GetRowCellValue(lFocusedIndex, "Situacao").ToString() != "I"))
                {
                    ValreNia.Sistema.Parametros lParametros = new ValreNia.Sistema.Parametros();
                    lParametros.pAddItemDados("IdPortador", gridViewNotasFiscais.GetRowCellValue(lFocusedIndex, "IdPortador"));
                    lParametros.pAddItemDados("IdNFiscal", gridViewNotasFiscais.GetRowCellValue(lFocusedIndex, "IdNFiscal"));
                    
                    // The same parameter object is passed in and received back. A result of OK
                    // reloads the three-month second-tab list and the caption count.
                    if (cSis.ShowFormDialogCS("wcGmcNotaFiscal.frmNovaNota", lParametros, ref lParametros) == DialogResult.OK)
                    {
                        lCarregaListaNotasNaoImpressas();
                        lNotaFiscalNaoTratada();
                    }

                }
                else
                {
                      pMensagem("Não é possível editar notas impressas ou canceladas.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

            }
            else
            {
                pMensagem("Não é possível editar Notas Fiscais Eletrônicas.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private bool TemNotaFiscalEletronica()
        {
            // Returns true only when the service finds a record for the focused invoice id. A
            // request error shows its message and gives false.
            RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica lNfse = null;
            RENSATO.Core.Http.HttpClientRequest lRequest = RENSATO.Core.Http.HttpClientTask.CreateRequest(cSis, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", RENSATO.Core.Http.HttpMethod.Get,
                                                           gridViewNotasFiscais.GetFocusedRowCellValue("IdNFiscal").ToString());
            if (lRequest.HasError)
                System.Windows.Forms.MessageBox.Show(lRequest.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                lNfse = RENSATO.Core.JSON.JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica>(lRequest.Result);

            return lNfse != null;
        }

        private void gridContainerNotas_ToolbarConsultaItemNovoClick(object sender, System.EventArgs e)
        {
            ValreNia.Sistema.Parametros lParam = new ValreNia.Sistema.Parametros();
            // Opens an empty invoice form with "IncluirPortador" set. The grid is not reloaded
            // afterwards.
            lParam.pAddItemDados("IncluirPortador", true);
            frmNovaNota lFormCadastroPaciente = new frmNovaNota(cSis, lParam);
            lFormCadastroPaciente.ShowDialog();
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // Acts only when the clinic uses NFSE. The "Reimpressao" option and the separator line
            // are created disabled, so only "Cancelar" and "Impressao" are handled.
            if (cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
            {
                switch (rgOpcao.Text)
                {
                    case "Cancelar":
                        Cancela(gridViewNotasFiscais.FocusedRowHandle);
                        break;
                    case "Impressao":
                        ImpressaoNFSe();
                        break;

                }

            }
        }

        private void ImpressaoNFSe()
        {

            // Prints whatever RetornaLinhaSelecionada returns, including null when no row is
            // focused.
            var nfse = RetornaLinhaSelecionada(gridViewNotasFiscais);


            var imprimirNfse = new RENSATO.UI.Windows.NotaFiscal.Impressao.rptImpressaoRPS() { Sistema = cSis, NFSe = nfse };
            imprimirNfse.Imprimir();

        }

        public RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica
            RetornaLinhaSelecionada(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            // Verifica se tem linha selecionada

            if (TemLinhaSelecionada(grid))
            {

                // Returns null when no row is focused. On a request error, the message is shown
                // and a new, empty instance is returned instead of null.
                var linhaSelecionada = grid.GetFocusedDataRow();
                var request = RENSATO.Core.Http.HttpClientTask.CreateRequest(cSis, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", RENSATO.Core.Http.HttpMethod.Get,
                    linhaSelecionada["IdNFiscal"].ToString());
                RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica lNfse = new RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica();
                if (request.HasError)
                    System.Windows.Forms.MessageBox.Show(request.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    lNfse = RENSATO.Core.JSON.JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica>(request.Result);

                return lNfse;
            }

            return null;
        }

        /// <summary>
        /// A row counts as selected when the focused handle maps to a data row.
        /// </summary>
        private bool TemLinhaSelecionada(DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            // Verifica se alguma coisa foi selecionada
            if (grid.GetFocusedDataRow() != null) return true;

            return false;
        }

        private void btnReenviar_Click(object sender, EventArgs e)
        {
            ReenviarXML();
        }

        private void ReenviarXML()
        {
            int NumeroNota = 0;

            // The id is the first column of the first selected row. With no selection it stays 0,
            // and the "select an invoice" error is shown.
            if (gridViewNotasFiscais.SelectedRowsCount > 0)
                NumeroNota = Convert.ToInt32(((DataRowView)gridViewNotasFiscais.GetRow(gridViewNotasFiscais.GetSelectedRows()[0]))[0]);

            if (NumeroNota > 0)
            {
                var request = RENSATO.Core.Http.HttpClientTask.CreateRequest(cSis, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", RENSATO.Core.Http.HttpMethod.Get,
                    NumeroNota.ToString());
                if (request.HasError)
                {
                    MessageBox.Show(request.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var nfse = RENSATO.Core.JSON.JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica>(request.Result);

                if (nfse == null)
                    return;

                // An invoice that already has an XML file name is refused with a warning and is
                // not sent again.
                if (!String.IsNullOrWhiteSpace(nfse.NomeArquivoXML))
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Não será possível reenviar a nota fiscal, pois já foi aprovada.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Warning);
                    return;
                }

                var envioLote = new RENSATO.UI.WindowsServices.Communicator.EnvioLote.EnviarLoteRPS(cSis);
                // A non-empty reply is processed as a batch-send return and then shown to the
                // user. An empty reply ends silently.
                var retorno = envioLote.EnviarRetornar(nfse);

                if (!String.IsNullOrWhiteSpace(retorno))
                {
                    var tratarRetorno =
                        new RENSATO.UI.WindowsServices.MapXML.Retorno.TratarRetorno(cSis, nfse);

                    tratarRetorno.TrataRetornoLoteRps(retorno, TipoRetorno.EnviarLoteRps);

                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Nota enviada com sucesso. Segue Retorno.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information, retorno);
                }
            }
            else
            {
                MessageBox.Show("Você deve selecionar uma Nota Fiscal antes de Continuar.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            int NumeroNota = 0;

            // Finds the invoice the same way as ReenviarXML: the first column of the first
            // selected row, with 0 meaning none.
            if (gridViewNotasFiscais.SelectedRowsCount > 0)
                NumeroNota = Convert.ToInt32(((DataRowView)gridViewNotasFiscais.GetRow(gridViewNotasFiscais.GetSelectedRows()[0]))[0]);

            if (NumeroNota > 0)
            {
                var request = RENSATO.Core.Http.HttpClientTask.CreateRequest(cSis, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", RENSATO.Core.Http.HttpMethod.Get,
                    NumeroNota.ToString());

                if (request.HasError)
                {
                    MessageBox.Show(request.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var nfse = RENSATO.Core.JSON.JSONUtil.Deserialize<RENSATO.Entities.Gemed.Faturamento.Entities.NotaFiscalServicoEletronica>(request.Result);

                if (nfse == null)
                    return;

                var montarXml = new RENSATO.UI.WindowsServices.MapXML.Montagem.EnvioRPS();

                // The XML is built from the service record, whether or not it was sent before.
                var xmlGerar = montarXml.MontarXmlEnvio(nfse, true, 1);

                SaveFileDialog dialog = new SaveFileDialog()
                {
                    AddExtension = true,
                    CheckPathExists = true,
                    DefaultExt = ".xml",
                    Filter = "XML File|*.xml",
                    Title = "Gravar arquivo XML"
                };

                // Cancelling the save dialog returns without writing a file or showing a message.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                // Overwrites any existing file at the chosen path.
                System.IO.File.WriteAllText(dialog.FileName, xmlGerar);

                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Xml salvo com sucesso.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Você deve selecionar uma Nota Fiscal antes de Continuar.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion Methods
    }
}
