/*
 * Builds the bank form's controls: a GridContainer hosting a grid with code, description and type
 * columns, where the type column edits through a lookup that shows Descricao and stores Dominio.
 * It wires the Gravar navigator button, the new-row event, close and save to handlers in frmBanco;
 * of the query toolbar items only Fechar is always visible.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class frmBanco
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBanco));
            this.gridContainer = new GridContainer();
            this.gridControlBanco = new DevExpress.XtraGrid.GridControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.gridViewBanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboTipoBanco = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ipIndicadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bancoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.ContainerPanel)).BeginInit();
            this.gridContainer.ContainerPanel.SuspendLayout();
            this.gridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainer
            // 
            this.gridContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridContainer.BarManager
            // 
            this.gridContainer.BarManager.AllowCustomization = false;
            this.gridContainer.BarManager.AllowQuickCustomization = false;
            this.gridContainer.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainer.BarManager.Form = this.gridContainer;
            this.gridContainer.BarManager.MaxItemId = 18;
            this.gridContainer.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainer.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainer.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainer.Cabecalho.Appearance.Options.UseBackColor = true;
            this.gridContainer.Cabecalho.Appearance.Options.UseFont = true;
            this.gridContainer.Cabecalho.Appearance.Options.UseForeColor = true;
            this.gridContainer.Cabecalho.Appearance.Options.UseTextOptions = true;
            this.gridContainer.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainer.Cabecalho.AutoEllipsis = true;
            this.gridContainer.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainer.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainer.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainer.Cabecalho.Name = "lblCabecalho";
            this.gridContainer.Cabecalho.Size = new System.Drawing.Size(566, 25);
            this.gridContainer.Cabecalho.TabIndex = 0;
            this.gridContainer.Cabecalho.Text = "Consulta de Bancos";
            this.gridContainer.CabecalhoPainel.Controls.Add(this.gridContainer.Cabecalho);
            this.gridContainer.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainer.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainer.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainer.CabecalhoPainel.Size = new System.Drawing.Size(570, 29);
            this.gridContainer.CabecalhoPainel.TabIndex = 0;
            this.gridContainer.CampoChave = "";
            // 
            // gridContainer.ContainerPanel
            // 
            this.gridContainer.ContainerPanel.Controls.Add(this.gridControlBanco);
            this.gridContainer.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainer.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainer.ContainerPanel.Name = "ContainerPanel";
            this.gridContainer.ContainerPanel.Size = new System.Drawing.Size(570, 305);
            this.gridContainer.ContainerPanel.TabIndex = 1;
            this.gridContainer.DataSource = null;
            this.gridContainer.ExcluidosAtivo = "A";
            this.gridContainer.ExcluidosAutoFiltrar = false;
            this.gridContainer.ExcluidosCampo = "Status";
            this.gridContainer.ExcluidosInativo = "I";
            this.gridContainer.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainer.Location = new System.Drawing.Point(3, 2);
            this.gridContainer.Name = "gridContainer";
            this.gridContainer.Size = new System.Drawing.Size(570, 360);
            this.gridContainer.TabIndex = 0;
            // 
            // gridContainer.ToolbarConsulta
            // 
            this.gridContainer.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainer.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainer.ToolbarConsulta.DockCol = 0;
            this.gridContainer.ToolbarConsulta.DockRow = 0;
            this.gridContainer.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainer.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainer.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainer.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainer.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainer.ToolbarConsulta.Visible = false;
            this.gridContainer.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gridContainer.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainer.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemEditarCaption = "Editar";
            this.gridContainer.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainer.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gridContainer.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainer.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gridContainer.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainer.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarConsultaItemNovoCaption = "Novo";
            this.gridContainer.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainer.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gridContainer.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainer.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gridContainer.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainer.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gridContainer.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainer.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainer.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.NovoEditarExcluir;
            // 
            // gridContainer.ToolbarEdicao
            // 
            this.gridContainer.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainer.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainer.ToolbarEdicao.DockCol = 0;
            this.gridContainer.ToolbarEdicao.DockRow = 0;
            this.gridContainer.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainer.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainer.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainer.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainer.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainer.ToolbarEdicao.Text = "Custom 3";
            this.gridContainer.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gridContainer.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainer.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gridContainer.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainer.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gridContainer.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainer.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gridContainer.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainer.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gridContainer.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainer.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gridContainer.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainer.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainer.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainer.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainer.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainer.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainer.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainer.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainer.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer_ToolbarConsultaItemFecharClick);
            this.gridContainer.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainer_ToolbarEdicaoSalvarClick);
            // 
            // gridControlBanco
            // 
            this.gridControlBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Append.ImageIndex = 0;
            this.gridControlBanco.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Edit.ImageIndex = 1;
            this.gridControlBanco.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 3;
            this.gridControlBanco.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.ImageList = this.imageCollection;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlBanco.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "Salva as alterações feitas", "Gravar")});
            this.gridControlBanco.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlBanco_EmbeddedNavigator_ButtonClick);
            this.gridControlBanco.Location = new System.Drawing.Point(2, 2);
            this.gridControlBanco.MainView = this.gridViewBanco;
            this.gridControlBanco.Name = "gridControlBanco";
            this.gridControlBanco.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboTipoBanco});
            this.gridControlBanco.Size = new System.Drawing.Size(566, 301);
            this.gridControlBanco.TabIndex = 1;
            this.gridControlBanco.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBanco});
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // gridViewBanco
            // 
            this.gridViewBanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdBanco,
            this.colDescricao,
            this.colTipo});
            this.gridViewBanco.GridControl = this.gridControlBanco;
            this.gridViewBanco.Name = "gridViewBanco";
            this.gridViewBanco.OptionsView.ShowGroupPanel = false;
            this.gridViewBanco.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewBanco_InitNewRow);
            // 
            // colIdBanco
            // 
            this.colIdBanco.Caption = "Código";
            this.colIdBanco.FieldName = "IdBanco";
            this.colIdBanco.Name = "colIdBanco";
            this.colIdBanco.OptionsColumn.AllowEdit = false;
            this.colIdBanco.Visible = true;
            this.colIdBanco.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Banco";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.ColumnEdit = this.cboTipoBanco;
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            // 
            // cboTipoBanco
            // 
            this.cboTipoBanco.AutoHeight = false;
            this.cboTipoBanco.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoBanco.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Indicador", "Indicador", 64, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dominio", "Dominio", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Tipo", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ordem", "Ordem", 38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.cboTipoBanco.DataSource = this.ipIndicadorBindingSource;
            this.cboTipoBanco.DisplayMember = "Descricao";
            this.cboTipoBanco.Name = "cboTipoBanco";
            this.cboTipoBanco.NullText = "";
            this.cboTipoBanco.ValueMember = "Dominio";
            // 
            // ipIndicadorBindingSource
            // 
            this.ipIndicadorBindingSource.DataMember = "IpIndicador";
            this.ipIndicadorBindingSource.DataSource = typeof(wcFenmetroBanco.TabelasDiversas.dsTabelasDiversas);
            // 
            // bancoBindingSource
            // 
            this.bancoBindingSource.DataMember = "Banco";
            this.bancoBindingSource.DataSource = typeof(wcFenmetroBanco.Banco.dsBanco);
            // 
            // frmBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(576, 366);
            this.Controls.Add(this.gridContainer);
            this.Name = "frmBanco";
            this.Text = "Consulta de Bancos";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainer.ContainerPanel)).EndInit();
            this.gridContainer.ContainerPanel.ResumeLayout(false);
            this.gridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).EndInit();
            this.ResumeLayout(false);

    }

    private GridContainer gridContainer;
    private DevExpress.XtraGrid.GridControl gridControlBanco;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewBanco;
    private System.Windows.Forms.BindingSource bancoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdBanco;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colTipo;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboTipoBanco;
    private System.Windows.Forms.BindingSource ipIndicadorBindingSource;
}
