partial class frmRelatorios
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
        this.gridContainerRelatorio = new GridContainer();
        this.splitGeral = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridRelatorio = new DevExpress.XtraGrid.GridControl();
        this.gridViewRelatorio = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colClasse = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRelatorio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dsRelatorioBindingSource = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.ContainerPanel)).BeginInit();
        this.gridContainerRelatorio.ContainerPanel.SuspendLayout();
        this.gridContainerRelatorio.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitGeral)).BeginInit();
        this.splitGeral.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridRelatorio)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorio)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsRelatorioBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // gridContainerRelatorio
        // 
        this.gridContainerRelatorio.BarManager.AllowCustomization = false;
        this.gridContainerRelatorio.BarManager.AllowQuickCustomization = false;
        this.gridContainerRelatorio.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerRelatorio.BarManager.Form = this.gridContainerRelatorio;
        this.gridContainerRelatorio.BarManager.MaxItemId = 25;
        this.gridContainerRelatorio.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerRelatorio.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerRelatorio.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerRelatorio.Cabecalho.Appearance.Options.UseBackColor = true;
        this.gridContainerRelatorio.Cabecalho.Appearance.Options.UseFont = true;
        this.gridContainerRelatorio.Cabecalho.Appearance.Options.UseForeColor = true;
        this.gridContainerRelatorio.Cabecalho.Appearance.Options.UseTextOptions = true;
        this.gridContainerRelatorio.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerRelatorio.Cabecalho.AutoEllipsis = true;
        this.gridContainerRelatorio.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerRelatorio.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerRelatorio.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerRelatorio.Cabecalho.Name = "lblCabecalho";
        this.gridContainerRelatorio.Cabecalho.Size = new System.Drawing.Size(654, 25);
        this.gridContainerRelatorio.Cabecalho.TabIndex = 0;
        this.gridContainerRelatorio.Cabecalho.Text = "Relatórios";
        this.gridContainerRelatorio.CabecalhoPainel.Controls.Add(this.gridContainerRelatorio.Cabecalho);
        this.gridContainerRelatorio.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerRelatorio.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerRelatorio.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerRelatorio.CabecalhoPainel.Size = new System.Drawing.Size(658, 29);
        this.gridContainerRelatorio.CabecalhoPainel.TabIndex = 0;
        this.gridContainerRelatorio.CampoChave = "";
        this.gridContainerRelatorio.ContainerPanel.Controls.Add(this.splitGeral);
        this.gridContainerRelatorio.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerRelatorio.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.gridContainerRelatorio.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerRelatorio.ContainerPanel.Size = new System.Drawing.Size(658, 430);
        this.gridContainerRelatorio.ContainerPanel.TabIndex = 1;
        this.gridContainerRelatorio.DataSource = null;
        this.gridContainerRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerRelatorio.ExcluidosAtivo = "A";
        this.gridContainerRelatorio.ExcluidosAutoFiltrar = false;
        this.gridContainerRelatorio.ExcluidosCampo = "Status";
        this.gridContainerRelatorio.ExcluidosInativo = "I";
        this.gridContainerRelatorio.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerRelatorio.Location = new System.Drawing.Point(0, 0);
        this.gridContainerRelatorio.Name = "gridContainerRelatorio";
        this.gridContainerRelatorio.NomeProcesso = null;
        this.gridContainerRelatorio.Sistema = null;
        this.gridContainerRelatorio.Size = new System.Drawing.Size(658, 485);
        this.gridContainerRelatorio.TabIndex = 0;
        this.gridContainerRelatorio.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerRelatorio.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerRelatorio.ToolbarConsulta.DockCol = 0;
        this.gridContainerRelatorio.ToolbarConsulta.DockRow = 0;
        this.gridContainerRelatorio.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerRelatorio.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerRelatorio.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerRelatorio.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerRelatorio.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerRelatorio.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerRelatorio.ToolbarConsultaItemCancelarCaption = "Cancelar";
        this.gridContainerRelatorio.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemEditarCaption = "Editar";
        this.gridContainerRelatorio.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemExcluirCaption = "Excluir";
        this.gridContainerRelatorio.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerRelatorio.ToolbarConsultaItemFecharCaption = "Fechar";
        this.gridContainerRelatorio.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemNovoCaption = "Novo";
        this.gridContainerRelatorio.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemOpcoesCaption = "Opções";
        this.gridContainerRelatorio.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemRestaurarCaption = "Restaurar";
        this.gridContainerRelatorio.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarConsultaItemSalvarCaption = "Salvar";
        this.gridContainerRelatorio.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerRelatorio.ToolbarConsultaItemSelecionarCaption = "Selecionar";
        this.gridContainerRelatorio.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerRelatorio.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerRelatorio.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Fechar;
        this.gridContainerRelatorio.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerRelatorio.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerRelatorio.ToolbarEdicao.DockCol = 0;
        this.gridContainerRelatorio.ToolbarEdicao.DockRow = 1;
        this.gridContainerRelatorio.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerRelatorio.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerRelatorio.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerRelatorio.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerRelatorio.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerRelatorio.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerRelatorio.ToolbarEdicao.Visible = false;
        this.gridContainerRelatorio.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemCancelarCaption = "Cancelar";
        this.gridContainerRelatorio.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
        this.gridContainerRelatorio.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemEditarCaption = "Editar";
        this.gridContainerRelatorio.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemExcluirCaption = "Excluir";
        this.gridContainerRelatorio.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemNovoCaption = "Novo";
        this.gridContainerRelatorio.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarEdicaoItemSalvarCaption = "Salvar";
        this.gridContainerRelatorio.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerRelatorio.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolBarManagerDesativarCaptions = false;
        this.gridContainerRelatorio.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerRelatorio.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerRelatorio.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerRelatorio.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerRelatorio.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerRelatorio.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerRelatorio.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerRelatorio.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerRelatorio.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerRelatorio_ToolbarConsultaItemFecharClick);
        // 
        // splitGeral
        // 
        this.splitGeral.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitGeral.Location = new System.Drawing.Point(2, 2);
        this.splitGeral.Name = "splitGeral";
        this.splitGeral.Panel1.Controls.Add(this.gridRelatorio);
        this.splitGeral.Panel1.Text = "Panel1";
        this.splitGeral.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.splitGeral.Panel2.AppearanceCaption.Options.UseFont = true;
        this.splitGeral.Panel2.AppearanceCaption.Options.UseTextOptions = true;
        this.splitGeral.Panel2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.splitGeral.Panel2.Text = "Descrição do Relatório";
        this.splitGeral.Size = new System.Drawing.Size(654, 426);
        this.splitGeral.SplitterPosition = 265;
        this.splitGeral.TabIndex = 0;
        // 
        // gridRelatorio
        // 
        this.gridRelatorio.DataSource = this.dsRelatorioBindingSource;
        this.gridRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridRelatorio.Location = new System.Drawing.Point(0, 0);
        this.gridRelatorio.MainView = this.gridViewRelatorio;
        this.gridRelatorio.Name = "gridRelatorio";
        this.gridRelatorio.Size = new System.Drawing.Size(261, 422);
        this.gridRelatorio.TabIndex = 0;
        this.gridRelatorio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewRelatorio});
        // 
        // gridViewRelatorio
        // 
        this.gridViewRelatorio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colClasse,
        this.colRelatorio});
        this.gridViewRelatorio.GridControl = this.gridRelatorio;
        this.gridViewRelatorio.GroupCount = 1;
        this.gridViewRelatorio.Name = "gridViewRelatorio";
        this.gridViewRelatorio.OptionsBehavior.Editable = false;
        this.gridViewRelatorio.OptionsView.ShowColumnHeaders = false;
        this.gridViewRelatorio.OptionsView.ShowGroupPanel = false;
        this.gridViewRelatorio.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colClasse, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridViewRelatorio.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRelatorio_FocusedRowChanged);
        // 
        // colClasse
        // 
        this.colClasse.Caption = "Classe";
        this.colClasse.FieldName = "Classe";
        this.colClasse.Name = "colClasse";
        this.colClasse.Visible = true;
        this.colClasse.VisibleIndex = 0;
        // 
        // colRelatorio
        // 
        this.colRelatorio.Caption = "Relatório";
        this.colRelatorio.FieldName = "Relatorio";
        this.colRelatorio.Name = "colRelatorio";
        this.colRelatorio.Visible = true;
        this.colRelatorio.VisibleIndex = 0;
        // 
        // dsRelatorioBindingSource
        // 
        this.dsRelatorioBindingSource.DataSource = typeof(wcGmcRelatorios.Relatorios.dsRelatorio);
        this.dsRelatorioBindingSource.Position = 0;
        // 
        // frmRelatorios
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(658, 485);
        this.Controls.Add(this.gridContainerRelatorio);
        this.MinimumSize = new System.Drawing.Size(666, 519);
        this.Name = "frmRelatorios";
        this.Text = "Relatórios";
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerRelatorio.ContainerPanel)).EndInit();
        this.gridContainerRelatorio.ContainerPanel.ResumeLayout(false);
        this.gridContainerRelatorio.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitGeral)).EndInit();
        this.splitGeral.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridRelatorio)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatorio)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsRelatorioBindingSource)).EndInit();
        this.ResumeLayout(false);
    }

    private GridContainer gridContainerRelatorio;
    private DevExpress.XtraEditors.SplitContainerControl splitGeral;
    private DevExpress.XtraGrid.GridControl gridRelatorio;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewRelatorio;
    private DevExpress.XtraGrid.Columns.GridColumn colClasse;
    private DevExpress.XtraGrid.Columns.GridColumn colRelatorio;
    private System.Windows.Forms.BindingSource dsRelatorioBindingSource;
}
