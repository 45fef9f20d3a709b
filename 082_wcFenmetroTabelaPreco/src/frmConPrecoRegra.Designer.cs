partial class frmConPrecoRegra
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
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gridContainerPrecosERegras = new GridContainer();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
        this.gridConsulta = new DevExpress.XtraGrid.GridControl();
        this.calcularPrecoExameBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.gridViewConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdPlano = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricaoConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricaoPlano = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricaoExame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricaoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodigoExame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOrigemQtdeCH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQtdeCH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOrigemVlCH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVlCHVigente = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValorAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colidGrupoPreco = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdExame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdTabela = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.cmdConsultar = new DevExpress.XtraEditors.SimpleButton();
        this.chCboConvenio = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.precoRegraBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.gridControlExportaExcel = new DevExpress.XtraGrid.GridControl();
        this.gridViewExportaExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.ContainerPanel)).BeginInit();
        this.gridContainerPrecosERegras.ContainerPanel.SuspendLayout();
        this.gridContainerPrecosERegras.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
        this.panelControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewConsulta)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chCboConvenio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.precoRegraBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControlExportaExcel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExportaExcel)).BeginInit();
        this.SuspendLayout();
        // 
        // gridContainerPrecosERegras
        // 
        this.gridContainerPrecosERegras.BarManager.AllowCustomization = false;
        this.gridContainerPrecosERegras.BarManager.AllowQuickCustomization = false;
        // 
        // 
        // 
        this.gridContainerPrecosERegras.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerPrecosERegras.BarManager.Form = this.gridContainerPrecosERegras;
        this.gridContainerPrecosERegras.BarManager.MaxItemId = 16;
        // 
        // 
        // 
        this.gridContainerPrecosERegras.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerPrecosERegras.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerPrecosERegras.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerPrecosERegras.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerPrecosERegras.Cabecalho.AutoEllipsis = true;
        this.gridContainerPrecosERegras.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.gridContainerPrecosERegras.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecosERegras.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerPrecosERegras.Cabecalho.Name = "lblCabecalho";
        this.gridContainerPrecosERegras.Cabecalho.Size = new System.Drawing.Size(1052, 25);
        this.gridContainerPrecosERegras.Cabecalho.TabIndex = 0;
        this.gridContainerPrecosERegras.Cabecalho.Text = "Consulta de Preços e Regras";
        // 
        // gridContainerPrecosERegras.CabecalhoPainel
        // 
        this.gridContainerPrecosERegras.CabecalhoPainel.Controls.Add(this.gridContainerPrecosERegras.Cabecalho);
        this.gridContainerPrecosERegras.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerPrecosERegras.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerPrecosERegras.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerPrecosERegras.CabecalhoPainel.Size = new System.Drawing.Size(1056, 29);
        this.gridContainerPrecosERegras.CabecalhoPainel.TabIndex = 0;
        this.gridContainerPrecosERegras.CampoChave = "";
        // 
        // gridContainerPrecosERegras.ContainerPanel
        // 
        this.gridContainerPrecosERegras.ContainerPanel.Controls.Add(this.panelControl2);
        this.gridContainerPrecosERegras.ContainerPanel.Controls.Add(this.panelControl1);
        this.gridContainerPrecosERegras.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecosERegras.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.gridContainerPrecosERegras.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerPrecosERegras.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerPrecosERegras.ContainerPanel.Size = new System.Drawing.Size(1056, 405);
        this.gridContainerPrecosERegras.ContainerPanel.TabIndex = 1;
        this.gridContainerPrecosERegras.DataSource = null;
        this.gridContainerPrecosERegras.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecosERegras.ExcluidosAtivo = "A";
        this.gridContainerPrecosERegras.ExcluidosAutoFiltrar = false;
        this.gridContainerPrecosERegras.ExcluidosCampo = "Status";
        this.gridContainerPrecosERegras.ExcluidosInativo = "I";
        this.gridContainerPrecosERegras.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerPrecosERegras.Location = new System.Drawing.Point(0, 0);
        this.gridContainerPrecosERegras.Margin = new System.Windows.Forms.Padding(5);
        this.gridContainerPrecosERegras.Name = "gridContainerPrecosERegras";
        this.gridContainerPrecosERegras.NomeProcesso = null;
        this.gridContainerPrecosERegras.Sistema = null;
        this.gridContainerPrecosERegras.Size = new System.Drawing.Size(1056, 468);
        this.gridContainerPrecosERegras.TabIndex = 0;
        // 
        // 
        // 
        this.gridContainerPrecosERegras.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerPrecosERegras.ToolbarConsulta.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
        this.gridContainerPrecosERegras.ToolbarConsulta.DockCol = 0;
        this.gridContainerPrecosERegras.ToolbarConsulta.DockRow = 0;
        this.gridContainerPrecosERegras.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.gridContainerPrecosERegras.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerPrecosERegras.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerPrecosERegras.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerPrecosERegras.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerPrecosERegras.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerPrecosERegras.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecosERegras.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.btOpcoes;
        // 
        // 
        // 
        this.gridContainerPrecosERegras.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerPrecosERegras.ToolbarEdicao.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
        this.gridContainerPrecosERegras.ToolbarEdicao.DockCol = 0;
        this.gridContainerPrecosERegras.ToolbarEdicao.DockRow = 1;
        this.gridContainerPrecosERegras.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        this.gridContainerPrecosERegras.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerPrecosERegras.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerPrecosERegras.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerPrecosERegras.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerPrecosERegras.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerPrecosERegras.ToolbarEdicao.Visible = false;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerPrecosERegras.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolBarManagerDesativarCaptions = true;
        this.gridContainerPrecosERegras.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerPrecosERegras.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerPrecosERegras.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerPrecosERegras.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerPrecosERegras.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
        this.gridContainerPrecosERegras.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerPrecosERegras.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerPrecosERegras.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecosERegras.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer1_ToolbarConsultaItemFecharClick);
        // 
        // panelControl2
        // 
        this.panelControl2.Controls.Add(this.panelControl4);
        this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl2.Location = new System.Drawing.Point(2, 50);
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.Size = new System.Drawing.Size(1052, 353);
        this.panelControl2.TabIndex = 1;
        // 
        // panelControl4
        // 
        this.panelControl4.Controls.Add(this.gridConsulta);
        this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl4.Location = new System.Drawing.Point(2, 2);
        this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.panelControl4.Name = "panelControl4";
        this.panelControl4.Size = new System.Drawing.Size(1048, 349);
        this.panelControl4.TabIndex = 2;
        // 
        // gridConsulta
        // 
        this.gridConsulta.DataSource = this.calcularPrecoExameBindingSource;
        this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
        // 
        // gridConsulta.EmbeddedNavigator
        // 
        this.gridConsulta.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridConsulta.Location = new System.Drawing.Point(2, 2);
        this.gridConsulta.MainView = this.gridViewConsulta;
        this.gridConsulta.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridConsulta.Name = "gridConsulta";
        this.gridConsulta.Size = new System.Drawing.Size(1044, 345);
        this.gridConsulta.TabIndex = 0;
        this.gridConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsulta});
        // 
        // calcularPrecoExameBindingSource
        // 
        this.calcularPrecoExameBindingSource.DataMember = "CalcularPrecoExame";
        this.calcularPrecoExameBindingSource.DataSource = typeof(wcGmcTabelaPreco.PrecoExame.dsPrecoExame);
        // 
        // gridViewConsulta
        // 
        this.gridViewConsulta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdConvenio,
            this.colIdPlano,
            this.colDescricaoConvenio,
            this.colDescricaoPlano,
            this.colDescricaoExame,
            this.colDescricaoTabela,
            this.colCodigoExame,
            this.colOrigemQtdeCH,
            this.colQtdeCH,
            this.colOrigemVlCH,
            this.colVlCHVigente,
            this.colValor,
            this.colValorAcrescimo,
            this.colidGrupoPreco,
            this.colIdExame,
            this.colIdTabela});
        this.gridViewConsulta.GridControl = this.gridConsulta;
        this.gridViewConsulta.GroupCount = 2;
        this.gridViewConsulta.Name = "gridViewConsulta";
        this.gridViewConsulta.OptionsBehavior.Editable = false;
        this.gridViewConsulta.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescricaoConvenio, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescricaoPlano, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // colIdConvenio
        // 
        this.colIdConvenio.Caption = "idconvenio";
        this.colIdConvenio.FieldName = "idconvenio";
        this.colIdConvenio.Name = "colIdConvenio";
        // 
        // colIdPlano
        // 
        this.colIdPlano.Caption = "idplano";
        this.colIdPlano.FieldName = "idplano";
        this.colIdPlano.Name = "colIdPlano";
        // 
        // colDescricaoConvenio
        // 
        this.colDescricaoConvenio.Caption = "Convenio";
        this.colDescricaoConvenio.FieldName = "descricaoconvenio";
        this.colDescricaoConvenio.Name = "colDescricaoConvenio";
        this.colDescricaoConvenio.Visible = true;
        this.colDescricaoConvenio.VisibleIndex = 2;
        // 
        // colDescricaoPlano
        // 
        this.colDescricaoPlano.Caption = "Plano";
        this.colDescricaoPlano.FieldName = "descricaoplano";
        this.colDescricaoPlano.Name = "colDescricaoPlano";
        this.colDescricaoPlano.Visible = true;
        this.colDescricaoPlano.VisibleIndex = 10;
        // 
        // colDescricaoExame
        // 
        this.colDescricaoExame.Caption = "Exame";
        this.colDescricaoExame.FieldName = "descricaoexame";
        this.colDescricaoExame.Name = "colDescricaoExame";
        this.colDescricaoExame.Visible = true;
        this.colDescricaoExame.VisibleIndex = 0;
        this.colDescricaoExame.Width = 139;
        // 
        // colDescricaoTabela
        // 
        this.colDescricaoTabela.Caption = "Tabela";
        this.colDescricaoTabela.FieldName = "descricaotabela";
        this.colDescricaoTabela.Name = "colDescricaoTabela";
        this.colDescricaoTabela.Visible = true;
        this.colDescricaoTabela.VisibleIndex = 1;
        this.colDescricaoTabela.Width = 86;
        // 
        // colCodigoExame
        // 
        this.colCodigoExame.Caption = "Cód.Exame";
        this.colCodigoExame.FieldName = "codigoexame";
        this.colCodigoExame.Name = "colCodigoExame";
        this.colCodigoExame.Visible = true;
        this.colCodigoExame.VisibleIndex = 2;
        this.colCodigoExame.Width = 76;
        // 
        // colOrigemQtdeCH
        // 
        this.colOrigemQtdeCH.Caption = "Origem Qtd.CH";
        this.colOrigemQtdeCH.FieldName = "origemqtdech";
        this.colOrigemQtdeCH.Name = "colOrigemQtdeCH";
        this.colOrigemQtdeCH.Visible = true;
        this.colOrigemQtdeCH.VisibleIndex = 3;
        this.colOrigemQtdeCH.Width = 94;
        // 
        // colQtdeCH
        // 
        this.colQtdeCH.Caption = "Qtd. CH";
        this.colQtdeCH.FieldName = "qtdech";
        this.colQtdeCH.Name = "colQtdeCH";
        this.colQtdeCH.Visible = true;
        this.colQtdeCH.VisibleIndex = 4;
        this.colQtdeCH.Width = 68;
        // 
        // colOrigemVlCH
        // 
        this.colOrigemVlCH.Caption = "Origem Vl. CH";
        this.colOrigemVlCH.FieldName = "origemvlch";
        this.colOrigemVlCH.Name = "colOrigemVlCH";
        this.colOrigemVlCH.Visible = true;
        this.colOrigemVlCH.VisibleIndex = 5;
        this.colOrigemVlCH.Width = 89;
        // 
        // colVlCHVigente
        // 
        this.colVlCHVigente.Caption = "Valor CH";
        this.colVlCHVigente.FieldName = "vlchvigente";
        this.colVlCHVigente.Name = "colVlCHVigente";
        this.colVlCHVigente.Visible = true;
        this.colVlCHVigente.VisibleIndex = 6;
        this.colVlCHVigente.Width = 78;
        // 
        // colValor
        // 
        this.colValor.Caption = "Vl. Total";
        this.colValor.FieldName = "valor";
        this.colValor.Name = "colValor";
        this.colValor.Visible = true;
        this.colValor.VisibleIndex = 7;
        this.colValor.Width = 63;
        // 
        // colValorAcrescimo
        // 
        this.colValorAcrescimo.Caption = "Vl. Acrés.";
        this.colValorAcrescimo.FieldName = "valoracrescimo";
        this.colValorAcrescimo.Name = "colValorAcrescimo";
        this.colValorAcrescimo.Visible = true;
        this.colValorAcrescimo.VisibleIndex = 8;
        this.colValorAcrescimo.Width = 66;
        // 
        // colidGrupoPreco
        // 
        this.colidGrupoPreco.Caption = "idgrupopreco";
        this.colidGrupoPreco.FieldName = "idgrupopreco";
        this.colidGrupoPreco.Name = "colidGrupoPreco";
        // 
        // colIdExame
        // 
        this.colIdExame.Caption = "idexame";
        this.colIdExame.FieldName = "idexame";
        this.colIdExame.Name = "colIdExame";
        // 
        // colIdTabela
        // 
        this.colIdTabela.Caption = "idtabela";
        this.colIdTabela.FieldName = "idtabela";
        this.colIdTabela.Name = "colIdTabela";
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.cmdConsultar);
        this.panelControl1.Controls.Add(this.chCboConvenio);
        this.panelControl1.Controls.Add(this.labelControl1);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl1.Location = new System.Drawing.Point(2, 2);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(1052, 48);
        this.panelControl1.TabIndex = 0;
        // 
        // cmdConsultar
        // 
        this.cmdConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdConsultar.Location = new System.Drawing.Point(941, 13);
        this.cmdConsultar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.cmdConsultar.Name = "cmdConsultar";
        this.cmdConsultar.Size = new System.Drawing.Size(100, 28);
        this.cmdConsultar.TabIndex = 2;
        this.cmdConsultar.Text = "Consultar";
        this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
        // 
        // chCboConvenio
        // 
        this.chCboConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.chCboConvenio.Location = new System.Drawing.Point(138, 16);
        this.chCboConvenio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.chCboConvenio.Name = "chCboConvenio";
        this.chCboConvenio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.chCboConvenio.Size = new System.Drawing.Size(795, 22);
        this.chCboConvenio.TabIndex = 1;
        this.chCboConvenio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.chCboConvenio_ButtonClick);
        this.chCboConvenio.EditValueChanged += new System.EventHandler(this.chCboConvenio_EditValueChanged);
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(11, 19);
        this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(119, 16);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Filtro por Convênios:";
        // 
        // precoRegraBindingSource
        // 
        this.precoRegraBindingSource.DataMember = "PrecoRegra";
        this.precoRegraBindingSource.DataSource = typeof(wcGmcTabelaPreco.TabelaPreco.dsTabelaPreco);
        // 
        // gridControlExportaExcel
        // 
        this.gridControlExportaExcel.Location = new System.Drawing.Point(211, 0);
        this.gridControlExportaExcel.MainView = this.gridViewExportaExcel;
        this.gridControlExportaExcel.Name = "gridControlExportaExcel";
        this.gridControlExportaExcel.Size = new System.Drawing.Size(491, 96);
        this.gridControlExportaExcel.TabIndex = 2;
        this.gridControlExportaExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExportaExcel});
        this.gridControlExportaExcel.Visible = false;
        // 
        // gridViewExportaExcel
        // 
        this.gridViewExportaExcel.GridControl = this.gridControlExportaExcel;
        this.gridViewExportaExcel.Name = "gridViewExportaExcel";
        // 
        // frmConPrecoRegra
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.ClientSize = new System.Drawing.Size(1056, 468);
        this.Controls.Add(this.gridControlExportaExcel);
        this.Controls.Add(this.gridContainerPrecosERegras);
        this.Margin = new System.Windows.Forms.Padding(5);
        this.Name = "frmConPrecoRegra";
        this.Load += new System.EventHandler(this.frmConPrecoCH_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecosERegras.ContainerPanel)).EndInit();
        this.gridContainerPrecosERegras.ContainerPanel.ResumeLayout(false);
        this.gridContainerPrecosERegras.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
        this.panelControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewConsulta)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        this.panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chCboConvenio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.precoRegraBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControlExportaExcel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExportaExcel)).EndInit();
        this.ResumeLayout(false);

    }

  #endregion
    private GridContainer gridContainerPrecosERegras;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.CheckedComboBoxEdit chCboConvenio;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraGrid.GridControl gridConsulta;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsulta;
    private System.Windows.Forms.BindingSource precoRegraBindingSource;
    private System.Windows.Forms.BindingSource calcularPrecoExameBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoExame;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoConvenio;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPlano;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoExame;
    private DevExpress.XtraGrid.Columns.GridColumn colOrigemQtdeCH;
    private DevExpress.XtraGrid.Columns.GridColumn colQtdeCH;
    private DevExpress.XtraGrid.Columns.GridColumn colOrigemVlCH;
    private DevExpress.XtraGrid.Columns.GridColumn colVlCHVigente;
    private DevExpress.XtraGrid.Columns.GridColumn colValor;
    private DevExpress.XtraEditors.SimpleButton cmdConsultar;
    private DevExpress.XtraGrid.Columns.GridColumn colIdConvenio;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPlano;
    private DevExpress.XtraGrid.Columns.GridColumn colidGrupoPreco;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExame;
    private DevExpress.XtraGrid.Columns.GridColumn colIdTabela;
    private DevExpress.XtraGrid.Columns.GridColumn colValorAcrescimo;
    private DevExpress.XtraGrid.GridControl gridControlExportaExcel;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewExportaExcel;

}
