using CalleTia;
partial class frmBairroConsulta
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
            this.lblBairro = new ZenreNex.Label(this.components);
            this.txtBairro = new ZenreNex.TextBox(this.components);
            this.cmdConsultar = new ZenreNex.Button(this.components);
            this.gridContainerConsulta = new GridContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridConsultaBairro = new DevExpress.XtraGrid.GridControl();
            this.gridViewConsultaBairro = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)this.Err).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.ContainerPanel)).BeginInit();
            this.gridContainerConsulta.ContainerPanel.SuspendLayout();
            this.gridContainerConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaBairro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaBairro)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(5, 7);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(37, 13);
            this.lblBairro.TabIndex = 3;
            this.lblBairro.Text = "Bairro:";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.Location = new System.Drawing.Point(45, 4);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(236, 20);
            this.txtBairro.TabIndex = 4;
            this.txtBairro.ValidaEmail = false;
            // 
            // cmdConsultar
            // 
            this.cmdConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConsultar.Location = new System.Drawing.Point(326, 2);
            this.cmdConsultar.Name = "cmdConsultar";
            this.cmdConsultar.Size = new System.Drawing.Size(75, 23);
            this.cmdConsultar.TabIndex = 5;
            this.cmdConsultar.Text = "Consultar";
            this.cmdConsultar.UseVisualStyleBackColor = true;
            this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
            // 
            // gridContainerConsulta
            // 
            // 
            // gridContainerConsulta.BarManager
            // 
            this.gridContainerConsulta.BarManager.AllowCustomization = false;
            this.gridContainerConsulta.BarManager.AllowQuickCustomization = false;
            this.gridContainerConsulta.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerConsulta.BarManager.Form = this.gridContainerConsulta;
            this.gridContainerConsulta.BarManager.MaxItemId = 20;
            // 
            // gridContainerConsulta.Cabecalho
            // 
            this.gridContainerConsulta.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerConsulta.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerConsulta.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerConsulta.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerConsulta.Cabecalho.AutoEllipsis = true;
            this.gridContainerConsulta.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.gridContainerConsulta.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerConsulta.Cabecalho.Name = "lblCabecalho";
            this.gridContainerConsulta.Cabecalho.Size = new System.Drawing.Size(405, 25);
            this.gridContainerConsulta.Cabecalho.TabIndex = 0;
            this.gridContainerConsulta.Cabecalho.Text = "Cabeçalho";
            this.gridContainerConsulta.CabecalhoPainel.Controls.Add(this.gridContainerConsulta.Cabecalho);
            this.gridContainerConsulta.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerConsulta.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsulta.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerConsulta.CabecalhoPainel.Size = new System.Drawing.Size(409, 29);
            this.gridContainerConsulta.CabecalhoPainel.TabIndex = 0;
            this.gridContainerConsulta.CampoChave = "";
            // 
            // gridContainerConsulta.ContainerPanel
            // 
            this.gridContainerConsulta.ContainerPanel.Controls.Add(this.panelControl1);
            this.gridContainerConsulta.ContainerPanel.Controls.Add(this.gridConsultaBairro);
            this.gridContainerConsulta.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerConsulta.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerConsulta.ContainerPanel.Size = new System.Drawing.Size(409, 346);
            this.gridContainerConsulta.ContainerPanel.TabIndex = 1;
            this.gridContainerConsulta.DataSource = null;
            this.gridContainerConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.ExcluidosAtivo = "A";
            this.gridContainerConsulta.ExcluidosAutoFiltrar = false;
            this.gridContainerConsulta.ExcluidosCampo = "Status";
            this.gridContainerConsulta.ExcluidosInativo = "I";
            this.gridContainerConsulta.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerConsulta.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsulta.Name = "gridContainerConsulta";
            this.gridContainerConsulta.NomeProcesso = null;
            this.gridContainerConsulta.Sistema = null;
            this.gridContainerConsulta.Size = new System.Drawing.Size(409, 404);
            this.gridContainerConsulta.TabIndex = 6;
            // 
            // gridContainerConsulta.ToolbarConsulta
            // 
            this.gridContainerConsulta.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerConsulta.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.gridContainerConsulta.ToolbarConsulta.DockCol = 0;
            this.gridContainerConsulta.ToolbarConsulta.DockRow = 0;
            this.gridContainerConsulta.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerConsulta.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerConsulta.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemCancelarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemEditarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemFecharCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemNovoCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Consulta;
            // 
            // gridContainerConsulta.ToolbarEdicao
            // 
            this.gridContainerConsulta.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerConsulta.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.gridContainerConsulta.ToolbarEdicao.DockCol = 0;
            this.gridContainerConsulta.ToolbarEdicao.DockRow = 1;
            this.gridContainerConsulta.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.gridContainerConsulta.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerConsulta.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerConsulta.ToolbarEdicao.Visible = false;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolBarManagerDesativarCaptions = true;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerConsulta.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemFecharClick);
            this.gridContainerConsulta.ToolbarConsultaItemNovoClick += new GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemNovoClick);
            this.gridContainerConsulta.ToolbarConsultaItemEditarClick += new GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemEditarClick);
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarClick += new GridContainer.ToolbarConsultaItemSelecionarClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemSelecionarClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblBairro);
            this.panelControl1.Controls.Add(this.cmdConsultar);
            this.panelControl1.Controls.Add(this.txtBairro);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(405, 28);
            this.panelControl1.TabIndex = 1;
            // 
            // gridConsultaBairro
            // 
            this.gridConsultaBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsultaBairro.Location = new System.Drawing.Point(2, 32);
            this.gridConsultaBairro.MainView = this.gridViewConsultaBairro;
            this.gridConsultaBairro.Name = "gridConsultaBairro";
            this.gridConsultaBairro.Size = new System.Drawing.Size(405, 313);
            this.gridConsultaBairro.TabIndex = 0;
            this.gridConsultaBairro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsultaBairro});
            this.gridConsultaBairro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaBairro_KeyDown);
            // 
            // gridViewConsultaBairro
            // 
            this.gridViewConsultaBairro.GridControl = this.gridConsultaBairro;
            this.gridViewConsultaBairro.Name = "gridViewConsultaBairro";
            this.gridViewConsultaBairro.OptionsBehavior.Editable = false;
            this.gridViewConsultaBairro.OptionsView.ShowGroupPanel = false;
            // 
            // frmBairroConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(409, 404);
            this.Controls.Add(this.gridContainerConsulta);
            this.Name = "frmBairroConsulta";
            this.Shown += new System.EventHandler(this.frmBairroConsulta_Shown);
            ((System.ComponentModel.ISupportInitialize)this.Err).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.ContainerPanel)).EndInit();
            this.gridContainerConsulta.ContainerPanel.ResumeLayout(false);
            this.gridContainerConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaBairro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaBairro)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private ZenreNex.Label lblBairro;
    private ZenreNex.TextBox txtBairro;
    private ZenreNex.Button cmdConsultar;
    private GridContainer gridContainerConsulta;
    private DevExpress.XtraGrid.GridControl gridConsultaBairro;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsultaBairro;
    private DevExpress.XtraEditors.PanelControl panelControl1;
}
