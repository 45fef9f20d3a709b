using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Windows.Forms;
using Daldaren.Interface.BaseForm;

public partial class frmTabelaPrecoDetalhe : Inherited_Form
{
    #region Tabela de Insumos

    private void grdViewTabelaInsumo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        grdViewTabelaInsumo.GetDataRow(e.RowHandle)["IdTabela"] = 0;
        // Reuses the row-click handler so the delete button state matches the new row: with
        // IdTabela set to 0 above, the button is disabled until the row is saved.
        grdViewTabelaInsumo_RowClick(sender, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 0, 0, 0, 0), e.RowHandle));
    }

    private void cmdNovoInsumo_Click_1(object sender, EventArgs e)
    {
        grdViewTabelaInsumo.AddNewRow();
    }

    private void cmdSalvarInsumo_Click(object sender, EventArgs e)
    {
        var tabelasWs = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
        // GetChanges returns only added, modified or deleted rows, and null when nothing changed.
        // Only the delta is sent to the service, together with cIdTabela.
        var tabelaInsumo = ((wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaInsumoDataTable)grdTabelaInsumo.DataSource).GetChanges() as wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaInsumoDataTable;
        // The grid is reloaded only when the service reports at least one affected row. Otherwise
        // the local changes stay pending in the grid.
        if (tabelasWs.UpdateInsertTabelaInsumo(cSis.SessaoInfoGerar(), tabelaInsumo, cIdTabela) > 0)
        {
            lCarregaTabelaInsumo();
        }
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, so the user sees one message at a time:
    /// item, then code, then value.
    /// </summary>
    private void grdViewTabelaInsumo_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        if (e.Row != null)
        {
            DataRowView row = (DataRowView)e.Row;
            if (Convert.IsDBNull(row["IdInsumo"]))
            {
                e.Valid = false;
                e.ErrorText = "Insumo deve ser informado.";
                return;
            }

            // A code made of whitespace only is rejected the same way as a missing one.
            if (Convert.IsDBNull(row["Codigo"]) || string.IsNullOrWhiteSpace(row["Codigo"].ToString()))
            {
                e.Valid = false;
                e.ErrorText = "Código deve ser informado.";
                return;
            }

            if (Convert.IsDBNull(row["Valor"]))
            {
                e.Valid = false;
                e.ErrorText = "Valor deve ser informado.";
                return;
            }
        }
    }

    private void cmdExcluirInsumo_Click(object sender, EventArgs e)
    {
        if (grdViewTabelaInsumo.SelectedRowsCount > 0)
        {
            // Only the first selected row is deleted, even when several are selected.
            var row = (DataRowView)grdViewTabelaInsumo.GetRow(grdViewTabelaInsumo.GetSelectedRows()[0]);
            if (pMensagem(string.Format("Confirma a exclusão do insumo {0}?", row["DescricaoInsumo"]), pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var tabelasWs = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
                // The delete is keyed by cIdTabela and IdInsumo. The grid is refreshed only when
                // the service reports a deleted row.
                if (tabelasWs.DeleteTabelaInsumo(cSis.SessaoInfoGerar(), cIdTabela, Convert.ToInt32(row["IdInsumo"])) > 0)
                {
                    lCarregaTabelaInsumo();
                }
            }
        }
    }

    private void grdViewTabelaInsumo_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
    {
        // A row counts as saved only when IdTabela is greater than 0. New rows carry 0, so
        // deleting an unsaved row from here is never offered.
        cmdExcluirInsumo.Enabled = Convert.ToInt16(((DataRowView)grdViewTabelaInsumo.GetRow(e.RowHandle))["IdTabela"]) > 0;
    }

    #endregion

    #region Tabela de exame

    private void btnGravarExame_Click(object sender, EventArgs e)
    {
        lAdicionaExame();
    }

    private void btnDeletarExame_Click(object sender, EventArgs e)
    {
        if (!gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
            return;

        // Deletion is blocked while either dependent grid has rows. The grids are assumed to show
        // the entries of the focused exam. The combined case comes first so that the message names
        // both kinds.
        if (gridViewParticularidade.RowCount > 0 && gridViewAcrescimo.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Particularidades e Acréscimos.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else if (gridViewParticularidade.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Particularidades.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else if (gridViewAcrescimo.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Acréscimos.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else
        {
            // The default button is Cancel, so pressing Enter does not delete. Only an explicit
            // Yes proceeds.
            if (pMensagem("Tem certeza que deseja excluir o Exame selecionado?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                lDeletaExame();
        }
    }
    #endregion

    #region Tabela de Particularidade

    private void btnNovoParticularidade_Click(object sender, EventArgs e)
    {
        gridViewParticularidade.AddNewRow();
    }

    private void btnEditarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    private void btnConfirmarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    private void btnCacnelarParticularidade_Click(object sender, EventArgs e)
    {
        // Discards the edits of the focused row only. Nothing is sent to the service.
        gridViewParticularidade.CancelUpdateCurrentRow();
    }

    private void btnSalvarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    private void btnExcluirParticularidade_Click(object sender, EventArgs e)
    {
        if (!gridViewParticularidade.IsDataRow(gridViewParticularidade.FocusedRowHandle))
            return;

        if (pMensagem("Tem certeza que deseja excluir a Particularidade selecionada?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            lDeleltaParticularidade();
    }
    #endregion

    #region Tabela de Acréscimo

    private void btnNovoAcrescimo_Click(object sender, EventArgs e)
    {
        gridViewAcrescimo.AddNewRow();
    }

    private void btnEditarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnConfirmarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnExcluirAcrescimo_Click(object sender, EventArgs e)
    {
        // Unlike the other delete buttons, this asks for confirmation without first checking for a
        // focused data row.
        if (pMensagem("Tem certeza que deseja exlcuir o Acréscimo selecionado?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            lDeleltaAcrescimo();
    }

    private void btnSalvarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnCacnelarAcrescimo_Click(object sender, EventArgs e)
    {
        gridViewAcrescimo.CancelUpdateCurrentRow();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
