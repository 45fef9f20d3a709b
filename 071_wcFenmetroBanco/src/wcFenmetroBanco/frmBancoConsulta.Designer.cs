using System.ComponentModel;

namespace wcFenmetroBanco
{
	partial class frmBancoConsulta
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
            this.components = new Container();
            this.gridContainerConsultar = new GridContainer();
            this.gridConsultar = new DevExpress.XtraGrid.GridControl();
            this.gridViewConsultar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bancoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBancoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBancoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.ContainerPanel)).BeginInit();
            this.gridContainerConsultar.ContainerPanel.SuspendLayout();
            this.gridContainerConsultar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBancoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBancoBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainerConsultar
            // 
            this.gridContainerConsultar.BarManager.AllowCustomization = false;
            this.gridContainerConsultar.BarManager.AllowQuickCustomization = false;
            this.gridContainerConsultar.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerConsultar.BarManager.Form = this.gridContainerConsultar;
            this.gridContainerConsultar.BarManager.MaxItemId = 20;
            // 
            // 
            // 
            this.gridContainerConsultar.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerConsultar.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerConsultar.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerConsultar.Cabecalho.Appearance.Options.UseBackColor = true;
            this.gridContainerConsultar.Cabecalho.Appearance.Options.UseFont = true;
            this.gridContainerConsultar.Cabecalho.Appearance.Options.UseForeColor = true;
            this.gridContainerConsultar.Cabecalho.Appearance.Options.UseTextOptions = true;
            this.gridContainerConsultar.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerConsultar.Cabecalho.AutoEllipsis = true;
            this.gridContainerConsultar.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.gridContainerConsultar.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsultar.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerConsultar.Cabecalho.Name = "lblCabecalho";
            this.gridContainerConsultar.Cabecalho.Size = new System.Drawing.Size(453, 25);
            this.gridContainerConsultar.Cabecalho.TabIndex = 0;
            this.gridContainerConsultar.Cabecalho.Text = "Cabeçalho";
            // 
            // 
            // 
            this.gridContainerConsultar.CabecalhoPainel.Controls.Add(this.gridContainerConsultar.Cabecalho);
            this.gridContainerConsultar.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerConsultar.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsultar.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerConsultar.CabecalhoPainel.Size = new System.Drawing.Size(457, 29);
            this.gridContainerConsultar.CabecalhoPainel.TabIndex = 0;
            this.gridContainerConsultar.CampoChave = "";
            // 
            // 
            // 
            this.gridContainerConsultar.ContainerPanel.Controls.Add(this.gridConsultar);
            this.gridContainerConsultar.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsultar.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerConsultar.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerConsultar.ContainerPanel.Size = new System.Drawing.Size(457, 327);
            this.gridContainerConsultar.ContainerPanel.TabIndex = 1;
            this.gridContainerConsultar.DataSource = null;
            this.gridContainerConsultar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsultar.ExcluidosAtivo = "A";
            this.gridContainerConsultar.ExcluidosAutoFiltrar = true;
            this.gridContainerConsultar.ExcluidosCampo = "Status";
            this.gridContainerConsultar.ExcluidosInativo = "I";
            this.gridContainerConsultar.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerConsultar.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsultar.Name = "gridContainerConsultar";
            this.gridContainerConsultar.NomeProcesso = null;
            this.gridContainerConsultar.Sistema = null;
            this.gridContainerConsultar.Size = new System.Drawing.Size(457, 385);
            this.gridContainerConsultar.TabIndex = 3;
            // 
            // gridContainerConsultar.ToolbarConsulta
            // 
            this.gridContainerConsultar.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerConsultar.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerConsultar.ToolbarConsulta.DockCol = 0;
            this.gridContainerConsultar.ToolbarConsulta.DockRow = 0;
            this.gridContainerConsultar.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerConsultar.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsultar.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsultar.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerConsultar.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerConsultar.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsultar.ToolbarConsultaItemCancelarCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsultar.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemEditarCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemExcluirCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsultar.ToolbarConsultaItemFecharCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemNovoCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemOpcoesCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemRestaurarCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsultar.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarConsultaItemSalvarCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsultar.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsultar.ToolbarConsultaItemSelecionarCaption = "";
            this.gridContainerConsultar.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerConsultar.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsultar.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.ToolbarConsulta05;
            // 
            // gridContainerConsultar.ToolbarEdicao
            // 
            this.gridContainerConsultar.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerConsultar.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerConsultar.ToolbarEdicao.DockCol = 0;
            this.gridContainerConsultar.ToolbarEdicao.DockRow = 1;
            this.gridContainerConsultar.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerConsultar.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerConsultar.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsultar.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsultar.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerConsultar.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerConsultar.ToolbarEdicao.Visible = false;
            this.gridContainerConsultar.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemCancelarCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemConfirmarCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemEditarCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemExcluirCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemNovoCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarEdicaoItemSalvarCaption = "";
            this.gridContainerConsultar.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerConsultar.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsultar.ToolBarManagerDesativarCaptions = true;
            this.gridContainerConsultar.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerConsultar.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerConsultar.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerConsultar.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerConsultar.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsultar.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerConsultar.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerConsultar.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsultar.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerConsultar_ToolbarConsultaItemFecharClick);
            this.gridContainerConsultar.ToolbarConsultaItemNovoClick += new GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainerConsultar_ToolbarConsultaItemNovoClick);
            this.gridContainerConsultar.ToolbarConsultaItemEditarClick += new GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainerConsultar_ToolbarConsultaItemEditarClick);
            this.gridContainerConsultar.ToolbarConsultaItemExcluirClick += new GridContainer.ToolbarConsultaItemExcluirClickEventHandler(this.gridContainerConsultar_ToolbarConsultaItemExcluirClick);
            this.gridContainerConsultar.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainerConsultar_ToolbarConsultaItemRestaurarClick);
            // 
            // gridConsultar
            // 
            this.gridConsultar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultar.Location = new System.Drawing.Point(2, 2);
            this.gridConsultar.MainView = this.gridViewConsultar;
            this.gridConsultar.Name = "gridConsultar";
            this.gridConsultar.Size = new System.Drawing.Size(453, 323);
            this.gridConsultar.TabIndex = 0;
            this.gridConsultar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsultar});
            // 
            // gridViewConsultar
            // 
            this.gridViewConsultar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdBanco,
            this.colDescricao,
            this.colStatus,
            this.colTipo});
            this.gridViewConsultar.GridControl = this.gridConsultar;
            this.gridViewConsultar.Name = "gridViewConsultar";
            this.gridViewConsultar.OptionsBehavior.Editable = false;
            this.gridViewConsultar.OptionsView.ShowGroupPanel = false;
            // 
            // colIdBanco
            // 
            this.colIdBanco.Caption = "Código";
            this.colIdBanco.FieldName = "IdBanco";
            this.colIdBanco.Name = "colIdBanco";
            this.colIdBanco.Visible = true;
            this.colIdBanco.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descricao";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "TipoBanco";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            // 
            // bancoBindingSource
            // 
            this.bancoBindingSource.DataMember = "Banco";
            this.bancoBindingSource.DataSource = typeof(wcFenmetroBanco.Banco.dsBanco);
            // 
            // dsBancoBindingSource
            // 
            this.dsBancoBindingSource.DataSource = typeof(wcFenmetroBanco.Banco.dsBanco);
            this.dsBancoBindingSource.Position = 0;
            // 
            // dsBancoBindingSource1
            // 
            this.dsBancoBindingSource1.DataSource = typeof(wcFenmetroBanco.Banco.dsBanco);
            this.dsBancoBindingSource1.Position = 0;
            // 
            // frmBancoConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(457, 385);
            this.Controls.Add(this.gridContainerConsultar);
            this.Name = "frmBancoConsulta";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsultar.ContainerPanel)).EndInit();
            this.gridContainerConsultar.ContainerPanel.ResumeLayout(false);
            this.gridContainerConsultar.ResumeLayout(false);
            this.gridContainerConsultar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBancoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBancoBindingSource1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private GridContainer gridContainerConsultar;
		private DevExpress.XtraGrid.GridControl gridConsultar;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsultar;
		private System.Windows.Forms.BindingSource dsBancoBindingSource;
		private System.Windows.Forms.BindingSource dsBancoBindingSource1;
		private System.Windows.Forms.BindingSource bancoBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colIdBanco;
		private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
	}
}
