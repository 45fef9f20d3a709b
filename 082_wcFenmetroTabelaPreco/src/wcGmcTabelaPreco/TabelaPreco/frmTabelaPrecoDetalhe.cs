/*
 * Backs the price-table detail form: it edits each exam's "particularidade" rows (convênio, plano,
 * profissional, código) and "acréscimo" rows, checks them, and saves or deletes them through the
 * TabelaPreco web service built by cSis.CriarWebService. Unsaved work is found by forcing EndEdit
 * on a grid and then checking its DataTable's GetChanges. That check runs when the user leaves an
 * exam row or closes the form, and the user can save, discard or cancel. cIdTabela equal to 0
 * marks a table not yet saved, and that blocks the associated-items tabs. ValidateRow sets
 * cCancelarGravacaoAcrescimo, and the acréscimo save reads it to decide whether to stop.
 */
using ValreNia.Sistema;

using System;
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab.ViewInfo;

using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;

using wcFenmetroTabelaPreco.TabelaPreco;

// The rest of the global frmTabelaPrecoDetalhe (its controls and other handlers: ../../frmTabelaPrecoDetalhe.cs).
  public partial class frmTabelaPrecoDetalhe
  {
    /// <summary>
    /// Returns true when no two particularidade rows clash and false at the first clash, after a
    /// warning. Only rows with the same IdConvenio are compared. They clash when both have the same
    /// positive profissional, or the same non-null plano, or both have no plano and neither names a
    /// profissional.
    /// </summary>
    private bool lValidaParticularidades()
    {
      System.Data.DataTable xTable;
      bool xRetorno = false;

      xTable = (System.Data.DataTable)gridParticularidade.DataSource;

      // The outer loop stops at the second-last row and the inner one starts at i+1, so each
      // unordered pair is seen once. With 3 rows the pairs are (0,1), (0,2) and (1,2). With 0 or 1
      // rows no pair exists and the method returns true.
      for (int i = 0; i <= xTable.Rows.Count - 2; i++)
      {
        for (int j = i + 1; j <= xTable.Rows.Count - 1; j++)
        {
          // Convert.ToInt32 throws on DBNull, so every row is expected to carry an IdConvenio by
          // the time this runs.
          if (Convert.ToInt32(xTable.Rows[i]["IdConvenio"]) == Convert.ToInt32(xTable.Rows[j]["IdConvenio"]))
          {
            // A profissional counts toward a clash only when both rows have a non-null value above
            // 0. Null or 0 never matches here.
            if (!Convert.IsDBNull(xTable.Rows[i]["IdProfissional"]) && !Convert.IsDBNull(xTable.Rows[j]["IdProfissional"]))
            {
              if (Convert.ToInt32(xTable.Rows[i]["IdProfissional"]) > 0 && Convert.ToInt32(xTable.Rows[j]["IdProfissional"]) > 0)
              {
                if (Convert.ToInt32(xTable.Rows[i]["IdProfissional"]) == Convert.ToInt32(xTable.Rows[j]["IdProfissional"]))
                {
                  this.pMensagem("Existe um cadastro com Convênio/Profissional duplicado.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                  xRetorno = true;
                }
              }
            }

            // When exactly one of the two rows has a plano, neither this branch nor the one below
            // applies, so the pair is not a duplicate.
            if (!Convert.IsDBNull(xTable.Rows[i]["IdPlano"]) && !Convert.IsDBNull(xTable.Rows[j]["IdPlano"]))
            {
              if (Convert.ToInt32(xTable.Rows[i]["IdPlano"]) == Convert.ToInt32(xTable.Rows[j]["IdPlano"]))
              {
                this.pMensagem("Existe um cadastro com Convênio/Plano duplicado.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                xRetorno = true;
              }
            }
            else if (Convert.IsDBNull(xTable.Rows[i]["IdPlano"]) && Convert.IsDBNull(xTable.Rows[j]["IdPlano"]))
            {
              // Both planos are empty, so the pair clashes only if neither row names a
              // profissional. That means both null, or both non-null and below 1. A null paired
              // with a 0 leaves the flag false.
              bool xValidarPlanoeProfissional = false;
              if (Convert.IsDBNull(xTable.Rows[i]["IdProfissional"]) && Convert.IsDBNull(xTable.Rows[j]["IdProfissional"]))
              {
                xValidarPlanoeProfissional = true;
              }
              else
              {
                if (!Convert.IsDBNull(xTable.Rows[i]["IdProfissional"]) && !Convert.IsDBNull(xTable.Rows[j]["IdProfissional"]))
                {
                  if (Convert.ToInt32(xTable.Rows[i]["IdProfissional"]) < 1 && Convert.ToInt32(xTable.Rows[j]["IdProfissional"]) < 1)
                  {
                    xValidarPlanoeProfissional = true;
                  }
                }
              }

              if (xValidarPlanoeProfissional)
              {
                this.pMensagem("Existe um cadastro com Convênio duplicado (sem Plano e sem Profissional informado).", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                xRetorno = true;
              }
            }
          }

          // The break comes only after the profissional and plano checks for this pair have both
          // run. A pair equal in both shows two warnings before the loops end.
          if (xRetorno)
          { break; }
        }

        if (xRetorno)
        { break; }
      }

      // The flag records a duplicate, so it is inverted: true means the rows are valid.
      return !xRetorno;
    }

    /// <summary>
    /// The Tag of the pressed button picks the action. "LIMPAR" clears the plan of the focused row
    /// and "PLANO" opens a plan picker for that row's convênio.
    /// </summary>
    private void repositoryItemButtonEditPlano_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Tag.ToString() == "LIMPAR")
      {
        if (gridViewParticularidade.GetFocusedDataRow() != null)
        {
          dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoRow xRow = (dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoRow)gridViewParticularidade.GetFocusedDataRow();
          xRow.SetIdPlanoNull();
          // Plano holds the displayed name next to IdPlano, so it is cleared too, or the grid
          // would still show the old plan.
          xRow.Plano = "";
          // RefreshRow repaints the focused row so the cleared values appear without leaving it.
          gridViewParticularidade.RefreshRow(gridViewParticularidade.FocusedRowHandle);
        }
      }
      else if (e.Button.Tag.ToString() == "PLANO")
      {
        if (gridViewParticularidade.GetFocusedDataRow() == null)
        {
          this.pMensagem("Primeiro selecione um Convênio.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          return;
        }
        else
        {
          // The convênio is required because its IdConvenio is the parameter handed to the plan
          // dialog.
          if (Convert.IsDBNull(gridViewParticularidade.GetFocusedDataRow()["IdConvenio"]))
          {
            this.pMensagem("Primeiro selecione um Convênio.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            return;
          }


          Parametros xParam = new Parametros();
          Parametros xRetFormPlanos = null;
          xParam.pAddItemDados("IdConvenio", gridViewParticularidade.GetFocusedDataRow()["IdConvenio"]);

          // ShowFormDialogCS opens the form named by the string and fills xRetFormPlanos through
          // the ref. The row changes only when the dialog returns OK.
          if (cSis.ShowFormDialogCS("wcGmcGrupoPreco.frmPlanos", xParam, ref xRetFormPlanos) == DialogResult.OK)
          {
            dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoRow xRow = (dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoRow)gridViewParticularidade.GetFocusedDataRow();
            // IdPlano is stored as Int16, so a returned value outside that range throws
            // OverflowException.
            xRow.IdPlano = Convert.ToInt16(xRetFormPlanos.pGetItemDados("IdPlano").Valor);
            // The column's text box is shown only while the plan name is written and hidden again
            // right after, so the plan can be set only through the buttons.
            repositoryItemButtonEditPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            xRow.Plano = xRetFormPlanos.pGetItemDados("Plano").Valor.ToString();
            repositoryItemButtonEditPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          }
        }
      }
    }

    /// <summary>
    /// The exams and insumos tabs need a saved table. While cIdTabela is 0 the switch is cancelled
    /// and the current tab stays. The insumo grid is reloaded from the service each time its tab is
    /// selected.
    /// </summary>
    private void tabTabelaPreco_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
    {
      if (e.Page == pageExameAssociado || e.Page == pageInsumoAssociado)
      {
        if (this.cIdTabela == 0)
        {
          this.pMensagem("Primeiro é necessário Gravar a Nova Tabela.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          e.Cancel = true;
          return;
        }
      }

      if (e.Page == pageInsumoAssociado)
      {
        this.lCarregaTabelaInsumo();
      }

    }


    private void gridViewExame_BeforeLeaveRow(object sender, RowAllowEventArgs e)
    {
      // No prompts are shown while cCarregandoExames is true.
      if (this.cCarregandoExames)
      { return; }

      // Both checks run before any prompt, and each one forces EndEdit on its grid, so a cell
      // still being typed counts as a change.
      Boolean xExisteParticularidade = this.lVerificaSeExistemParticularidadesNaoSalvas();
      Boolean xExisteAcrescimo = this.lVerificaSeExistemAcrescimosNaoSalvos();
      DialogResult xResult = DialogResult.None;

      // All three prompts make Cancel (Button3) the default, so pressing Enter keeps the user on
      // the current exam row.
      if (xExisteAcrescimo && xExisteParticularidade)
      { xResult = this.pMensagem("Existem Particularidades e Acréscimos ainda não salvos. Deseja salvá-los?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3); }
      else if (xExisteParticularidade)
      { xResult = this.pMensagem("Existem Particularidades ainda não salvas. Deseja salvá-las?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3); }
      else if (xExisteAcrescimo)
      { xResult = this.pMensagem("Existem Acréscimos ainda não salvos. Deseja salvá-los?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3); }


      // Yes saves both grids. No lets the row change with the edits still pending in the tables.
      // Cancel sets Allow to false so the focus stays. The acréscimo save itself returns early if
      // the last row validation failed.
      if (xResult == DialogResult.Yes)
      {
        this.lGravaTabelaExameParticularidade();
        this.lGravaTabelaExameAcrescimo();
      }
      else if (xResult == DialogResult.Cancel)
      {
        e.Allow = false;
        return;
      }
    }

    /// <summary>
    /// Returns true when the particularidade table has any added, modified or deleted row.
    /// GetChanges returns null when nothing changed, so both the null and the count checks are
    /// needed. A null DataSource counts as no changes.
    /// </summary>
    private Boolean lVerificaSeExistemParticularidadesNaoSalvas()
    {
      if (gridParticularidade.DataSource != null)
      {
        // EndEdit posts the active editor's value into the DataTable first, or the value being
        // typed would not appear in GetChanges.
        gridParticularidade.EmbeddedNavigator.Buttons.DoClick(gridParticularidade.EmbeddedNavigator.Buttons.EndEdit);

        if (((System.Data.DataTable)gridParticularidade.DataSource).GetChanges() != null)
        {
          if (((System.Data.DataTable)gridParticularidade.DataSource).GetChanges().Rows.Count > 0)
          { return true; }
        }
      }
      return false;
    }

    /// <summary>
    /// Same check as for particularidades, applied to the acréscimo grid.
    /// </summary>
    private Boolean lVerificaSeExistemAcrescimosNaoSalvos()
    {
      if (gridAcrescimo.DataSource != null)
      {
        gridAcrescimo.EmbeddedNavigator.Buttons.DoClick(gridAcrescimo.EmbeddedNavigator.Buttons.EndEdit);

        if (((System.Data.DataTable)gridAcrescimo.DataSource).GetChanges() != null)
        {
          if (((System.Data.DataTable)gridAcrescimo.DataSource).GetChanges().Rows.Count > 0)
          { return true; }
        }
      }
      return false;
    }

    /// <summary>
    /// Particularidade cells can be edited only while the exam grid has a focused data row. When
    /// the row has a positive IdProfissional, the Plano and Código columns are locked. This matches
    /// the clearing done when a profissional is chosen.
    /// </summary>
    private void gridViewParticularidade_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (!gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
      {
        this.pMensagem("Deve haver um Exame selecionado.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        e.Cancel = true;
        return;
      }

      System.Data.DataRow xFocusedRow = gridViewParticularidade.GetFocusedDataRow();
      if (xFocusedRow == null)
      { return; }

      if (!Convert.IsDBNull(xFocusedRow["IdProfissional"]) && Convert.ToInt32(xFocusedRow["IdProfissional"]) > 0)
      {
        if (gridViewParticularidade.FocusedColumn == this.colPlano)
        {
          this.pMensagem("Como o Profissional está informado, não é possível informar o Plano.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          e.Cancel = true;
          return;
        }
        else if (gridViewParticularidade.FocusedColumn == this.colCodigoParticularidade)
        {
          this.pMensagem("Como o Profissional está informado, não é possível informar o Código.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          e.Cancel = true;
          return;
        }
      }
    }


    private void lblExameNaoEstaNaTabela_Click(object sender, EventArgs e)
    {
      this.lAdicionaExame();
    }

    /// <summary>
    /// Saves pending acréscimos. EndEdit can trigger row validation, which sets
    /// cCancelarGravacaoAcrescimo, so the save stops before any service call when the last
    /// validated row failed. Any error restores the cursor and is rethrown wrapped with a support
    /// message.
    /// </summary>
    private void lGravaTabelaExameAcrescimo()
    {
      try
      {
        this.gridAcrescimo.EmbeddedNavigator.Buttons.DoClick(this.gridAcrescimo.EmbeddedNavigator.Buttons.EndEdit);

        if (this.cCancelarGravacaoAcrescimo)
        { return; }

        this.Cursor = Cursors.WaitCursor;

        if (this.lVerificaSeExistemAcrescimosNaoSalvos())
        {
          // GetChanges builds a separate table holding only the changed rows, and that subset is
          // what goes to UpdateTabelaExameAcrescimoFromTabelaPreco.
          dsTabelaPreco.TabelaExameAcrescimoDataTable xDt = ((dsTabelaPreco.TabelaExameAcrescimoDataTable)gridAcrescimo.DataSource).GetChanges() as dsTabelaPreco.TabelaExameAcrescimoDataTable;
          ((wcGmcTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco))).UpdateTabelaExameAcrescimoFromTabelaPreco(cSis.SessaoInfoGerar(), xDt);

          // AcceptChanges acts on the copy sent to the service. The grid's own table is replaced
          // when lCarregaExameAcrescimo reloads it.
          xDt.AcceptChanges();
          this.lCarregaExameAcrescimo();
        }

        this.Cursor = Cursors.Default;
      }
      catch (System.Exception xSystemException){
        this.Cursor = Cursors.Default;
        throw new Exception("Erro ao Gravar os Acréscimos. Se o erro continuar contate a Equipe de Suporte.", xSystemException);
      }
    }

    /// <summary>
    /// New acréscimo rows take the current table id and the focused exam's IdExame, so they belong
    /// to the exam shown above them.
    /// </summary>
    private void gridViewAcrescimo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
      this.gridViewAcrescimo.GetDataRow(e.RowHandle)["IdTabela"] = cIdTabela;
      this.gridViewAcrescimo.GetDataRow(e.RowHandle)["IdExame"] = this.gridViewExame.GetFocusedDataRow()["IdExame"];
    }

    /// <summary>
    /// Setting Handled stops the navigator's built-in removal, so the Remove button deletes no exam
    /// from this grid.
    /// </summary>
    private void gridExame_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
      if (e.Button == this.gridExame.EmbeddedNavigator.Buttons.Remove)
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Deletes the focused exam from the table through the service. A return value of 0 is treated
    /// as failure and raised, then wrapped with the support message. On success the exam list is
    /// reloaded. IdExame is converted to Int16 for the call.
    /// </summary>
    private void lDeletaExame()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        if (((wcGmcTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco))).DeleteTabelaExame(cSis.SessaoInfoGerar(), cIdTabela, Convert.ToInt16(gridViewExame.GetFocusedRowCellValue("IdExame"))) == 0)
        { throw new Exception("Não foi possível excluir o exame selecionado da tabela."); }

        this.lCarregaExames();
        this.Cursor = Cursors.Default;
      }
      catch (System.Exception xSystemException)
      {
        this.Cursor = Cursors.Default;
        throw new Exception("Erro ao Excluir o Exame. Se o erro continuar contate a Equipe de Suporte.", xSystemException);
      }
    }

    /// <summary>
    /// Handled is set before any check, so the grid never removes the row itself. Deletion happens
    /// only through lDeleltaParticularidade after a Yes, and the default answer is Cancel.
    /// </summary>
    private void gridParticularidade_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
      if (e.Button == this.gridParticularidade.EmbeddedNavigator.Buttons.Remove)
      {
        e.Handled = true;
        if (!this.gridViewParticularidade.IsDataRow(this.gridViewParticularidade.FocusedRowHandle))
        { return; }

        if (this.pMensagem("Tem certeza que deseja excluir a Particularidade selecionada?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
        {
          this.lDeleltaParticularidade();
        }
      }
    }

    /// <summary>
    /// A row in the Added state was never saved, so it is only deleted locally. Delete on an Added
    /// row removes it from the table, so nothing is sent to the service. A saved row is deleted by
    /// IdParticularidade on the server, a 0 result is raised as failure, and the grid is then
    /// reloaded.
    /// </summary>
    private void lDeleltaParticularidade()
    {
      if (!this.gridViewParticularidade.IsDataRow(this.gridViewParticularidade.FocusedRowHandle))
      { return; }

      try
      {
        this.Cursor = Cursors.WaitCursor;
        DataRow xRow = this.gridViewParticularidade.GetFocusedDataRow();

        if (xRow.RowState == DataRowState.Added)
        {
          xRow.Delete();
          this.Cursor = Cursors.Default;
          return;
        }

        if (((wcGmcTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco))).DeleteTabelaExameParticularidade(cSis.SessaoInfoGerar(), Convert.ToInt32(xRow["IdParticularidade"])) == 0)
        { throw new Exception("Não foi possível excluir a Particularidade do exame selecionado."); }

        this.lCarregaExameParticularidade();
        this.Cursor = Cursors.Default;
      }
      catch (System.Exception xSystemException)
      {
        this.Cursor = Cursors.Default;
        throw new Exception("Erro ao Excluir a Particularidade do Exame. Se o erro continuar contate a Equipe de Suporte.", xSystemException);
      }
    }

    /// <summary>
    /// Same flow as the particularidade Remove button, applied to acréscimos.
    /// </summary>
    private void gridAcrescimo_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
      if (e.Button == this.gridAcrescimo.EmbeddedNavigator.Buttons.Remove)
      {
        e.Handled = true;
        if (!this.gridViewAcrescimo.IsDataRow(this.gridViewAcrescimo.FocusedRowHandle))
        { return; }

        if (this.pMensagem("Tem certeza que deseja exlcuir o Acréscimo selecionado?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
        {
          this.lDeleltaAcrescimo();
        }
      }
    }

    /// <summary>
    /// Unsaved Added rows are dropped locally. Saved rows are deleted by IdAcrescimo through the
    /// service, then the grid is reloaded. A 0 result becomes an exception wrapped with the support
    /// message.
    /// </summary>
    private void lDeleltaAcrescimo()
    {
      if (!this.gridViewAcrescimo.IsDataRow(this.gridViewAcrescimo.FocusedRowHandle))
      { return; }

      try
      {
        this.Cursor = Cursors.WaitCursor;

        DataRow xRow = this.gridViewAcrescimo.GetFocusedDataRow();

        if (xRow.RowState == DataRowState.Added)
        {
          xRow.Delete();
          this.Cursor = Cursors.Default;
          return;
        }

        if (((wcGmcTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco))).DeleteTabelaExameAcrescimo(cSis.SessaoInfoGerar(), Convert.ToInt32(xRow["IdAcrescimo"])) == 0)
        { throw new Exception("Não foi possível excluir o Acréscimo do exame selecionado."); }

        this.lCarregaExameAcrescimo();
        this.Cursor = Cursors.Default;
      }
      catch (System.Exception xSystemException)
      {
        this.Cursor = Cursors.Default;
        throw new Exception("Erro ao Excluir o Acréscimo do Exame. Se o erro continuar contate a Equipe de Suporte.", xSystemException);
      }

    }

    private void gridViewParticularidade_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
    }

    private void gridViewAcrescimo_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
    }

    /// <summary>
    /// Rejects a non-empty Código whose text is not exactly 8 characters. Only the length is
    /// checked, so "1234" fails and an empty value passes.
    /// </summary>
    private void gridViewParticularidade_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      if (this.gridViewParticularidade.ActiveEditor != null)
      {
        if (this.gridViewParticularidade.FocusedColumn == this.colCodigoParticularidade)
        {
          if (this.gridViewParticularidade.ActiveEditor.Text.Length != 0)
          {
            if (this.gridViewParticularidade.ActiveEditor.Text.Length != 8)
            {
              e.Valid = false;
              e.ErrorText = "O Código deve conter 8 dígitos.";
              return;
            }
          }
        }
      }
    }

    private void gridViewAcrescimo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      if (this.gridViewAcrescimo.ActiveEditor != null)
      {
        if (this.gridViewAcrescimo.FocusedColumn == this.colCodigoAcrescimo)
        {
          if (this.gridViewAcrescimo.ActiveEditor.Text.Length != 0)
          {
            if (this.gridViewAcrescimo.ActiveEditor.Text.Length != 8)
            {
              e.Valid = false;
              e.ErrorText = "O Código deve conter 8 dígitos.";
              return;
            }
          }
        }
      }
    }

    /// <summary>
    /// Plans depend on the convênio, so the plan is cleared before the new convênio is committed.
    /// This keeps a row from pairing a new convênio with another convênio's plan.
    /// </summary>
    private void repositoryItemLookUpEditConvenio_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
      if (this.gridViewParticularidade.GetFocusedDataRow() != null)
      {
        DataRow xRowFocused = this.gridViewParticularidade.GetFocusedDataRow();
        xRowFocused["IdPlano"] = DBNull.Value;
        xRowFocused["Plano"] = "";
        this.gridViewParticularidade.RefreshRow(this.gridViewParticularidade.FocusedRowHandle);
      }
    }

    /// <summary>
    /// The rules are checked in order and only the first failure is reported. DBNull.ToString() is
    /// empty, so a null field has length 0. For example, Código "1234" fails the 8-character rule,
    /// and Controle "F" with an empty Código fails the last rule.
    /// </summary>
    private void gridViewAcrescimo_ValidateRow(object sender, ValidateRowEventArgs e)
    {
      if (e.Row == null)
      { return; }

      DataRowView xRow = (DataRowView)e.Row;

      if (xRow["IdConvenio"].ToString().Length == 0)
      {
        e.Valid = false;
        e.ErrorText = "É necessário informar um Convênio.";
      }
      else if (xRow["Codigo"].ToString().Length != 0 && xRow["Codigo"].ToString().Length != 8)
      {
        e.Valid = false;
        e.ErrorText = "O Código deve conter 8 dígitos.";
      }
      else if (xRow["Valor"].ToString().Length == 0)
      {
        e.Valid = false;
        e.ErrorText = "É necessário informar o Valor.";
      }
      else if (xRow["TipoValor"].ToString().Length == 0)
      {
        e.Valid = false;
        e.ErrorText = "É necessário informar a Unidade do Valor (R$ ou %).";
      }
      else if (xRow["Controle"].ToString().Length == 0)
      {
        e.Valid = false;
        e.ErrorText = "É necessário informar o Controle.";
      }
      else if (xRow["Controle"].ToString() == "F" && xRow["Codigo"].ToString().Length == 0)
      {
        e.Valid = false;
        // The message text takes the description of the 'F' entry from the Controle lookup source,
        // so that source must contain a row with Dominio 'F'.
        e.ErrorText = "Se o Controle for \"" + (this.repositoryItemLookUpEditControleAcrescimo.DataSource as DataTable).Select("Dominio = 'F'")[0]["Descricao"] + "\" é necessário informar o Código.";
      }

      // Each validation overwrites the flag, so the last row validated decides whether
      // lGravaTabelaExameAcrescimo goes ahead, and a valid row clears it.
      cCancelarGravacaoAcrescimo = !e.Valid;
    }

    private void frmTabelaPrecoDetalhe_FormClosing(object sender, FormClosingEventArgs e)
    {
      // An enabled Save button marks pending header changes; its Cancel answer keeps the form open.
      if (this.cmdGravar.Enabled == true)
      {
        // Yes calls cmdGravar_Click directly, and the form then goes on to the grid check below.
        DialogResult xResultGravar = this.pMensagem("Existem alterações não salvas. Deseja salvá-las?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
        if (xResultGravar == DialogResult.Yes)
        {
          this.cmdGravar_Click(this, new System.EventArgs());
        }
        else if (xResultGravar == DialogResult.Cancel)
        {
          e.Cancel = true;
          return;
        }
      }

      // The || stops early: when acréscimos are pending, the particularidade check and its EndEdit
      // are skipped. Yes still saves both grids.
      if (this.lVerificaSeExistemAcrescimosNaoSalvos() || this.lVerificaSeExistemParticularidadesNaoSalvas())
      {
        DialogResult xResult = this.pMensagem("Existem Particularidades e/ou Acréscimos não salvos. Deseja salvá-los?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

        if (xResult == DialogResult.Yes)
        {
          this.lGravaTabelaExameParticularidade();
          this.lGravaTabelaExameAcrescimo();
        }
        else if (xResult == DialogResult.Cancel)
        {
          e.Cancel = true;
          return;
        }
      }
    }

    /// <summary>
    /// The editor value is copied into the row right away so the positive-profissional test sees
    /// the new choice instead of the stored one.
    /// </summary>
    private void repositoryItemLookUpEditProfissional_EditValueChanged(object sender, EventArgs e)
    {

      DataRow xRowFocused = this.gridViewParticularidade.GetFocusedDataRow();
      if (xRowFocused == null)
      { return; }

      xRowFocused["IdProfissional"] = this.gridViewParticularidade.ActiveEditor.EditValue;

      if (!Convert.IsDBNull(xRowFocused["IdProfissional"]) && Convert.ToInt32(xRowFocused["IdProfissional"]) > 0)
      {
        // The prompt appears only when a plano or código is already set. Otherwise the
        // profissional is kept without asking.
        if (!Convert.IsDBNull(xRowFocused["IdPlano"]) || !Convert.IsDBNull(xRowFocused["Codigo"]))
        {
          // Button2 makes No the default. No resets both the editor and the row to DBNull, so the
          // rule that a profissional excludes plano and código is never broken.
          if (this.pMensagem("Informando o Profissional, não será possível informar o Plano nem o Código. Deseja Prosseguir?", pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
          {
            xRowFocused["IdPlano"] = DBNull.Value;
            xRowFocused["Plano"] = "";
            xRowFocused["Codigo"] = DBNull.Value;
          }
          else
          {
            this.gridViewParticularidade.ActiveEditor.EditValue = DBNull.Value;
            xRowFocused["IdProfissional"] = DBNull.Value;
          }
        }
      }
    }

    /// <summary>
    /// The value "E", in any letter case, shows the exams tab and hides the insumo tab. Any other
    /// value does the reverse. Only an exact "T" titles that tab "Taxas Associadas", and any other
    /// value titles it "Insumos Associados". Enabling cmdGravar marks the header as changed, and
    /// FormClosing reads that.
    /// </summary>
    private void rdgTipoTabela_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.pageInsumoAssociado.PageVisible = !rdgTipoTabela.EditValue.ToString().Equals("E", StringComparison.InvariantCultureIgnoreCase);
      this.pageExameAssociado.PageVisible = !this.pageInsumoAssociado.PageVisible;
      this.pageInsumoAssociado.Text = rdgTipoTabela.EditValue.ToString().Equals("T") ? "Taxas Associadas" : "Insumos Associados";

      this.cmdGravar.Enabled = true;
    }

    /// <summary>
    /// Replaces the insumo grid's data with the service result for cIdTabela. The finally block
    /// restores the cursor on both success and failure.
    /// </summary>
    private void lCarregaTabelaInsumo()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        TabelaPreco xTabelaInsumo = (TabelaPreco)cSis.CriarWebService(typeof(TabelaPreco));
        grdTabelaInsumo.DataSource = xTabelaInsumo.ConsultaTabelaInsumo(cSis.SessaoInfoGerar(), this.cIdTabela);

      }
      catch (Exception xEx)
      {
        throw new Exception("Erro na consulta da tabela de insumos.", xEx);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Only rows whose IdTabela is 0 can pick an insumo, through the query dialog opened by name.
    /// The Origem list passed to it depends on whether the table type is "T".
    /// </summary>
    private void repositoryItemButtonInsumo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      DataRow xFocusedRow = this.grdViewTabelaInsumo.GetFocusedDataRow();
      if (xFocusedRow == null)
      { return; }

      if (Convert.ToInt16(xFocusedRow["IdTabela"]) == 0)
      {
        Parametros xParametro = new Parametros();
        Parametros xRetorno = new Parametros();

        xParametro.pAddItemDados("RetornaDados", true);
        xParametro.pAddItemDados("Origem", (rdgTipoTabela.EditValue.ToString().Equals("T") ? "'T','H','N','I'" : "'E','M','S'"));

        if (cSis.ShowFormDialogCS("IP.UI.Windows.Estoque.ConsultaInsumo", xParametro, ref xRetorno) == DialogResult.OK)
        {
          Int32 xIdInsumo = Convert.ToInt32(xRetorno.pGetItemDados("IdInsumo").Valor);
          // The pick is refused when any row of the grid, including the focused one, already holds
          // that IdInsumo. For example, choosing 15 when a row has 15 shows the message and leaves
          // the row unchanged.
          if ((this.grdTabelaInsumo.DataSource as dsTabelaPreco.TabelaInsumoDataTable).Select(string.Format("IdInsumo = {0}", xIdInsumo)).Length == 0)
          {
            xFocusedRow["IdInsumo"] = xIdInsumo;
            xFocusedRow["DescricaoInsumo"] = xRetorno.pGetItemDados("Descricao").Valor.ToString();
          }
          else
          {
            this.pMensagem("Insumo já existe na lista.", pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          }
        }
      }
    }
  }
