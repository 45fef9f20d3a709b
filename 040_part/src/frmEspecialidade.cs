/*
 * Shows the specialty table from a web service in a DevExpress grid and lets the user edit, save,
 * deactivate and restore rows. Every write path works the same way. It commits the pending cell
 * edit, sends the whole bound table through UpdateEspecialidade, and then calls lCarrega, so the
 * grid shows the fresh server copy. Delete sets Status to "I" and restore sets it to "A", which
 * match the container's ExcluidosCampo, ExcluidosInativo and ExcluidosAtivo settings. Closing the
 * form checks the table for unsaved changes and can cancel the close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using CalleTia;
using ValreNia.Sistema;
using wcGmcProfissional.TabelasDiversas;

public class frmEspecialidade : ValreNia.Sistema.Inherited_Form
{
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds the loaded table as its DataSource, and every handler casts that DataSource back to
    /// EspecialidadeDataTable before saving.
    /// </summary>
    private GridContainer gridContainer1;
    private DevExpress.XtraGrid.GridControl gridControlEspecialidade;
    private GridView gridViewEspecialidade;
    private System.Windows.Forms.BindingSource especialidadeBindingSource;
    private GridColumn colDescricao;
    private GridColumn colTISSCBOS;
    private DevExpress.Utils.ImageCollection imageCollection;
    private GridColumn colIdEspecialidade;
    private GridColumn colStatus;
    private GridColumn colTISSCBOS2;
    private GridColumn colCBOSV3;

    /// <summary>
    /// cSis must be assigned before lCarrega, because the load creates the web service and the
    /// session info from it.
    /// </summary>
    public frmEspecialidade(ValreNia.Sistema.Sistema pSis,
        ValreNia.Sistema.Parametros pParametros)
    {
        // Cria componentes na tela
        InitializeComponent();

        // Objeto Sistema de uso na aplicacao
        cSis = pSis;

        // Cabecalho da Tela
        gridContainer1.Cabecalho.Text = "Consulta de Especialidades";

        // Carrega Dados da tela
        lCarrega();

        // Verifica o nivel de acesso de cada usuario conectado     
        gridContainer1.ChecarPermissoes(cSis, "wcGmcProfissional.frmEspecialidade");
    }

    #region Metodos

    /// <summary>
    /// Replaces the grid's DataSource with a newly fetched table, so any unsaved changes in the
    /// previous table are dropped. On failure the cursor is reset and the error is rethrown
    /// wrapped, with the service exception as InnerException.
    /// </summary>
    private void lCarrega()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            TabelasDiversas _TabelasDiversas =
                (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
            dsTabelasDiversas.EspecialidadeDataTable _tbEspecialidade =
                _TabelasDiversas.GetEspecialidades(cSis.SessaoInfoGerar());

            gridContainer1.DataSource = _tbEspecialidade;

            this.Cursor = Cursors.Default;
        }
        catch (Exception e)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar Especialidades.", e);
        }
    }
    /// <summary>
    /// Returns true when the close must be cancelled. Yes saves first and then lets the close
    /// continue, No lets it close without saving, and Cancel keeps the form open.
    /// </summary>
    private bool lVerificaModificacoesEspecialidade()
    {
        bool cancelarFechamento = false;

        // The prompt is skipped when no table is loaded, so closing an
        // empty grid never asks anything.
        if (gridContainer1.DataSource != null)
        {
            this.Cursor = Cursors.WaitCursor;
            // DataTable.GetChanges returns null when no row was added, modified or deleted since
            // the last accept, so a freshly loaded table closes without a prompt.
            if (((dsTabelasDiversas.EspecialidadeDataTable)this.gridContainer1.DataSource).GetChanges() != null)
            {
                DialogResult resposta = MessageBox.Show(
                    "Existem especialidades incluídas/alteradas que ainda não foram salvas, deseja salvar essas modificações?",
                    cSis.Sistema.SistemaNomeAmigavel,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (resposta == DialogResult.Yes)
                {
                    this.gridContainer1_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
                }
                else if (resposta == DialogResult.Cancel)
                {
                    cancelarFechamento = true;
                }
            }
            this.Cursor = Cursors.Default;
        }
        return cancelarFechamento;
    }
    #endregion


    #region Eventos ToolBar Consulta

    // Fecha o Formulario
    private void gridContainer1_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion

    // Salva as Alteracoes
    private void gridContainer1_ToolbarEdicaoSalvarClick(object sender, EventArgs e)
    {
        try
        {
            // A selected row is required here, even though the whole table is sent and not just
            // the selected rows.
            if (gridViewEspecialidade.SelectedRowsCount == 0)
            {
                base.pMensagem("Selecione uma linha para prosseguir.", Inherited_Form.pMessageBoxButtons.Ok, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Ending the edit pushes the value still in the cell editor into its DataRow; without
            // it, the last typed value would be missing from the table sent to the service.
            gridControlEspecialidade.EmbeddedNavigator.Buttons.DoClick(gridControlEspecialidade.EmbeddedNavigator.Buttons.EndEdit);

            TabelasDiversas _ObjTabelasDiversas = (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
            _ObjTabelasDiversas.UpdateEspecialidade(cSis.SessaoInfoGerar(), (dsTabelasDiversas.EspecialidadeDataTable)gridContainer1.DataSource);

            // The reload swaps in a new table with no pending changes, so closing right after a
            // save does not prompt again.
            lCarrega();
            this.Cursor = Cursors.Default;
        }
        catch (Exception er)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Salvar Especialidades.", er);
        }
    }

    private void gridControlEspecialidade_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        // The custom navigator button tagged "Gravar" in InitializeComponent runs the same save;
        // Handled stops the navigator's own processing of the click.
        if (e.Button.ButtonType == NavigatorButtonType.Custom && "Gravar".Equals(e.Button.Tag))
        {
            e.Handled = true;
            this.gridContainer1_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
            return;
        }
        // Intercepts Remove so the row is never deleted from the table, only marked inactive.
        // Negative handles and non-data rows such as group rows are excluded.
        if (e.Button.ButtonType == NavigatorButtonType.Remove
            && gridViewEspecialidade.IsDataRow(gridViewEspecialidade.FocusedRowHandle)
            && gridViewEspecialidade.FocusedRowHandle > -1)
        {
            e.Handled = true;

            if (MessageBox.Show("Tem certeza que deseja excluir a especialidade selecionada?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Setting the cell through the view marks the DataRow as modified, so the update
                // call sees the change.
                gridViewEspecialidade.SetRowCellValue(gridViewEspecialidade.FocusedRowHandle, "Status", "I");

                gridControlEspecialidade.EmbeddedNavigator.Buttons.DoClick(gridControlEspecialidade.EmbeddedNavigator.Buttons.EndEdit);

                TabelasDiversas _ObjTabelasDiversas =
                    (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
                _ObjTabelasDiversas.UpdateEspecialidade(cSis.SessaoInfoGerar(), 
                    (dsTabelasDiversas.EspecialidadeDataTable)gridContainer1.DataSource);

                lCarrega();
            }
        }
    }

    /// <summary>
    /// Restore mirrors the delete path, writing "A" to Status and then committing, saving and
    /// reloading in the same order.
    /// </summary>
    private void gridContainer1_ToolbarConsultaItemRestaurarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (gridViewEspecialidade.FocusedRowHandle > -1 && gridViewEspecialidade.IsDataRow(gridViewEspecialidade.FocusedRowHandle)
            && MessageBox.Show("Tem certeza que deseja restaurar a especialidade selecionada?", cSis.Sistema.SistemaNomeAmigavel,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            gridViewEspecialidade.SetRowCellValue(gridViewEspecialidade.FocusedRowHandle, "Status", "A");
            gridControlEspecialidade.EmbeddedNavigator.Buttons.DoClick(gridControlEspecialidade.EmbeddedNavigator.Buttons.EndEdit);
            TabelasDiversas _ObjTabelasDiversas =
                (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
            _ObjTabelasDiversas.UpdateEspecialidade(cSis.SessaoInfoGerar(),
                (dsTabelasDiversas.EspecialidadeDataTable)gridContainer1.DataSource);
            lCarrega();
        }
    }

    /// <summary>
    /// A true result from the check cancels the close and keeps the form open.
    /// </summary>
    private void frmEspecialidade_FormClosing(object sender, FormClosingEventArgs e)
    {
        e.Cancel = lVerificaModificacoesEspecialidade();
    }

    /// <summary>
    /// Toolbar delete performs the same soft delete as the navigator path, acting on whichever row
    /// has focus.
    /// </summary>
    private void gridContainer1_ToolbarEdicaoItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (MessageBox.Show("Tem certeza que deseja excluir a especialidade selecionada?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            gridViewEspecialidade.SetRowCellValue(gridViewEspecialidade.FocusedRowHandle, "Status", "I");

            gridControlEspecialidade.EmbeddedNavigator.Buttons.DoClick(gridControlEspecialidade.EmbeddedNavigator.Buttons.EndEdit);

            TabelasDiversas _ObjTabelasDiversas =
                (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
            _ObjTabelasDiversas.UpdateEspecialidade(cSis.SessaoInfoGerar(),
                (dsTabelasDiversas.EspecialidadeDataTable)gridContainer1.DataSource);

            lCarrega();
        }
    }

    /// <summary>
    /// Disposes the designer container that owns imageCollection and especialidadeBindingSource,
    /// then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer

    /// <summary>
    /// The column FieldNames must match the EspecialidadeDataTable column names, and the "Status"
    /// string written by the handlers must match colStatus and ExcluidosCampo. IdEspecialidade and
    /// Status are added without being made visible. CampoChave names IdEspecialidade as the key
    /// field.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEspecialidade));
        this.gridContainer1 = new GridContainer();
        this.gridControlEspecialidade = new DevExpress.XtraGrid.GridControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.gridViewEspecialidade = new GridView();
        this.colDescricao = new GridColumn();
        this.colTISSCBOS = new GridColumn();
        this.colTISSCBOS2 = new GridColumn();
        this.colCBOSV3 = new GridColumn();
        this.colIdEspecialidade = new GridColumn();
        this.colStatus = new GridColumn();
        this.especialidadeBindingSource = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).BeginInit();
        this.gridContainer1.ContainerPanel.SuspendLayout();
        this.gridContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControlEspecialidade)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewEspecialidade)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.especialidadeBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // gridContainer1
        // 
        this.gridContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.gridContainer1.BarManager.AllowCustomization = false;
        this.gridContainer1.BarManager.AllowQuickCustomization = false;
        this.gridContainer1.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainer1.BarManager.Form = this.gridContainer1;
        this.gridContainer1.BarManager.MaxItemId = 18;
        this.gridContainer1.Cabecalho.Appearance.BackColor = Color.RoyalBlue;
        this.gridContainer1.Cabecalho.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
        this.gridContainer1.Cabecalho.Appearance.ForeColor = Color.WhiteSmoke;
        this.gridContainer1.Cabecalho.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.gridContainer1.Cabecalho.AutoEllipsis = true;
        this.gridContainer1.Cabecalho.AutoSizeMode = LabelAutoSizeMode.None;
        this.gridContainer1.Cabecalho.Dock = DockStyle.Fill;
        this.gridContainer1.Cabecalho.Location = new Point(2, 2);
        this.gridContainer1.Cabecalho.Name = "lblCabecalho";
        this.gridContainer1.Cabecalho.Size = new Size(540, 25);
        this.gridContainer1.Cabecalho.TabIndex = 0;
        this.gridContainer1.Cabecalho.Text = "Consulta de Especialidades";
        this.gridContainer1.CabecalhoPainel.Controls.Add(this.gridContainer1.Cabecalho);
        this.gridContainer1.CabecalhoPainel.Dock = DockStyle.Top;
        this.gridContainer1.CabecalhoPainel.Location = new Point(0, 0);
        this.gridContainer1.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainer1.CabecalhoPainel.Size = new Size(544, 29);
        this.gridContainer1.CabecalhoPainel.TabIndex = 0;
        this.gridContainer1.CampoChave = "IdEspecialidade";
        this.gridContainer1.ContainerPanel.Controls.Add(this.gridControlEspecialidade);
        this.gridContainer1.ContainerPanel.Dock = DockStyle.Fill;
        this.gridContainer1.ContainerPanel.Location = new Point(0, 29);
        this.gridContainer1.ContainerPanel.Name = "ContainerPanel";
        this.gridContainer1.ContainerPanel.Size = new Size(544, 304);
        this.gridContainer1.ContainerPanel.TabIndex = 1;
        this.gridContainer1.DataSource = null;
        this.gridContainer1.ExcluidosAtivo = "A";
        this.gridContainer1.ExcluidosAutoFiltrar = true;
        this.gridContainer1.ExcluidosCampo = "Status";
        this.gridContainer1.ExcluidosInativo = "I";
        this.gridContainer1.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainer1.Location = new Point(3, 1);
        this.gridContainer1.Name = "gridContainer1";
        this.gridContainer1.NomeProcesso = null;
        this.gridContainer1.Sistema = null;
        this.gridContainer1.Size = new Size(544, 362);
        this.gridContainer1.TabIndex = 0;
        this.gridContainer1.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainer1.ToolbarConsulta.CanDockStyle = BarCanDockStyle.Bottom;
        this.gridContainer1.ToolbarConsulta.DockCol = 0;
        this.gridContainer1.ToolbarConsulta.DockRow = 0;
        this.gridContainer1.ToolbarConsulta.DockStyle = BarDockStyle.Bottom;
        this.gridContainer1.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainer1.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainer1.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainer1.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainer1.ToolbarConsulta.Visible = false;
        this.gridContainer1.ToolbarConsultaItemCancelarAlignment = BarItemLinkAlignment.Right;
        this.gridContainer1.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainer1.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainer1.ToolbarConsultaItemCancelarVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemEditarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemEditarCaption = "";
        this.gridContainer1.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainer1.ToolbarConsultaItemEditarVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemExcluirAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainer1.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainer1.ToolbarConsultaItemExcluirVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemFecharAlignment = BarItemLinkAlignment.Right;
        this.gridContainer1.ToolbarConsultaItemFecharCaption = "";
        this.gridContainer1.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainer1.ToolbarConsultaItemFecharVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarConsultaItemNovoAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemNovoCaption = "";
        this.gridContainer1.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainer1.ToolbarConsultaItemNovoVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemOpcoesAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainer1.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainer1.ToolbarConsultaItemOpcoesVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarConsultaItemRestaurarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainer1.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainer1.ToolbarConsultaItemRestaurarVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemSalvarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainer1.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainer1.ToolbarConsultaItemSalvarVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaItemSelecionarAlignment = BarItemLinkAlignment.Right;
        this.gridContainer1.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainer1.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainer1.ToolbarConsultaItemSelecionarVisibility = BarItemVisibility.Never;
        this.gridContainer1.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Edicao;
        this.gridContainer1.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainer1.ToolbarEdicao.CanDockStyle = BarCanDockStyle.Bottom;
        this.gridContainer1.ToolbarEdicao.DockCol = 0;
        this.gridContainer1.ToolbarEdicao.DockRow = 0;
        this.gridContainer1.ToolbarEdicao.DockStyle = BarDockStyle.Bottom;
        this.gridContainer1.ToolbarEdicao.FloatLocation = new Point(103, 344);
        this.gridContainer1.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainer1.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainer1.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainer1.ToolbarEdicao.Text = "Custom 3";
        this.gridContainer1.ToolbarEdicaoItemCancelarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainer1.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemCancelarVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarEdicaoItemConfirmarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainer1.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemConfirmarVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarEdicaoItemEditarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainer1.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemEditarVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarEdicaoItemExcluirAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainer1.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemExcluirVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarEdicaoItemNovoAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainer1.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemNovoVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarEdicaoItemSalvarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainer1.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainer1.ToolbarEdicaoItemSalvarVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolBarManagerDesativarCaptions = true;
        this.gridContainer1.ToolbarOpcoesFiltrarAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainer1.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainer1.ToolbarOpcoesFiltrarVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarOpcoesMostrarExcluidosAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainer1.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainer1.ToolbarOpcoesMostrarExcluidosVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarOpcoesVisualizarImpressaoAlignment = BarItemLinkAlignment.Default;
        this.gridContainer1.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainer1.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainer1.ToolbarOpcoesVisualizarImpressaoVisibility = BarItemVisibility.Always;
        this.gridContainer1.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer1_ToolbarConsultaItemFecharClick);
        this.gridContainer1.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainer1_ToolbarConsultaItemRestaurarClick);
        this.gridContainer1.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainer1_ToolbarEdicaoSalvarClick);
        this.gridContainer1.ToolbarEdicaoItemExcluirClick += new GridContainer.ToolbarItemClick_SelectedRowEventHandler(this.gridContainer1_ToolbarEdicaoItemExcluirClick);
        // 
        // gridControlEspecialidade
        // 
        this.gridControlEspecialidade.Dock = DockStyle.Fill;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Append.ImageIndex = 1;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Edit.ImageIndex = 0;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 3;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.First.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.ImageList = this.imageCollection;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.gridControlEspecialidade.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
            new NavigatorCustomButton(-1, 2, true, true, "Salva as alterações feitas", "Gravar")});
        this.gridControlEspecialidade.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControlEspecialidade_EmbeddedNavigator_ButtonClick);
        this.gridControlEspecialidade.Location = new Point(2, 2);
        this.gridControlEspecialidade.MainView = this.gridViewEspecialidade;
        this.gridControlEspecialidade.Name = "gridControlEspecialidade";
        this.gridControlEspecialidade.Size = new Size(540, 300);
        this.gridControlEspecialidade.TabIndex = 1;
        this.gridControlEspecialidade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEspecialidade});
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        // 
        // gridViewEspecialidade
        // 
        this.gridViewEspecialidade.Columns.AddRange(new GridColumn[] {
            this.colDescricao,
            this.colTISSCBOS,
            this.colTISSCBOS2,
            this.colCBOSV3,
            this.colIdEspecialidade,
            this.colStatus});
        this.gridViewEspecialidade.GridControl = this.gridControlEspecialidade;
        this.gridViewEspecialidade.Name = "gridViewEspecialidade";
        this.gridViewEspecialidade.OptionsView.ShowGroupPanel = false;
        // 
        // colDescricao
        // 
        this.colDescricao.Caption = "Especialidade";
        this.colDescricao.FieldName = "Descricao";
        this.colDescricao.Name = "colDescricao";
        this.colDescricao.Visible = true;
        this.colDescricao.VisibleIndex = 0;
        // 
        // colTISSCBOS
        // 
        this.colTISSCBOS.Caption = "CBOS";
        this.colTISSCBOS.FieldName = "TISSCBOS";
        this.colTISSCBOS.Name = "colTISSCBOS";
        this.colTISSCBOS.Visible = true;
        this.colTISSCBOS.VisibleIndex = 1;
        // 
        // colTISSCBOS2
        // 
        this.colTISSCBOS2.Caption = "CBOS V20201";
        this.colTISSCBOS2.FieldName = "TISSCBOS_V20201";
        this.colTISSCBOS2.Name = "colTISSCBOS2";
        this.colTISSCBOS2.Visible = true;
        this.colTISSCBOS2.VisibleIndex = 2;
        // 
        // colCBOSV3
        // 
        this.colCBOSV3.Caption = "CBOS V3";
        this.colCBOSV3.FieldName = "TISSCBOS_V3";
        this.colCBOSV3.Name = "colCBOSV3";
        this.colCBOSV3.Visible = true;
        this.colCBOSV3.VisibleIndex = 3;
        // 
        // colIdEspecialidade
        // 
        this.colIdEspecialidade.Caption = "IdEspecialidade";
        this.colIdEspecialidade.FieldName = "IdEspecialidade";
        this.colIdEspecialidade.Name = "colIdEspecialidade";
        // 
        // colStatus
        // 
        this.colStatus.Caption = "Status";
        this.colStatus.FieldName = "Status";
        this.colStatus.Name = "colStatus";
        // 
        // especialidadeBindingSource
        // 
        this.especialidadeBindingSource.DataMember = "Especialidade";
        this.especialidadeBindingSource.DataSource = typeof(dsTabelasDiversas);
        // 
        // frmEspecialidade
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.ClientSize = new Size(551, 366);
        this.Controls.Add(this.gridContainer1);
        this.Name = "frmEspecialidade";
        this.Text = "Consulta de Especialidades";
        this.FormClosing += new FormClosingEventHandler(this.frmEspecialidade_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).EndInit();
        this.gridContainer1.ContainerPanel.ResumeLayout(false);
        this.gridContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridControlEspecialidade)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewEspecialidade)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.especialidadeBindingSource)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
