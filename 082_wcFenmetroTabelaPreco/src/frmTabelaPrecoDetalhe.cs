#region Imports

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ValreNia.Sistema;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

public partial class frmTabelaPrecoDetalhe : Inherited_Form
{
    #region Attributes

    private short cIdTabela;
    private bool cLoaded;
    private bool cCarregandoExames;
    private bool cCancelarGravacaoParticularidade;
    private bool cCancelarGravacaoAcrescimo;

    private System.Data.DataTable cDTConvenios;

    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private ZenreNex.Label lblCodTISS;
    private ZenreNex.TextBox txtCodTISS;
    private ZenreNex.Label lblTabela;
    private ZenreNex.TextBox txtTabela;
    private ZenreNex.TextBox txtDescricao;
    private ZenreNex.Label lblDescricao;
    private System.Windows.Forms.GroupBox grpCadastro;
    private DevExpress.XtraEditors.SimpleButton cmdGravar;
    private DevExpress.XtraEditors.SimpleButton cmdFechar;
    private DevExpress.XtraTab.XtraTabControl tabControlTabelaPreco;
    private DevExpress.XtraTab.XtraTabPage pageDadosTabela;
    private System.Windows.Forms.GroupBox grdTipoTabela;
    private ZenreNex.CheckBox chkTabelaTISS;
    private ZenreNex.CheckBox chkTabelaPreco;
    private DevExpress.XtraTab.XtraTabPage pageExameAssociado;
    private DevExpress.XtraGrid.GridControl gridExame;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewExame;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private System.Windows.Forms.BindingSource tabelaExameBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExame;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colQtdeCH;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoExame;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExame1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabela1;
    private DevExpress.XtraGrid.Columns.GridColumn colQtdeCH1;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoExame1;
    private wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco dsTabelaPreco;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraGrid.GridControl gridParticularidade;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabelaParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExameParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colIdConvenioParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colQtdeCHParticularidade;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditNumerico;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditCodigo;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditConvenio;
    private DevExpress.XtraEditors.LabelControl lblParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colIdParticularidade;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPlano;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPlano;
    private System.Windows.Forms.BindingSource tabelaExameParticularidadeJoinConvenioPlanoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colPlano;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoParticularidade;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerExameAssociado;
    private DevExpress.XtraTab.XtraTabControl tabControlParticularidades;
    private DevExpress.XtraTab.XtraTabPage pageParticularidades;
    private DevExpress.XtraTab.XtraTabPage tabAcrescimo;
    private DevExpress.XtraEditors.LabelControl lblExameNaoEstaNaTabela;
    private DevExpress.XtraEditors.LabelControl lblAcrescimo;
    private DevExpress.XtraGrid.GridControl gridAcrescimo;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewAcrescimo;
    private System.Windows.Forms.BindingSource tabelaExameAcrescimoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colIdConvenioAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabelaAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExameAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colComplementoAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colValorAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colControleAcrescimo;
    private DevExpress.XtraGrid.Columns.GridColumn colTipoValor;
    private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupAcrescimo;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditConvenioAcrescimo;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditControleAcrescimo;
    private System.Windows.Forms.BindingSource ipIndicadorBindingSource;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCodigoAcrescimo;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNumerico;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditValor;
    private System.Windows.Forms.BindingSource convenioTabelaPrecoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colTipo;
    private DevExpress.XtraGrid.Columns.GridColumn colIdProfissional;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditProfissional;
    private DevExpress.XtraTab.XtraTabPage pageInsumoAssociado;
    private DevExpress.XtraEditors.RadioGroup rdgTipoTabela;
    private DevExpress.XtraGrid.GridControl grdTabelaInsumo;
    private DevExpress.XtraGrid.Views.Grid.GridView grdViewTabelaInsumo;
    private System.Windows.Forms.BindingSource tabelaInsumoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabela2;
    private DevExpress.XtraGrid.Columns.GridColumn colIdInsumo;
    private DevExpress.XtraGrid.Columns.GridColumn colValor;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoInsumo;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonInsumo;
    private DevExpress.XtraEditors.SimpleButton cmdNovoInsumo;
    private DevExpress.XtraEditors.SimpleButton cmdSalvarInsumo;
    private DevExpress.XtraEditors.SimpleButton cmdExcluirInsumo;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel4;
    private DevExpress.XtraEditors.SimpleButton btnGravarExame;
    private DevExpress.XtraEditors.SimpleButton btnDeletarExame;
    private DevExpress.XtraEditors.SimpleButton btnNovoParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnEditarParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnCacnelarParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnConfirmarParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnExcluirParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnSalvarParticularidade;
    private DevExpress.XtraEditors.SimpleButton btnNovoAcrescimo;
    private DevExpress.XtraEditors.SimpleButton btnExcluirAcrescimo;
    private DevExpress.XtraEditors.SimpleButton btnSalvarAcrescimo;
    private DevExpress.XtraEditors.SimpleButton btnCacnelarAcrescimo;
    private DevExpress.XtraEditors.SimpleButton btnConfirmarAcrescimo;
    private DevExpress.XtraEditors.SimpleButton btnEditarAcrescimo;
    private System.Windows.Forms.Panel panel2;
    private DevExpress.XtraGrid.Columns.GridColumn colCodTabela;

    #endregion

    #region Properties

    public short IdTabela
    {
        get
        {
            return cIdTabela;
        }
        set
        {
            cIdTabela = value;
        }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// A positive IdTabela in the parameters opens the form in edit mode and loads it at once.
    /// Without it, cIdTabela stays 0 and the form starts empty for a new table.
    /// </summary>
    public frmTabelaPrecoDetalhe(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();

        gridViewExame.BestFitColumns();

        this.cSis = pSis;
        if (pParametros != null && pParametros.pContainsItemDados("IdTabela"))
        {
            cIdTabela = Convert.ToInt16(pParametros.pGetItemDados("IdTabela").Valor);
        }

        if (cIdTabela > 0)
        {
            lCarregaDadosEdicao();
        }
    }

    #endregion

    #region Methods

    private void lCarregaDadosEdicao()
    {
        System.Data.DataSet dSet;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            dSet = tabelaPreco.ConsultaDadosTabelaPrecoDetalhes(cSis.SessaoInfoGerar(), cIdTabela);

            // Loading through a reader copies the service's rows into the designer's typed table
            // instead of replacing the table bound to the controls.
            dsTabelaPreco.Tabela.Load(dSet.Tables["TabelaPreco"].CreateDataReader());
            cDTConvenios = dSet.Tables["Convenios"];

            gridExame.DataSource = dSet.Tables["Exames"];

            repositoryItemLookUpEditControleAcrescimo.DataSource = dSet.Tables["IpIndicador"];

            // The table type cannot be changed once the table exists.
            rdgTipoTabela.Enabled = false;

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            // Load failures are rethrown with a support message, and the service error is kept as
            // the inner exception.
            throw new Exception("Erro ao carregar os Dados Básicos. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    private void lCarregaExames()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            // While this flag is set, gridViewExame_FocusedRowChanged returns at once, so
            // rebinding the grid does not reload particularities and surcharges for a row that is
            // about to go away.
            cCarregandoExames = true;

            // Remember the focused exam by its IdExame rather than by row handle, because handles
            // change when the data source is replaced. -1 means no exam was focused.
            int handle;
            if (gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
            {
                handle = Convert.ToInt32(gridViewExame.GetFocusedRowCellValue("IdExame"));
            }
            else
            {
                handle = -1;
            }

            // Unbind and clear focus before asking the service for the new list, so the grid never
            // shows the old rows paired with the new panels.
            gridExame.DataSource = null;
            gridViewExame.FocusedRowHandle = -1;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            gridExame.DataSource = tabelaPreco.TabelaExameTotal(cSis.SessaoInfoGerar(), cIdTabela);
            // The flag is cleared before focus is restored below, so lPosicionaLinhaExame gets a
            // working FocusedRowChanged handler.
            cCarregandoExames = false;

            lPosicionaLinhaExame(handle);

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao carregar os exames. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Focuses the row whose IdExame equals pIdExame and refreshes the detail panels. With an empty
    /// grid it does nothing. If no row matches, focus and panels stay as they are.
    /// </summary>
    private void lPosicionaLinhaExame(int pIdExame)
    {
        if (gridViewExame.RowCount == 0)
        {
            return;
        }

        this.Cursor = Cursors.WaitCursor;

        // After a rebind the grid already sits on row 0, and that change was suppressed by
        // cCarregandoExames. Setting the same handle again raises no event, so the handler is
        // called directly.
        if (pIdExame < 1)
        {
            gridViewExame_FocusedRowChanged(this, new FocusedRowChangedEventArgs(0, 0));
        }
        else
        {
            // Linear search by IdExame. The list is compared through GetDataRow, so it assumes
            // every visible row is a data row with an IdExame.
            for (int linha = 0; linha < gridViewExame.RowCount; linha++)
            {
                if (pIdExame == Convert.ToInt32(gridViewExame.GetDataRow(linha)["IdExame"]))
                {
                    gridViewExame.FocusedRowHandle = linha;

                    // Same reason as above: focusing row 0 when row 0 is already focused raises no
                    // FocusedRowChanged, so the panels would not load.
                    if (linha == 0)
                    {
                        gridViewExame_FocusedRowChanged(this, new FocusedRowChangedEventArgs(0, 0));
                    }

                    gridViewExame.MakeRowVisible(linha, false);

                    break;
                }
            }
        }

        this.Cursor = Cursors.Default;
    }

    #endregion

    #region Eventos

    private void cmdGravar_Click(object sender, EventArgs e)
    {
        DialogResult resultado;

        if (!lValidaCampos())
        {
            return;
        }

        bool gravarParticularidadesAcrescimos = false;

        // The prompt is only offered for a table that already exists; a new table has no exams
        // yet, so there is nothing pending to ask about.
        if (cIdTabela > 0)
        {
            if (lVerificaSeExistemParticularidadesNaoSalvas() || lVerificaSeExistemAcrescimosNaoSalvos())
            {
                // Yes saves the table plus pending particularities and surcharges, No saves only
                // the table, and Cancel aborts everything before any service call.
                resultado = base.pMensagem("Deseja gravar também as Particularidades e os Acréscimos do Exame Selecionado?", Inherited_Form.pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resultado == DialogResult.Cancel)
                {
                    return;
                }
                else if (resultado == DialogResult.Yes)
                {
                    gravarParticularidadesAcrescimos = true;
                }
            }
        }

        this.Cursor = Cursors.WaitCursor;

        wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabela = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));

        // A fresh one-row table is sent on every save. Whether it is an insert or an update is
        // decided only by Acao below.
        wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaDataTable tabelaDataTable = new wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaDataTable();
        wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaRow tabelaRow = tabelaDataTable.NewTabelaRow();

        tabelaRow.TabelaPreco = chkTabelaPreco.Value;
        tabelaRow.TabelaTISS = chkTabelaTISS.Value;
        tabelaRow.CodTISS = txtCodTISS.Text;
        tabelaRow.Tabela = txtTabela.Text;
        tabelaRow.Descricao = txtDescricao.Text;
        tabelaRow.Status = "A";
        tabelaRow.SetTabelaPrecoExtNull();
        tabelaRow.SetTabelaTISSExtNull();
        tabelaRow.Acao = "I";
        tabelaRow.Tipo = rdgTipoTabela.EditValue.ToString();

        tabelaDataTable.AddTabelaRow(tabelaRow);

        // A loaded table row means this is an edit. The row takes the stored IdTabela and Acao
        // "A". Otherwise Acao stays "I" and the service assigns the id.
        if (dsTabelaPreco.Tabela.Count > 0)
        {
            tabelaRow.IdTabela = dsTabelaPreco.Tabela[0].IdTabela;
            tabelaRow.Acao = "A";
        }

        int IdTabela = tabela.UpdateTabela(cSis.SessaoInfoGerar(), tabelaDataTable);

        // The id is registered in the shared parameters only once. On an edit it is the loaded id,
        // on an insert the one returned by UpdateTabela.
        if (!cSis.Parametros.pContainsItem("TabelaPreco", "IdTabela"))
        {
            cSis.Parametros.pAddItem("TabelaPreco", "IdTabela", dsTabelaPreco.Tabela.Count > 0 ? dsTabelaPreco.Tabela.Rows[0]["IdTabela"] : (object)IdTabela);
        }

        // After the first insert the form adopts the new id and reloads. dsTabelaPreco.Tabela then
        // has a row, so the next save becomes an update instead of a second insert.
        if (cIdTabela < 1)
        {
            cIdTabela = Convert.ToInt16(IdTabela);
            lCarregaDadosEdicao();
        }

        // Save stays disabled until one of the text or check handlers below sees a change.
        cmdGravar.Enabled = false;
        if (gravarParticularidadesAcrescimos)
        {
            // Particularities are saved before surcharges. Each of these methods returns quietly
            // if its own grid fails validation, and the form still closes with OK.
            lGravaTabelaExameParticularidade();
            lGravaTabelaExameAcrescimo();
        }

        // The caller receives OK even when only the table header was saved.
        this.DialogResult = DialogResult.OK;
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// All three fields are checked before returning, so every empty field gets its own warning,
    /// not just the first.
    /// </summary>
    private bool lValidaCampos()
    {
        bool sPodeSalvar = true;

        if (txtCodTISS.Text.Length == 0)
        {
            base.pMensagem("Informe o Código TISS!", txtCodTISS, "Warning");
            sPodeSalvar = false;
        }

        if (txtTabela.Text.Length == 0)
        {
            base.pMensagem("Informe o nome da Tabela!", txtTabela, "Warning");
            sPodeSalvar = false;
        }

        if (txtDescricao.Text.Length == 0)
        {
            base.pMensagem("Informe a Descrição!", txtDescricao, "Warning");
            sPodeSalvar = false;
        }

        return sPodeSalvar;
    }

    private void cmdFechar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void txtCodTISS_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void txtTabela_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void txtDescricao_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    /// <summary>
    /// Runs only on the first activation. Filling the controls during load raises the TextChanged
    /// and CheckedChanged handlers, so Save is disabled again at the end to show a form with no
    /// pending changes.
    /// </summary>
    private void frmTabelaPrecoDetalhe_Activated(object sender, EventArgs e)
    {
        if (!cLoaded)
        {
            cLoaded = true;

            // The tipo-tabela handler is applied once by hand so the screen matches the loaded
            // type even though the user has not changed it.
            rdgTipoTabela_SelectedIndexChanged(sender, e);

            cmdGravar.Enabled = false;
        }
    }

    private void chkTabelaPreco_CheckedChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void chkTabelaTISS_CheckedChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void gridViewExame_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (cCarregandoExames)
        {
            return;
        }

        if (gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
        {
            // An exam with no QtdCh or no Codigo is one not yet in this table. Only the list is
            // shown, and the button offers to include it instead of editing it.
            if (gridViewExame.GetFocusedRowCellValue("QtdCh") == System.DBNull.Value || gridViewExame.GetFocusedRowCellValue("Codigo") == System.DBNull.Value)
            {
                //Oculto o painel do Grid
                splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                lblExameNaoEstaNaTabela.Visible = true;
                gridParticularidade.DataSource = null;
                gridAcrescimo.DataSource = null;
                btnGravarExame.Text = "Incluir";
                btnDeletarExame.Visible = false;
            }
            else
            {
                btnGravarExame.Text = "Editar";
                btnDeletarExame.Visible = true;

                //Mostro o grid
                splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                lblExameNaoEstaNaTabela.Visible = false;

                DataView dv;
                // The exam type decides which insurers apply. "E" and "P" use insurers linked
                // through IdTabela, "C" through IdTabelaConsulta. Any other value stops with an
                // exception.
                string sTipo = gridViewExame.GetFocusedRowCellValue("Tipo").ToString();
                if (sTipo.Equals("E") || sTipo.Equals("P"))
                {
                    // Only Unchanged rows are taken, so insurer rows edited or added locally do
                    // not appear in the lookups.
                    dv = new DataView(cDTConvenios, "IdTabela = " + cIdTabela, "FantasiaApelido", System.Data.DataViewRowState.Unchanged);
                }
                else if (sTipo.Equals("C"))
                {
                    dv = new DataView(cDTConvenios, "IdTabelaConsulta = " + cIdTabela, "FantasiaApelido", System.Data.DataViewRowState.Unchanged);
                }
                else
                {
                    throw new Exception("Tipo do Exame Desconhecido. Tipo = " + sTipo);
                }

                // The particularity lookup gets every matching insurer. The filter is then
                // narrowed so the surcharge lookup leaves out insurers whose Tipo is 'P'.
                repositoryItemLookUpEditConvenio.DataSource = dv.ToTable();
                dv.RowFilter = dv.RowFilter + "AND Tipo <> 'P'";
                repositoryItemLookUpEditConvenioAcrescimo.DataSource = dv.ToTable();

                lblParticularidade.Text = "Particularidades do Exame " + gridViewExame.GetFocusedRowCellValue("Descricao");
                lCarregaExameParticularidade();

                lblAcrescimo.Text = "Acréscimos do Exame " + gridViewExame.GetFocusedRowCellValue("Descricao");
                lCarregaExameAcrescimo();
            }

            // Keeps the focused exam scrolled into view after the panels are resized.
            gridViewExame.MakeRowVisible(gridViewExame.FocusedRowHandle, false);
        }
        else
        {
            //Oculto o painel do Grid
            splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // No data row is focused, for example a group row or an empty list, so both detail
            // grids are unbound and the detail panel is hidden.
            gridParticularidade.DataSource = null;
            gridAcrescimo.DataSource = null;
            lblExameNaoEstaNaTabela.Visible = false;
        }
    }

    /// <summary>
    /// Loads the particularities of the focused exam in this table. The result is merged into a
    /// typed table so that GetChanges and the typed update call later work on it.
    /// </summary>
    private void lCarregaExameParticularidade()
    {
        DataSet dSet;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            dSet = tabelaPreco.TabelaExameParticularidadeJoinConvenioPlano(cSis.SessaoInfoGerar(), Convert.ToInt16(gridViewExame.GetFocusedRowCellValue("IdExame")), cIdTabela);

            wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable dtParticularidade = new wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable();
            dtParticularidade.Merge(dSet.Tables["TabelaExameParticularidade"]);

            gridParticularidade.DataSource = dtParticularidade;
            // The professional lookup is refilled for each exam from the same service response.
            repositoryItemLookUpEditProfissional.DataSource = dSet.Tables["Portador"];

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar as Particularidades do Exame. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Binds the surcharges of the focused exam straight to the grid. IdExame is sent as Int16,
    /// like IdTabela.
    /// </summary>
    private void lCarregaExameAcrescimo()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            gridAcrescimo.DataSource = tabelaPreco.TabelaExameAcrescimo(cSis.SessaoInfoGerar(), Convert.ToInt16(gridViewExame.GetFocusedRowCellValue("IdExame")), cIdTabela);

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar os acréscimos do Exame. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Opens the particularity form for the focused exam and reloads the exam list only when that
    /// form returns OK, keeping focus on the same exam.
    /// </summary>
    private void lAdicionaExame()
    {
        if (!gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
        {
            base.pMensagem("É necessário ter um Exame Selecionado", Inherited_Form.pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            return;
        }

        Parametros param = new Parametros();
        param.pAddItemDados("IdTabela", cIdTabela);
        param.pAddItemDados("IdExame", gridViewExame.GetFocusedRowCellValue("IdExame"));
        param.pAddItemDados("EdicaoExternaExame ", "S");

        if (cSis.ShowFormDialogCS("wcFenmetroTabelaPreco.frmTabelaParticularidade", param) == DialogResult.OK)
        {
            lCarregaExames();
        }
    }

    /// <summary>
    /// New particularity rows are tied to this table and to the focused exam. Plano starts as an
    /// empty string rather than DBNull.
    /// </summary>
    private void gridViewParticularidade_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        gridViewParticularidade.GetDataRow(e.RowHandle)["IdTabela"] = cIdTabela;
        gridViewParticularidade.GetDataRow(e.RowHandle)["IdExame"] = gridViewExame.GetFocusedDataRow()["IdExame"];
        gridViewParticularidade.GetDataRow(e.RowHandle)["Plano"] = "";
    }

    /// <summary>
    /// Rules, in order: an insurer is required. Codigo is either blank or exactly 8 characters
    /// after trimming, so "1234567" fails. At least one of QtdeCH or Codigo is needed. QtdeCH
    /// cannot be negative, so 0 passes.
    /// </summary>
    private void gridViewParticularidade_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        if (e.Row == null)
        {
            return;
        }

        DataRowView row = (DataRowView)e.Row;
        if (row["IdConvenio"].ToString().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar um Convênio.";
        }
        else if (row["Codigo"].ToString().Trim().Length > 0 && row["Codigo"].ToString().Trim().Length != 8)
        {
            e.Valid = false;
            e.ErrorText = "O Código deve conter 8 dígitos.";
        }
        else if (row["QtdeCH"].ToString().Trim().Length == 0 && row["Codigo"].ToString().Trim().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar pelo menos a Qtde. de CH ou o Código.";
        }
        else if (row["QtdeCH"].ToString().Length > 0 && Convert.ToDecimal(row["QtdeCH"]) < 0)
        {
            e.Valid = false;
            e.ErrorText = "Qtde. de CH. não pode ser menor que zero.";
        }

        // Records the outcome of the last validation so lGravaTabelaExameParticularidade can skip
        // saving while a row is invalid.
        cCancelarGravacaoParticularidade = !e.Valid;
    }

    private void lGravaTabelaExameParticularidade()
    {
        try
        {
            // Ending the edit pushes any row still being typed through ValidateRow. That is what
            // sets cCancelarGravacaoParticularidade before it is read below.
            gridParticularidade.EmbeddedNavigator.Buttons.DoClick(gridParticularidade.EmbeddedNavigator.Buttons.EndEdit);

            if (cCancelarGravacaoParticularidade)
            {
                return;
            }

            if (!lValidaParticularidades())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Only the changed rows are sent. When nothing changed, no service call is made and
            // the grid is not reloaded.
            if (lVerificaSeExistemParticularidadesNaoSalvas())
            {
                wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable dt = ((wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable)gridParticularidade.DataSource).GetChanges() as wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable;
                wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
                tabelaPreco.UpdateTabelaExameParticularidadeFromTabelaPreco(cSis.SessaoInfoGerar(), dt);

                // Reloading after the update replaces local row states with what the service
                // stored, so the same rows are not sent again on the next save.
                lCarregaExameParticularidade();
            }

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Gravar as Particularidades. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    #endregion
}
