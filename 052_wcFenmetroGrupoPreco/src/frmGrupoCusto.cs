/*
 * Lets the user edit price groups (convênio, plano, description), their validity periods with a CH
 * value, the exams linked to each group and the clinics that use it, with all reads and writes
 * going through services created by cSis. Focusing a row in gridViewPrecoCH calls CarregaGrids,
 * which loads the three detail panes for that row's IdGrupoPreco and stores the id in
 * cIdGrupoPreco. Groups and periods are saved as whole tables by lGravaPrecoCH and lGravaVigencia.
 * Each first forces the grid to end its edit so ValidateRow sets a cancel flag, then reads and
 * clears that flag before calling the service. Clinic ticks are written at once, and the Tag value
 * "NAO" mutes them while the list is filled by code. Deleting a group only sets Status to "I" and
 * saves, and restoring sets "A"; changing row or closing the form asks about unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;

using ValreNia.Sistema;

public partial class frmGrupoCusto : Inherited_Form
{
    /// <summary>
    /// Id of the group whose clinic links the checked list writes. It starts as the IdGrupoPreco
    /// parameter, or 0 when that is absent, and CarregaGrids replaces it each time it loads a data
    /// row.
    /// </summary>
    private Int32 cIdGrupoPreco;
    /// <summary>
    /// True when the latest gridViewPrecoCH_ValidateRow failed. lGravaPrecoCH reads it right after
    /// forcing EndEdit and resets it, so one failed validation skips exactly one save.
    /// </summary>
    private bool cCancelarGravacaoGrupoPreco;
    /// <summary>
    /// The same flag for the validity grid, written by gridViewVigencia_ValidateRow and read and
    /// reset by lGravaVigencia.
    /// </summary>
    private bool cCancelarGravacaoVigencia;

    /// <summary>
    /// Builds the controls and loads the two lookup lists: active convênios and clinics with status
    /// "A". The groups themselves are loaded later, by the Shown handler.
    /// </summary>
    public frmGrupoCusto(
          ValreNia.Sistema.Sistema pSis
        , Parametros pParametros
    )
    {
        this.InitializeComponent();
        cSis = pSis;

        // The detail grids stay disabled until CarregaGrids finds a data row to load.
        grdVigencia.Enabled = false;
        grdExames.Enabled = false;
        lCarregaComboConvenio();
        lCarregaComboClinica();

        // 0 means no group was passed in; Convert.ToInt32 throws if the passed value is not
        // numeric.
        cIdGrupoPreco = 0;
        if (pParametros != null && pParametros.pContainsItemDados("IdGrupoPreco"))
        {
            cIdGrupoPreco = Convert.ToInt32(pParametros.pGetItemDados("IdGrupoPreco").Valor);
        }
        // Checa Permissão dos ContainerControls
        gridContainerPrecoCH.ChecarPermissoes(cSis, "wcFenmetroGrupoPreco.frmGrupoCusto");
        gridContainerVigencia.ChecarPermissoes(cSis, "wcFenmetroGrupoPreco.frmGrupoCusto");
        gridContainerExames.ChecarPermissoes(cSis, "wcFenmetroGrupoPreco.frmGrupoCusto");
        this.WindowState = FormWindowState.Maximized;
    }

    /// <summary>
    /// The constructor only fills the lookups, so the group list first appears here, once the form
    /// is on screen.
    /// </summary>
    private void frmGrupoCusto_Shown(object sender, EventArgs e)
    {
        lCarregaGrupoPreco();
    }

    /// <summary>
    /// Reloads every group from the service and rebinds the grid, then refocuses the row holding
    /// the id that had focus before. For example, if group 7 had focus at row 3 and now sits at row
    /// 5 after the reload, row 5 is focused. If group 7 is not found, focus stays wherever the new
    /// binding put it. Errors are rethrown wrapped, after the cursor is reset.
    /// </summary>
    private void lCarregaGrupoPreco()
    {
        int idGrupoPrecoSelecionado;
        try
        {
            Cursor = Cursors.WaitCursor;
            // -1 marks "nothing to restore"; the search below runs only for ids above -1.
            if (gridViewPrecoCH.RowCount == 0)
            {
                idGrupoPrecoSelecionado = -1;
            }
            else
            {
                idGrupoPrecoSelecionado = Convert.ToInt32(gridViewPrecoCH.GetDataRow(gridViewPrecoCH.FocusedRowHandle)["IdGrupoPreco"]);
            }
            wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco wsGrupoPreco = (wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco));
            wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoDataTable dtGrupoPreco = wsGrupoPreco.GetGrupoPreco(cSis.SessaoInfoGerar());
            gridContainerPrecoCH.DataSource = dtGrupoPreco;
            if (idGrupoPrecoSelecionado>-1)
                for (int i = 0; i < gridViewPrecoCH.RowCount; i++)
                {
                    // Scans row handles 0 to RowCount-1 and stops at the first matching id.
                    if (Convert.ToInt32(gridViewPrecoCH.GetDataRow(i)["IdGrupoPreco"]) == idGrupoPrecoSelecionado)
                    {
                        gridViewPrecoCH.FocusedRowHandle = i;
                        break;
                    }
                }
            Cursor = Cursors.Default;
        }
        catch (Exception Err)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar Grupo Preço.", Err);
        }
    }
    
    /// <summary>
    /// Replaces the validity grid's table with a fresh one from the service, so any unsaved period
    /// edits in the old table are no longer shown.
    /// </summary>
    private void lCarregaGrupoPrecoVigencia(Int32 pIdGrupoPreco)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco wsGrupoPreco = (wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco));
            wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoVigenciaDataTable dtVigencia = wsGrupoPreco.GetGrupoPrecoVigencia(cSis.SessaoInfoGerar(), pIdGrupoPreco);
            gridContainerVigencia.DataSource = dtVigencia;
            Cursor = Cursors.Default;

        }
        catch (Exception Err)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao carregar GrupoPrecoVigencia.", Err);        
        }
    }

    private void lCarregaGrupoPrecoExames(Int32 pIdGrupoPreco)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco wsGrupoPreco = (wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco));
            wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoExamesJoinDataTable dtExames = wsGrupoPreco.GetExamesByGrupoPreco(cSis.SessaoInfoGerar(), pIdGrupoPreco);
            gridContainerExames.DataSource = dtExames;
            if (gridViewExames.RowCount > 0)
            {
                colDescricao1.Caption = "Específico para os exames abaixo";
            }
            else
            {
                colDescricao1.Caption = "Aplicado para todos os exames";
            }
            
            Cursor = Cursors.Default;
        }
        catch (Exception Err)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar Grupo Preço Exames.", Err);
        }
    }

    /// <summary>
    /// Called from FocusedRowChanged and after a filter change. A non-data handle (group row,
    /// new-item row, negative handle) hides the panes and clears their sources. A row still in
    /// state Added has not been saved, so its panes are hidden too, which uncovers the "Primeiro
    /// Salve" labels docked beneath them. Any data row enables the grids and reloads exams, periods
    /// and clinics for its IdGrupoPreco.
    /// </summary>
    private void CarregaGrids(Int32 linhaSelecionada)
    {
        if (gridViewPrecoCH.IsDataRow(linhaSelecionada))
        {
            // Reads the focused row, which is the same row as linhaSelecionada in both callers.
            if (gridViewPrecoCH.GetFocusedDataRow().RowState == DataRowState.Added)
            {
                gridContainerVigencia.Visible=false;
                gridContainerExames.Visible = false;
                gridContainerVigencia.DataSource = null;
                gridContainerExames.DataSource = null;              
                cblClinicas.Visible = false;
            }
            else
            {
                gridContainerVigencia.Visible=true;
                gridContainerExames.Visible = true;
                cblClinicas.Visible = true;
            }
            grdVigencia.Enabled = true;
            grdExames.Enabled = true;
            lCarregaGrupoPrecoExames(Convert.ToInt32(gridViewPrecoCH.GetDataRow(linhaSelecionada)["IdGrupoPreco"]));
            lCarregaGrupoPrecoVigencia(Convert.ToInt32(gridViewPrecoCH.GetDataRow(linhaSelecionada)["IdGrupoPreco"]));
            lCarregaGrupoPrecoClinica(Convert.ToInt32(gridViewPrecoCH.GetDataRow(linhaSelecionada)["IdGrupoPreco"]));
            // Set only after the clinic list is filled. During that fill ItemCheck is muted by the
            // Tag, so no link is written with the previous group's id.
            cIdGrupoPreco = Convert.ToInt32(gridViewPrecoCH.GetRowCellValue(linhaSelecionada, "IdGrupoPreco"));
        }
        else
        {
            gridContainerVigencia.Visible = false;
            gridContainerExames.Visible = false;
            cblClinicas.Visible = false;
            gridContainerVigencia.DataSource = null;
            gridContainerExames.DataSource = null;
        }
    }

    /// <summary>
    /// IdClinica is the item value that cblClinicas_ItemCheck and lCarregaGrupoPrecoClinica compare
    /// against.
    /// </summary>
    private void lCarregaComboClinica()
    {
        wcFenmetroGrupoPreco.Portador.dsPortador.ClinicaExtDataTable dtClinica = ((wcFenmetroGrupoPreco.Portador.Portador)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.Portador.Portador))).GetClinicaJoinPortadorByStatus(cSis.SessaoInfoGerar(), "A");
        cblClinicas.DataSource = dtClinica;
        cblClinicas.DisplayMember = "FantasiaApelido";
        cblClinicas.ValueMember = "IdClinica";
    }

    /// <summary>
    /// Feeds the lookup editor of the Convênio column, which stores IdConvenio and shows
    /// FantasiaApelido.
    /// </summary>
    private void lCarregaComboConvenio()
    {
        wcFenmetroGrupoPreco.Convenio.dsConvenioPlano.ConvenioDataTable dtConvenio = ((wcFenmetroGrupoPreco.Convenio.Convenio)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.Convenio.Convenio))).GetConveniosAtivos(cSis.SessaoInfoGerar());
        cboConvenio.DataSource = dtConvenio;
    }

    /// <summary>
    /// A new group row has no saved id yet, so the detail panes are hidden as soon as it starts.
    /// </summary>
    private void gridViewPrecoCH_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        gridContainerVigencia.Visible = false;
        gridContainerExames.Visible = false;
        cblClinicas.Visible = false;
    }

    /// <summary>
    /// A new period takes the focused group's id and an end date far in the future, so it is
    /// open-ended unless the user changes it. Focus then moves to the start-date column.
    /// </summary>
    private void gridViewVigencia_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow drPrecoCH = (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow)gridViewPrecoCH.GetDataRow(gridViewPrecoCH.FocusedRowHandle);
        wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoVigenciaRow drVigencia = (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoVigenciaRow)gridViewVigencia.GetDataRow(e.RowHandle);
        drVigencia.IdGrupoPreco = drPrecoCH.IdGrupoPreco;
        drVigencia.DataFim = Convert.ToDateTime("31/12/2500");
        // RefreshRow makes the grid show values written straight onto the DataRow.
        gridViewVigencia.RefreshRow(gridViewVigencia.FocusedRowHandle);
        gridViewVigencia.FocusedColumn = colDataInicio;
    }

    /// <summary>
    /// On Append, opens the exams dialog for the first selected group, then reloads that group's
    /// exams. Handled stops the grid from appending a row itself.
    /// </summary>
    private void grdExames_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
        {
            int[] rows = gridViewPrecoCH.GetSelectedRows();
            Parametros sParametros = new Parametros();
            Int32 idGrupoPreco= Convert.ToInt32(gridViewPrecoCH.GetDataRow(rows[0])["IdGrupoPreco"].ToString());
		    sParametros.pAddItemDados("IdGrupoPreco", idGrupoPreco);
            cSis.ShowFormDialogCS("wcFenmetroGrupoPreco.frmGrupoCustoExames", sParametros);
            lCarregaGrupoPrecoExames(idGrupoPreco);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Remove on the group grid is a soft delete. The focused group is marked "I" and saved through
    /// lGravaPrecoCH. The periods are fetched from the service only to choose the wording: a plain
    /// question when there are none, or a warning with the count, for example "Existem 2
    /// vigências".
    /// </summary>
    private void grdPrecoCH_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
        {
            // IsDataRow together with a handle above -1 rules out group rows and the new-item row.
            if (gridViewPrecoCH.IsDataRow(gridViewPrecoCH.FocusedRowHandle))
                if (gridViewPrecoCH.FocusedRowHandle > -1)
                {
                    // Handled is set first, so the grid never deletes the DataRow; the Status
                    // change is the only deletion.
                    e.Handled = true;
                    wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoVigenciaDataTable dtVigencia = ((wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(
wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco))).GetGrupoPrecoVigencia(cSis.SessaoInfoGerar(), Convert.ToInt32(gridViewPrecoCH.GetFocusedRowCellValue("IdGrupoPreco")));
                    if (dtVigencia.Rows.Count == 0)
                    {
                        if (MessageBox.Show("Tem certeza que deseja excluir o grupo selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            gridViewPrecoCH.SetRowCellValue(gridViewPrecoCH.FocusedRowHandle, "Status", "I");
                            lGravaPrecoCH();
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(String.Format("ATENÇÃO:\nExistem {0} vigências vinculadas a esse grupo, tem certeza que deseja excluí-lo?", dtVigencia.Rows.Count), cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                        {
                            gridViewPrecoCH.SetRowCellValue(gridViewPrecoCH.FocusedRowHandle, "Status", "I");
                            lGravaPrecoCH();
                        }
                    }
                }
        }
    }

    /// <summary>
    /// Remove on the period grid deletes on the server at once by IdGrupoPrecoVigencia and then
    /// reloads the periods. A period that includes today gets the stronger warning, because it
    /// affects current exam prices.
    /// </summary>
    private void grdVigencia_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
        {
            if (gridViewVigencia.IsDataRow(gridViewVigencia.FocusedRowHandle))
                if (gridViewVigencia.FocusedRowHandle > -1)
                {
                    e.Handled = true;
                    DateTime dtNow = DateTime.Today;
                    DataRow drGridViewVigencia = gridViewVigencia.GetDataRow(gridViewVigencia.FocusedRowHandle);
                    DateTime dtInicio = (DateTime)drGridViewVigencia["DataInicio"];
                    DateTime dtFim = (DateTime)drGridViewVigencia["DataFim"];
                    // Both ends are inclusive. With start 01/01, end 31/12 and today 15/06, the
                    // period counts as current. DateTime.Today is midnight, so a period that ends
                    // today still counts.
                    if (dtNow.CompareTo(dtInicio) >= 0 && dtNow.CompareTo(dtFim) <= 0)
                    {
                        if (MessageBox.Show("AVISO:\nEste valor de CH está vigente neste período, tem certeza que deseja excluir, isso afetará o preço dos exames?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ((wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco))).DeleteGrupoPrecoVigencia(cSis.SessaoInfoGerar(), Convert.ToInt32(drGridViewVigencia["IdGrupoPrecoVigencia"]));
                            lCarregaGrupoPrecoVigencia(Convert.ToInt32(gridViewPrecoCH.GetFocusedRowCellValue("IdGrupoPreco")));
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Tem certeza que deseja excluir a vigência selecionada?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                          {
                                ((wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco))).DeleteGrupoPrecoVigencia(cSis.SessaoInfoGerar(), Convert.ToInt32(drGridViewVigencia["IdGrupoPrecoVigencia"]));
                                lCarregaGrupoPrecoVigencia(Convert.ToInt32(gridViewPrecoCH.GetFocusedRowCellValue("IdGrupoPreco")));
                           }
                    }
                }

        }

    }

    /// <summary>
    /// All detail loading comes from here, and from the filter-change handler.
    /// </summary>
    private void gridViewPrecoCH_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        CarregaGrids(e.FocusedRowHandle);
    }
    
    /// <summary>
    /// Only the Descricao column is checked at the editor; an empty text is refused before it
    /// reaches the row.
    /// </summary>
    private void gridViewPrecoCH_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        if (gridViewPrecoCH.FocusedColumn == colDescricao2)
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe uma Descrição.";
            }
    }

    /// <summary>
    /// Only the Valor CH column is checked at the editor; an empty value is refused.
    /// </summary>
    private void gridViewVigencia_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        if (gridViewVigencia.FocusedColumn == colVlCH)
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe um Valor.";
            }
    }

    /// <summary>
    /// Checks the convênio first, then the description, and reports only the first failure. The
    /// flag is written on every validation, so it reflects the most recent result only.
    /// </summary>
    private void gridViewPrecoCH_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        if (e.Row == null)
            return;

        DataRowView row = (DataRowView)e.Row;

        if (row["IdConvenio"].ToString().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar um Convênio.";
        }
        else
        {
            if (row["Descricao"].ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "É necessário informar uma Descrição.";
            }
        }
        //não salvou os dados feito isso para o check do frmFechado
        cCancelarGravacaoGrupoPreco = !e.Valid;
    }
    /// <summary>
    /// Checks start date, end date and value in that order, then requires start to be strictly
    /// before end. For example, start 01/03 with end 01/03 is rejected.
    /// </summary>
    private void gridViewVigencia_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        if (e.Row == null)
            return;

        DataRowView row = (DataRowView)e.Row;

        if (row["DataInicio"].ToString().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar uma Data de Inícicio para a vigência.";
        }
        else
        {
            if (row["DataFim"].ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "É necessário informar uma Data de Fim para a vigência.";
            }
            else
            {
                if (row["VlCH"].ToString().Length == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "É necessário informar um Valor para a vigência.";
                }
                else
                {
                    if (Convert.ToDateTime(row["DataInicio"]) >= Convert.ToDateTime(row["DataFim"]))
                    {
                        e.Valid = false;
                        e.ErrorText = "Data Inicial deve ser menor que a Data Final.";
                    }
                }
            }
        }
        //não salvou os dados feito isso para o check do frmFechado
        cCancelarGravacaoVigencia = !e.Valid;
    }

    /// <summary>
    /// The toolbar save always reloads afterwards.
    /// </summary>
    private void gridContainerVigencia_ToolbarEdicaoSalvarClick(object sender, EventArgs e)
    {
        lGravaVigencia(true);
    }

    /// <summary>
    /// Clicking EndEdit commits the pending row, which runs ValidateRow. If that failed, the flag
    /// is cleared and nothing is sent. Otherwise the whole table goes to UpdateGrupoPrecoVigencia.
    /// With pRecarregarGrid, both the periods and the groups are then reloaded. FormClosing passes
    /// false, so no reload happens while the form is closing.
    /// </summary>
    private void lGravaVigencia(bool pRecarregarGrid)
    {
        grdVigencia.EmbeddedNavigator.Buttons.DoClick(grdVigencia.EmbeddedNavigator.Buttons.EndEdit);
        if (cCancelarGravacaoVigencia)
        {
            cCancelarGravacaoVigencia = false;
            return;
        }
        try
        {
            Cursor = Cursors.WaitCursor;
            ((wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco))).UpdateGrupoPrecoVigencia(cSis.SessaoInfoGerar(), (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoVigenciaDataTable)gridContainerVigencia.DataSource);
            if (pRecarregarGrid)
            {
                lCarregaGrupoPrecoVigencia(cIdGrupoPreco);
                lCarregaGrupoPreco();
            }
            Cursor = Cursors.Default;
        }
        catch (System.Web.Services.Protocols.SoapException e)
        {
            Cursor = Cursors.Default;
            // A server rejection is recognised by this text in its message and shown as a
            // period-overlap warning; any other SOAP error is rethrown wrapped.
            if (e.Message.Contains("vigência para o período"))
            {
                pMensagem("Já existe uma vigência para o período informado.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                throw new Exception("Erro \"SoapException\" na gravação da vigência.", e);
            }
        }
        catch (Exception Err)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao gravar as vigências.", Err);
        }
    }

    /// <summary>
    /// Close raises FormClosing, where the unsaved-change prompts run.
    /// </summary>
    private void gridContainerALL_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void gridContainerPrecoCH_ToolbarEdicaoSalvarClick(object sender, EventArgs e)
    {
        lGravaPrecoCH();
    }

    /// <summary>
    /// The toolbar delete marks the group "I" and saves, without the period count that the
    /// navigator Remove shows.
    /// </summary>
    private void gridContainerPrecoCH_ToolbarEdicaoItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (gridViewPrecoCH.IsDataRow(gridViewPrecoCH.FocusedRowHandle))
            if (MessageBox.Show("Tem certeza que deseja Excluir o grupo preço selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                gridViewPrecoCH.SetRowCellValue(gridViewPrecoCH.FocusedRowHandle, "Status", "I");
                lGravaPrecoCH();
            }
    }

    /// <summary>
    /// When excluded groups are shown, the detail sources are cleared; they are filled again on the
    /// next focus change.
    /// </summary>
    private void gridContainerPrecoCH_ToolbarConsultaItemMostrarExcluidosClick(object sender, ToolbarConsultaMostrarExcluidos e)
    {
        if (e.MostrarExcluidos == true)
        {
            gridContainerVigencia.DataSource = null;
            gridContainerExames.DataSource = null;
        }
    }

    /// <summary>
    /// Restore is the reverse of the soft delete: Status "A", then save.
    /// </summary>
    private void gridContainerPrecoCH_ToolbarConsultaItemRestaurarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (gridViewPrecoCH.IsDataRow(gridViewPrecoCH.FocusedRowHandle))
            if (gridViewPrecoCH.FocusedRowHandle>-1)
                if (MessageBox.Show("Tem certeza que deseja restaurar o grupo selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    gridViewPrecoCH.SetRowCellValue(gridViewPrecoCH.FocusedRowHandle, "Status", "A");
                    lGravaPrecoCH();
                }
    }

    private void gridViewPrecoCH_ColumnFilterChanged(object sender, EventArgs e)
    {
        // The focused row may have been filtered out, so focus moves to handle 0. If that is not a
        // data row, CarregaGrids hides the panes.
        gridViewPrecoCH.FocusedRowHandle = 0;
        CarregaGrids(gridViewPrecoCH.FocusedRowHandle);
    }

    //Gravação PRECOCH
    private void lGravaPrecoCH()
    {
        // Same pattern as lGravaVigencia: commit the edit so ValidateRow sets the flag, skip once
        // if it failed, and otherwise send the whole group table. The reload afterwards also puts
        // focus back on the same group.
        grdPrecoCH.EmbeddedNavigator.Buttons.DoClick(grdPrecoCH.EmbeddedNavigator.Buttons.EndEdit);
        if (cCancelarGravacaoGrupoPreco)
        {
            cCancelarGravacaoGrupoPreco = false;
            return;
        }
        try
        {
            Cursor = Cursors.WaitCursor;
            ((wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPreco.GrupoPreco))).UpdateGrupoPreco(cSis.SessaoInfoGerar(), (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoDataTable)gridContainerPrecoCH.DataSource);
            lCarregaGrupoPreco();
            Cursor = Cursors.Default;
        }
        catch (Exception Err)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao gravar Grupo Preço CH.", Err);
        }
    }

    /// <summary>
    /// Keeps the displayed clinic count in step after a tick, since the link itself is already
    /// stored by the service. For example, a count of 2 becomes 3. If the row was Unchanged,
    /// AcceptChanges keeps it Unchanged, so the count alone is not reported as an unsaved group
    /// edit. A row that was already Modified keeps its state.
    /// </summary>
    private void AtualizaPrecoCHSelecionado(Int32 pIncremento)
    {
        if (gridViewPrecoCH.IsDataRow(gridViewPrecoCH.FocusedRowHandle))
        {
            DataRow dr = gridViewPrecoCH.GetFocusedDataRow();
            DataRowState oldDrState = dr.RowState;
            dr["TotalClinicas"] = Convert.ToInt32(dr["TotalClinicas"]) + pIncremento;
            if (oldDrState == DataRowState.Unchanged)
            {
                dr.AcceptChanges();
            }
        }
    }

    /// <summary>
    /// Commits any pending edit first, which also runs ValidateRow and may set
    /// cCancelarGravacaoVigencia. A non-null GetChanges means there are added, modified or deleted
    /// rows.
    /// </summary>
    private bool lVerificaSeTemVigenciasNaoSalvas()
    {
        grdVigencia.EmbeddedNavigator.Buttons.DoClick(grdVigencia.EmbeddedNavigator.Buttons.EndEdit);
        if (gridContainerVigencia.DataSource != null)
            if (gridContainerVigencia.DataSource.GetChanges() != null)
                return true;
        return false;
    }

    /// <summary>
    /// The same check for the group grid; the forced EndEdit may set cCancelarGravacaoGrupoPreco.
    /// </summary>
    private bool lVerificaSeTemPrecoCHNaoSalvos()
    {
        grdPrecoCH.EmbeddedNavigator.Buttons.DoClick(grdPrecoCH.EmbeddedNavigator.Buttons.EndEdit);
        if (gridContainerPrecoCH.DataSource != null)
            if (gridContainerPrecoCH.DataSource.GetChanges() != null)
                return true;
        return false;
    }

    /// <summary>
    /// Before focus leaves a group, pending period edits trigger a Yes/No/Cancel question. Cancel
    /// keeps focus. Yes saves and keeps focus if changes remain, for example after a failed
    /// validation or an overlap warning. No lets focus move, and the next group's load replaces the
    /// unsaved periods.
    /// </summary>
    private void gridViewPrecoCH_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
    {
        if (lVerificaSeTemVigenciasNaoSalvas())
        {
            DialogResult res = pMensagem("Existem Vigências não salvas. Deseja salvá-las?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (res == DialogResult.Cancel)
            {
                e.Allow = false;
            }
            if (res == DialogResult.Yes)
            {
                lGravaVigencia(true);
                if (gridContainerVigencia.DataSource != null && gridContainerVigencia.DataSource.GetChanges() != null)
                    e.Allow = false;
            }
        }
    }

    private void cblClinicas_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
        // "NAO" is set while the list is filled by code, so these ticks are not written back.
        if (cblClinicas.Tag.ToString() == "NAO")
            return;
        // Each user tick writes immediately: checking inserts the clinic-group link and adds 1 to
        // the count, and unchecking deletes it and subtracts 1.
        if (e.State == CheckState.Checked)
        {
            InserirGrupoPrecoClinica(Convert.ToInt32(cblClinicas.GetItemValue(e.Index)), cIdGrupoPreco);
            AtualizaPrecoCHSelecionado(1);
        }
        else
        {
            DeletarGrupoPrecoClinica(Convert.ToInt32(cblClinicas.GetItemValue(e.Index)), cIdGrupoPreco);
            AtualizaPrecoCHSelecionado(-1);
        }
    }

    private void txtcmdPlano_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // The two editor buttons are told apart by their Tags, "LIMPAR" and "PLANO". Clearing sets
        // IdPlano to DBNull and Plano to empty text.
        if (e.Button.Tag.ToString() == "LIMPAR")
        {
            if (gridViewPrecoCH.GetFocusedDataRow() != null)
            {
                wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow dr;
                dr = (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow)gridViewPrecoCH.GetDataRow(gridViewPrecoCH.FocusedRowHandle);
                dr.SetIdPlanoNull();
                dr.Plano = "";
                gridViewPrecoCH.RefreshRow(gridViewPrecoCH.FocusedRowHandle);
            }
        }
        else
            if (e.Button.Tag.ToString() == "PLANO")
            {
                #region Validações
                // A plano is chosen within a convênio, so both a focused row and a non-null
                // IdConvenio are required before the picker opens.
                if (gridViewPrecoCH.GetFocusedDataRow() == null)
                {
                    pMensagem("Primeiro selecione um convênio.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (System.Convert.IsDBNull(gridViewPrecoCH.GetFocusedDataRow()["IdConvenio"]))
                {
                    pMensagem("Primeiro selecione um convênio.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                #endregion
                Parametros sParametros = new Parametros();
                Parametros sParametrosRetorno = null;
               sParametros.pAddItemDados("IdConvenio", gridViewPrecoCH.GetFocusedDataRow()["IdConvenio"].ToString());

                wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow dr;
                dr = (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow)gridViewPrecoCH.GetDataRow(gridViewPrecoCH.FocusedRowHandle);
                if (cSis.ShowFormDialogCS("wcFenmetroGrupoPreco.frmPlanos", sParametros, ref sParametrosRetorno) == DialogResult.OK)
                {
                    // IdPlano is an Int16 column, so the returned value must fit that range or
                    // Convert throws OverflowException.
                    dr.IdPlano = Convert.ToInt16(sParametrosRetorno.pGetItemDados("IdPlano").Valor);
                    txtcmdPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    dr.Plano = sParametrosRetorno.pGetItemDados("Plano").Valor.ToString();
                    txtcmdPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                }
            }
    }

    /// <summary>
    /// frmPlanos is opened with the row's IdConvenio, so any convênio change clears the chosen
    /// plano before the new value is committed.
    /// </summary>
    private void cboConvenio_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        if (gridViewPrecoCH.GetFocusedDataRow() != null)
        {
            wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow dr;
            dr = (wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco.GrupoPrecoJoinPlanoRow)gridViewPrecoCH.GetDataRow(gridViewPrecoCH.FocusedRowHandle);
            dr.SetIdPlanoNull();
            dr.Plano = "";
            gridViewPrecoCH.RefreshRow(gridViewPrecoCH.FocusedRowHandle);
        }
    }

    /// <summary>
    /// Mutes ItemCheck, unticks every item, then ticks each clinic the service returns for the
    /// group, matching by IdClinica. The finally block clears the Tag and the cursor even on error,
    /// so later user ticks are written again.
    /// </summary>
    private void lCarregaGrupoPrecoClinica(Int32 pIdGrupoPreco)
    {
        Cursor = Cursors.WaitCursor;
        cblClinicas.Tag = "NAO";
        try
        {
            DataTable dt = ((wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica))).GetGrupoPrecoClinica(cSis.SessaoInfoGerar(), pIdGrupoPreco);

            DesmarcaTodosCblClinica();
            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < cblClinicas.ItemCount; i++)
                {
                    if (Convert.ToInt32(cblClinicas.GetItemValue(i)) == Convert.ToInt32(dr["IdClinica"]))
                    {
                        cblClinicas.SetItemChecked(i, true);
                    }
                }
            }
        }
        catch (Exception Err)
        {
            throw new Exception("Erro ao carregar GrupoPrecoVigencia.", Err);
        }
        finally
        {
            cblClinicas.Tag="";
            Cursor = Cursors.Default;
        }
    }

    private void DesmarcaTodosCblClinica()
    {
        // Runs only inside lCarregaGrupoPrecoClinica, while the Tag mutes ItemCheck.
        for (int i = 0; i < cblClinicas.ItemCount; i++)
        {
            cblClinicas.SetItemChecked(i, false);
        }
    }

    /// <summary>
    /// One service call per tick; nothing local changes here.
    /// </summary>
    private void InserirGrupoPrecoClinica(Int32 pIdClinica, Int32 pIdGrupoPreco)
    {
        ((wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica))).InsertGrupoPrecoClinica(cSis.SessaoInfoGerar(), pIdClinica, pIdGrupoPreco);
    }

    /// <summary>
    /// The matching removal call for an unticked clinic.
    /// </summary>
    private void DeletarGrupoPrecoClinica(Int32 pIdClinica, Int32 pIdGrupoPreco)
    {
        ((wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica)cSis.CriarWebService(typeof(wcFenmetroGrupoPreco.GrupoPrecoClinica.GrupoPrecoClinica))).DeleteGrupoPrecoClinica(cSis.SessaoInfoGerar(), pIdClinica, pIdGrupoPreco);
    }

    /// <summary>
    /// Both checks force EndEdit on their grids, so the cancel flags reflect the latest validation.
    /// The default of No lets the form close silently when nothing is pending. Cancel keeps it
    /// open. Yes keeps it open if a pending row failed validation; the save call then sees the
    /// flag, clears it and sends nothing. Periods are saved before groups, and without reloading.
    /// </summary>
    private void frmGrupoCusto_FormClosing(object sender, FormClosingEventArgs e)
    {
        bool temVigenciasNaoSalvas;
        bool temPrecoCHNaoSalvos;

        temVigenciasNaoSalvas = lVerificaSeTemVigenciasNaoSalvas();
        temPrecoCHNaoSalvos = lVerificaSeTemPrecoCHNaoSalvos();
        DialogResult res = System.Windows.Forms.DialogResult.No;

        if ((temPrecoCHNaoSalvos) && (temVigenciasNaoSalvas))
            res = pMensagem("Exitem Preços de CHs e Vigências ainda não salvas. Deseja salvá-las?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
        else if (temPrecoCHNaoSalvos)
            res = pMensagem("Exitem Preços de CHs ainda não salvos. Deseja salvá-los?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
        else if (temVigenciasNaoSalvas)
            res = pMensagem("Existem Vigências não salvas. Deseja salvá-las?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

        if (res == DialogResult.Cancel)
            e.Cancel = true;
        else if (res == DialogResult.Yes)
        {
            if (temVigenciasNaoSalvas)
            {
                if (cCancelarGravacaoVigencia)
                    e.Cancel = true;
                lGravaVigencia(false);
            }
            if (temPrecoCHNaoSalvos)
            {
                if (cCancelarGravacaoGrupoPreco)
                    e.Cancel = true;
                lGravaPrecoCH();
            }
        }
    }
}
