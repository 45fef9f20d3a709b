partial class frmTabelaPreco
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.tabelaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
        this.gridTabela = new DevExpress.XtraGrid.GridControl();
        this.gridViewTabela = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdTabela = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodTISS = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTabela = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTabelaPreco = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTabelaTISS = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTipoExt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridContainer = new GridContainer();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabelaBindingSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTabela)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewTabela)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.ContainerPanel)).BeginInit();
        this.gridContainer.ContainerPanel.SuspendLayout();
        this.gridContainer.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabelaBindingSource1
        // 
        this.tabelaBindingSource1.DataMember = "Tabela";
        this.tabelaBindingSource1.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
        // 
        // gridTabela
        // 
        this.gridTabela.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridTabela.EmbeddedNavigator.Buttons.Append.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.Edit.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.EnabledAutoRepeat = false;
        this.gridTabela.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.First.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.gridTabela.EmbeddedNavigator.Buttons.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 6, "Incluir"),
            new DevExpress.XtraEditors.NavigatorCustomButton(2, 10, false, "Excluir"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 8, false, "Alterar")});
        this.gridTabela.EmbeddedNavigator.TextStringFormat = "";
        this.gridTabela.Location = new System.Drawing.Point(2, 2);
        this.gridTabela.MainView = this.gridViewTabela;
        this.gridTabela.Name = "gridTabela";
        this.gridTabela.Size = new System.Drawing.Size(687, 341);
        this.gridTabela.TabIndex = 1;
        this.gridTabela.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTabela});
        // 
        // gridViewTabela
        // 
        this.gridViewTabela.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTabela,
            this.colCodTISS,
            this.colTabela,
            this.colDescricao,
            this.colTabelaPreco,
            this.colTabelaTISS,
            this.colStatus,
            this.colTipoExt});
        this.gridViewTabela.GridControl = this.gridTabela;
        this.gridViewTabela.Name = "gridViewTabela";
        this.gridViewTabela.OptionsBehavior.Editable = false;
        this.gridViewTabela.OptionsPrint.EnableAppearanceEvenRow = true;
        this.gridViewTabela.OptionsPrint.EnableAppearanceOddRow = true;
        this.gridViewTabela.OptionsPrint.ExpandAllDetails = true;
        this.gridViewTabela.OptionsPrint.PrintDetails = true;
        this.gridViewTabela.OptionsPrint.PrintFilterInfo = true;
        this.gridViewTabela.OptionsPrint.PrintPreview = true;
        this.gridViewTabela.OptionsView.ShowGroupPanel = false;
        // 
        // colIdTabela
        // 
        this.colIdTabela.Caption = "IdTabela";
        this.colIdTabela.FieldName = "IdTabela";
        this.colIdTabela.Name = "colIdTabela";
        // 
        // colCodTISS
        // 
        this.colCodTISS.Caption = "Cód. TISS";
        this.colCodTISS.FieldName = "CodTISS";
        this.colCodTISS.Name = "colCodTISS";
        this.colCodTISS.OptionsColumn.AllowEdit = false;
        this.colCodTISS.OptionsColumn.FixedWidth = true;
        this.colCodTISS.OptionsColumn.ReadOnly = true;
        this.colCodTISS.Visible = true;
        this.colCodTISS.VisibleIndex = 1;
        this.colCodTISS.Width = 70;
        // 
        // colTabela
        // 
        this.colTabela.Caption = "Tabela";
        this.colTabela.FieldName = "Tabela";
        this.colTabela.Name = "colTabela";
        this.colTabela.OptionsColumn.AllowEdit = false;
        this.colTabela.OptionsColumn.ReadOnly = true;
        this.colTabela.Visible = true;
        this.colTabela.VisibleIndex = 2;
        this.colTabela.Width = 134;
        // 
        // colDescricao
        // 
        this.colDescricao.Caption = "Descricao";
        this.colDescricao.FieldName = "Descricao";
        this.colDescricao.Name = "colDescricao";
        this.colDescricao.OptionsColumn.AllowEdit = false;
        this.colDescricao.OptionsColumn.ReadOnly = true;
        this.colDescricao.Visible = true;
        this.colDescricao.VisibleIndex = 0;
        this.colDescricao.Width = 215;
        // 
        // colTabelaPreco
        // 
        this.colTabelaPreco.Caption = "Tabela Preço";
        this.colTabelaPreco.FieldName = "TabelaPrecoExt";
        this.colTabelaPreco.Name = "colTabelaPreco";
        this.colTabelaPreco.OptionsColumn.AllowEdit = false;
        this.colTabelaPreco.OptionsColumn.FixedWidth = true;
        this.colTabelaPreco.OptionsColumn.ReadOnly = true;
        this.colTabelaPreco.Visible = true;
        this.colTabelaPreco.VisibleIndex = 3;
        this.colTabelaPreco.Width = 82;
        // 
        // colTabelaTISS
        // 
        this.colTabelaTISS.Caption = "Tabela TISS";
        this.colTabelaTISS.FieldName = "TabelaTISSExt";
        this.colTabelaTISS.Name = "colTabelaTISS";
        this.colTabelaTISS.OptionsColumn.AllowEdit = false;
        this.colTabelaTISS.OptionsColumn.FixedWidth = true;
        this.colTabelaTISS.OptionsColumn.ReadOnly = true;
        this.colTabelaTISS.Visible = true;
        this.colTabelaTISS.VisibleIndex = 4;
        this.colTabelaTISS.Width = 85;
        // 
        // colStatus
        // 
        this.colStatus.Caption = "Status";
        this.colStatus.FieldName = "Status";
        this.colStatus.Name = "colStatus";
        // 
        // colTipoExt
        // 
        this.colTipoExt.Caption = "Tipo";
        this.colTipoExt.FieldName = "TipoExt";
        this.colTipoExt.Name = "colTipoExt";
        this.colTipoExt.OptionsColumn.AllowEdit = false;
        this.colTipoExt.OptionsColumn.FixedWidth = true;
        this.colTipoExt.OptionsColumn.ReadOnly = true;
        this.colTipoExt.Visible = true;
        this.colTipoExt.VisibleIndex = 5;
        // 
        // gridContainer
        // 
        // 
        // gridContainer.BarManager
        // 
        this.gridContainer.BarManager.AllowCustomization = false;
        this.gridContainer.BarManager.AllowQuickCustomization = false;
        this.gridContainer.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainer.BarManager.Form = this.gridContainer;
        this.gridContainer.BarManager.MaxItemId = 15;
        // 
        // gridContainer.Cabecalho
        // 
        this.gridContainer.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainer.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainer.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainer.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainer.Cabecalho.AutoEllipsis = true;
        this.gridContainer.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.gridContainer.Cabecalho.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainer.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainer.Cabecalho.Name = "lblCabecalho";
        this.gridContainer.Cabecalho.Size = new System.Drawing.Size(687, 25);
        this.gridContainer.Cabecalho.TabIndex = 0;
        this.gridContainer.Cabecalho.Text = "Consulta de Tabelas de Preço";
        // 
        // gridContainer.CabecalhoPainel
        // 
        this.gridContainer.CabecalhoPainel.Controls.Add(this.gridContainer.Cabecalho);
        this.gridContainer.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainer.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainer.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainer.CabecalhoPainel.Size = new System.Drawing.Size(691, 29);
        this.gridContainer.CabecalhoPainel.TabIndex = 0;
        // 
        // gridContainer.CampoChave
        // 
        this.gridContainer.CampoChave = "IdTabela";
        // 
        // gridContainer.ContainerPanel
        // 
        this.gridContainer.ContainerPanel.Controls.Add(this.gridTabela);
        this.gridContainer.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainer.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.gridContainer.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainer.ContainerPanel.Name = "ContainerPanel";
        this.gridContainer.ContainerPanel.Size = new System.Drawing.Size(691, 345);
        this.gridContainer.ContainerPanel.TabIndex = 1;
        this.gridContainer.DataSource = null;
        this.gridContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainer.ExcluidosAtivo = "A";
        this.gridContainer.ExcluidosAutoFiltrar = true;
        this.gridContainer.ExcluidosCampo = "Status";
        this.gridContainer.ExcluidosInativo = "I";
        this.gridContainer.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainer.Location = new System.Drawing.Point(0, 0);
        this.gridContainer.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainer.Name = "gridContainer";
        this.gridContainer.NomeProcesso = null;
        this.gridContainer.Sistema = null;
        this.gridContainer.Size = new System.Drawing.Size(691, 403);
        this.gridContainer.TabIndex = 2;
        // 
        // gridContainer.ToolbarConsulta
        // 
        this.gridContainer.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainer.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
        this.gridContainer.ToolbarConsulta.DockCol = 0;
        this.gridContainer.ToolbarConsulta.DockRow = 0;
        this.gridContainer.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.gridContainer.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainer.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainer.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainer.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainer.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainer.ToolbarConsultaItemCancelarCaption = "Cancelar";
        this.gridContainer.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainer.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainer.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemEditarCaption = "Editar";
        this.gridContainer.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainer.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemExcluirCaption = "Excluir";
        this.gridContainer.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainer.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainer.ToolbarConsultaItemFecharCaption = "Fechar";
        this.gridContainer.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainer.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemNovoCaption = "Novo";
        this.gridContainer.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainer.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemOpcoesCaption = "Opções";
        this.gridContainer.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainer.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemRestaurarCaption = "Restaurar";
        this.gridContainer.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainer.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainer.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarConsultaItemSalvarCaption = "Salvar";
        this.gridContainer.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainer.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainer.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainer.ToolbarConsultaItemSelecionarCaption = "Selecionar";
        this.gridContainer.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainer.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainer.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Consulta;
        // 
        // gridContainer.ToolbarEdicao
        // 
        this.gridContainer.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainer.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
        this.gridContainer.ToolbarEdicao.DockCol = 0;
        this.gridContainer.ToolbarEdicao.DockRow = 1;
        this.gridContainer.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.gridContainer.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainer.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainer.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainer.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainer.ToolbarEdicao.Text = "Custom 3";
        this.gridContainer.ToolbarEdicao.Visible = false;
        this.gridContainer.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemCancelarCaption = "Cancelar";
        this.gridContainer.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainer.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
        this.gridContainer.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainer.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemEditarCaption = "Editar";
        this.gridContainer.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainer.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemExcluirCaption = "Excluir";
        this.gridContainer.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainer.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemNovoCaption = "Novo";
        this.gridContainer.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainer.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarEdicaoItemSalvarCaption = "Salvar";
        this.gridContainer.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainer.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolBarManagerDesativarCaptions = false;
        this.gridContainer.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainer.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainer.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainer.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainer.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainer.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainer.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainer.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainer.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer_ToolbarConsultaItemFecharClick);
        this.gridContainer.ToolbarConsultaItemNovoClick += new GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainer_ToolbarConsultaItemNovoClick);
        this.gridContainer.ToolbarConsultaItemEditarClick += new GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainer_ToolbarConsultaItemEditarClick);
        this.gridContainer.ToolbarConsultaItemExcluirClick += new GridContainer.ToolbarConsultaItemExcluirClickEventHandler(this.gridContainer_ToolbarConsultaItemExcluirClick);
        this.gridContainer.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainer_ToolbarConsultaItemRestaurarClick);
        // 
        // frmTabelaPreco
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(691, 403);
        this.Controls.Add(this.gridContainer);
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "frmTabelaPreco";
        this.Text = "Consulta de Tabelas";
        this.Activated += new System.EventHandler(this.frmTabelaPreco_Activated);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabelaBindingSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTabela)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewTabela)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainer.ContainerPanel)).EndInit();
        this.gridContainer.ContainerPanel.ResumeLayout(false);
        this.gridContainer.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.BindingSource tabelaBindingSource1;
    private DevExpress.XtraGrid.GridControl gridTabela;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colCodTISS;
    private DevExpress.XtraGrid.Columns.GridColumn colTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colTabelaPreco;
    private DevExpress.XtraGrid.Columns.GridColumn colTabelaTISS;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private GridContainer gridContainer;
    private DevExpress.XtraGrid.Columns.GridColumn colTipoExt;
}
