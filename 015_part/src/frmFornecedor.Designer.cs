using System;
using ValreNia.Sistema; 

public partial class frmFornecedor
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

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
            this.gcPrincipal = new CalleTia.GridContainer();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoPesquisa = new DevExpress.XtraEditors.RadioGroup();
            this.lueIdentificacao = new DevExpress.XtraEditors.LookUpEdit();
            this.ipIndicadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcFornecedor = new DevExpress.XtraGrid.GridControl();
            this.gvFornecedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdChFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCGC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBrasindice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDadosPgto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdGrupoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesquisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificadorExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesquisaFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlvara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAlvara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlvaraSanitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAlvaraSanitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vFornecedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            this.gcPrincipal.ContainerPanel.SuspendLayout();
            this.gcPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIdentificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFornecedorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPrincipal
            // 
            this.gcPrincipal.BarManager.AllowCustomization = false;
            this.gcPrincipal.BarManager.AllowQuickCustomization = false;
            this.gcPrincipal.BarManager.AllowShowToolbarsPopup = false;
            this.gcPrincipal.BarManager.Form = this.gcPrincipal;
            this.gcPrincipal.BarManager.MaxItemId = 25;
            this.gcPrincipal.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gcPrincipal.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gcPrincipal.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gcPrincipal.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPrincipal.Cabecalho.AutoEllipsis = true;
            this.gcPrincipal.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.gcPrincipal.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrincipal.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gcPrincipal.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
            this.gcPrincipal.Cabecalho.Name = "lblCabecalho";
            this.gcPrincipal.Cabecalho.Size = new System.Drawing.Size(788, 25);
            this.gcPrincipal.Cabecalho.TabIndex = 0;
            this.gcPrincipal.Cabecalho.Text = "Fornecedor";
            this.gcPrincipal.CabecalhoPainel.Controls.Add(this.gcPrincipal.Cabecalho);
            this.gcPrincipal.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcPrincipal.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gcPrincipal.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
            this.gcPrincipal.CabecalhoPainel.Name = "panelCabecalho";
            this.gcPrincipal.CabecalhoPainel.Size = new System.Drawing.Size(792, 29);
            this.gcPrincipal.CabecalhoPainel.TabIndex = 0;
            this.gcPrincipal.CampoChave = "";
            // 
            // gcPrincipal.ContainerPanel
            // 
            this.gcPrincipal.ContainerPanel.Controls.Add(this.btnConsultar);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.labelControl3);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.rdgTipoPesquisa);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.lueIdentificacao);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.labelControl2);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.txtNome);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.labelControl1);
            this.gcPrincipal.ContainerPanel.Controls.Add(this.gcFornecedor);
            this.gcPrincipal.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrincipal.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gcPrincipal.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.gcPrincipal.ContainerPanel.Name = "ContainerPanel";
            this.gcPrincipal.ContainerPanel.Size = new System.Drawing.Size(792, 490);
            this.gcPrincipal.ContainerPanel.TabIndex = 1;
            this.gcPrincipal.DataSource = null;
            this.gcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrincipal.ExcluidosAtivo = "A";
            this.gcPrincipal.ExcluidosAutoFiltrar = false;
            this.gcPrincipal.ExcluidosCampo = "Status";
            this.gcPrincipal.ExcluidosInativo = "I";
            this.gcPrincipal.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.gcPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.gcPrincipal.Name = "gcPrincipal";
            this.gcPrincipal.NomeProcesso = null;
            this.gcPrincipal.Sistema = null;
            this.gcPrincipal.Size = new System.Drawing.Size(792, 554);
            this.gcPrincipal.TabIndex = 0;
            this.gcPrincipal.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gcPrincipal.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.gcPrincipal.ToolbarConsulta.DockCol = 0;
            this.gcPrincipal.ToolbarConsulta.DockRow = 0;
            this.gcPrincipal.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.gcPrincipal.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gcPrincipal.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gcPrincipal.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gcPrincipal.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gcPrincipal.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gcPrincipal.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gcPrincipal.ToolbarConsultaItemCancelarEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemEditarCaption = "Editar";
            this.gcPrincipal.ToolbarConsultaItemEditarEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gcPrincipal.ToolbarConsultaItemExcluirEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gcPrincipal.ToolbarConsultaItemFecharEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gcPrincipal.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gcPrincipal.ToolbarConsultaItemNovoCaption = "Novo";
            this.gcPrincipal.ToolbarConsultaItemNovoEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gcPrincipal.ToolbarConsultaItemOpcoesEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gcPrincipal.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gcPrincipal.ToolbarConsultaItemRestaurarEnabled = false;
            this.gcPrincipal.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarConsultaItemSalvarCaption = "Salvar";
            this.gcPrincipal.ToolbarConsultaItemSalvarEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gcPrincipal.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gcPrincipal.ToolbarConsultaItemSelecionarEnabled = true;
            this.gcPrincipal.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaTipo = CalleTia.GridContainer.enToolbarConsultaTipo.Fechar;
            this.gcPrincipal.ToolbarEdicao.BarName = "Custom 3";
            this.gcPrincipal.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.gcPrincipal.ToolbarEdicao.DockCol = 0;
            this.gcPrincipal.ToolbarEdicao.DockRow = 1;
            this.gcPrincipal.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.gcPrincipal.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gcPrincipal.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gcPrincipal.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gcPrincipal.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gcPrincipal.ToolbarEdicao.Text = "Custom 3";
            this.gcPrincipal.ToolbarEdicao.Visible = false;
            this.gcPrincipal.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gcPrincipal.ToolbarEdicaoItemCancelarEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gcPrincipal.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gcPrincipal.ToolbarEdicaoItemEditarEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gcPrincipal.ToolbarEdicaoItemExcluirEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gcPrincipal.ToolbarEdicaoItemNovoEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gcPrincipal.ToolbarEdicaoItemSalvarEnabled = true;
            this.gcPrincipal.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolBarManagerDesativarCaptions = false;
            this.gcPrincipal.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gcPrincipal.ToolbarOpcoesFiltrarEnabled = true;
            this.gcPrincipal.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gcPrincipal.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gcPrincipal.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.gcPrincipal.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gcPrincipal.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gcPrincipal.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gcPrincipal.ToolbarConsultaItemFecharClick += new CalleTia.GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gcPrincipal_ToolbarConsultaItemFecharClick);
            this.gcPrincipal.ToolbarConsultaItemMostrarExcluidosClick += new CalleTia.GridContainer.ToolbarConsultaItemMostrarExcluidosClickEventHandler(this.gcPrincipal_ToolbarConsultaItemMostrarExcluidosClick);
            this.gcPrincipal.ToolbarConsultaItemSelecionarClick += new CalleTia.GridContainer.ToolbarConsultaItemSelecionarClickEventHandler(this.gcPrincipal_ToolbarConsultaItemSelecionarClick);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(705, 33);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(75, 23);
            this.btnConsultar.TabIndex = 7;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Pesquisa Por:";
            // 
            // rdgTipoPesquisa
            // 
            this.rdgTipoPesquisa.EditValue = "PesquisaFantasia";
            this.rdgTipoPesquisa.Location = new System.Drawing.Point(76, 8);
            this.rdgTipoPesquisa.Name = "rdgTipoPesquisa";
            this.rdgTipoPesquisa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PesquisaFantasia", "Fantasia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Razao", "Razão social")});
            this.rdgTipoPesquisa.Size = new System.Drawing.Size(175, 22);
            this.rdgTipoPesquisa.TabIndex = 5;
            // 
            // lueIdentificacao
            // 
            this.lueIdentificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lueIdentificacao.Location = new System.Drawing.Point(329, 10);
            this.lueIdentificacao.Name = "lueIdentificacao";
            this.lueIdentificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIdentificacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dominio", "Dominio", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lueIdentificacao.Properties.DataSource = this.ipIndicadorBindingSource;
            this.lueIdentificacao.Properties.DisplayMember = "Descricao";
            this.lueIdentificacao.Properties.NullText = "";
            this.lueIdentificacao.Properties.ValueMember = "Dominio";
            this.lueIdentificacao.Size = new System.Drawing.Size(357, 22);
            this.lueIdentificacao.TabIndex = 4;
            // 
            // ipIndicadorBindingSource
            // 
            this.ipIndicadorBindingSource.DataMember = "IpIndicador";
            this.ipIndicadorBindingSource.DataSource = typeof(wcObrelinFornecedor.Fornecedor.dsIpIndicador);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(257, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Identificação:";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(76, 36);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(610, 22);
            this.txtNome.TabIndex = 2;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNome_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Fornecedor:";
            // 
            // gcFornecedor
            // 
            this.gcFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcFornecedor.Location = new System.Drawing.Point(0, 62);
            this.gcFornecedor.MainView = this.gvFornecedor;
            this.gcFornecedor.Name = "gcFornecedor";
            this.gcFornecedor.Size = new System.Drawing.Size(792, 426);
            this.gcFornecedor.TabIndex = 0;
            this.gcFornecedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFornecedor,
            this.gridView2});
            this.gcFornecedor.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gcFornecedor_EditorKeyDown);
            this.gcFornecedor.DoubleClick += new System.EventHandler(this.gcFornecedor_DoubleClick);
            // 
            // gvFornecedor
            // 
            this.gvFornecedor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFantasia,
            this.colIdChFornecedor,
            this.colRazao,
            this.colIdentificador,
            this.colCGC,
            this.colEndereco,
            this.colComplemento,
            this.colBairro,
            this.colCidade,
            this.colUF,
            this.colCep,
            this.colFone,
            this.colFax,
            this.colCodBrasindice,
            this.colContato,
            this.colDadosPgto,
            this.colIdGrupoCusto,
            this.colPesquisa,
            this.colEntrada,
            this.colSaida,
            this.colIdentificadorExt,
            this.colPesquisaFantasia,
            this.colStatus,
            this.colEMail,
            this.colAlvara,
            this.colDataAlvara,
            this.colAlvaraSanitario,
            this.colDataAlvaraSanitario,
            this.colIdCidade,
            this.colObservacao,
            this.colGrupoCusto});
            this.gvFornecedor.GridControl = this.gcFornecedor;
            this.gvFornecedor.Name = "gvFornecedor";
            this.gvFornecedor.OptionsBehavior.Editable = false;
            this.gvFornecedor.OptionsView.ColumnAutoWidth = false;
            this.gvFornecedor.OptionsView.ShowGroupPanel = false;
            // 
            // colFantasia
            // 
            this.colFantasia.Caption = "Fantasia";
            this.colFantasia.FieldName = "Fantasia";
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.Visible = true;
            this.colFantasia.VisibleIndex = 0;
            this.colFantasia.Width = 205;
            // 
            // colIdChFornecedor
            // 
            this.colIdChFornecedor.Caption = "IdChFornecedor";
            this.colIdChFornecedor.FieldName = "IdChFornecedor";
            this.colIdChFornecedor.Name = "colIdChFornecedor";
            // 
            // colRazao
            // 
            this.colRazao.Caption = "Razao";
            this.colRazao.FieldName = "Razao";
            this.colRazao.Name = "colRazao";
            this.colRazao.Visible = true;
            this.colRazao.VisibleIndex = 1;
            this.colRazao.Width = 181;
            // 
            // colIdentificador
            // 
            this.colIdentificador.Caption = "Identificador";
            this.colIdentificador.FieldName = "Identificador";
            this.colIdentificador.Name = "colIdentificador";
            this.colIdentificador.Visible = true;
            this.colIdentificador.VisibleIndex = 2;
            // 
            // colCGC
            // 
            this.colCGC.Caption = "CGC";
            this.colCGC.FieldName = "CGC";
            this.colCGC.Name = "colCGC";
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereco";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 5;
            this.colEndereco.Width = 155;
            // 
            // colComplemento
            // 
            this.colComplemento.Caption = "Complemento";
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 11;
            this.colComplemento.Width = 152;
            // 
            // colBairro
            // 
            this.colBairro.Caption = "Bairro";
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 6;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 4;
            this.colCidade.Width = 121;
            // 
            // colUF
            // 
            this.colUF.Caption = "UF";
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 7;
            // 
            // colCep
            // 
            this.colCep.Caption = "Cep";
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 8;
            // 
            // colFone
            // 
            this.colFone.Caption = "Fone";
            this.colFone.FieldName = "Fone";
            this.colFone.Name = "colFone";
            this.colFone.Visible = true;
            this.colFone.VisibleIndex = 3;
            this.colFone.Width = 104;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 10;
            // 
            // colCodBrasindice
            // 
            this.colCodBrasindice.Caption = "CodBrasindice";
            this.colCodBrasindice.FieldName = "CodBrasindice";
            this.colCodBrasindice.Name = "colCodBrasindice";
            // 
            // colContato
            // 
            this.colContato.Caption = "Contato";
            this.colContato.FieldName = "Contato";
            this.colContato.Name = "colContato";
            this.colContato.Visible = true;
            this.colContato.VisibleIndex = 9;
            this.colContato.Width = 119;
            // 
            // colDadosPgto
            // 
            this.colDadosPgto.Caption = "DadosPgto";
            this.colDadosPgto.FieldName = "DadosPgto";
            this.colDadosPgto.Name = "colDadosPgto";
            // 
            // colIdGrupoCusto
            // 
            this.colIdGrupoCusto.Caption = "IdGrupoCusto";
            this.colIdGrupoCusto.FieldName = "IdGrupoCusto";
            this.colIdGrupoCusto.Name = "colIdGrupoCusto";
            // 
            // colPesquisa
            // 
            this.colPesquisa.Caption = "Pesquisa";
            this.colPesquisa.FieldName = "Pesquisa";
            this.colPesquisa.Name = "colPesquisa";
            // 
            // colEntrada
            // 
            this.colEntrada.Caption = "Entrada";
            this.colEntrada.FieldName = "Entrada";
            this.colEntrada.Name = "colEntrada";
            // 
            // colSaida
            // 
            this.colSaida.Caption = "Saida";
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            // 
            // colIdentificadorExt
            // 
            this.colIdentificadorExt.Caption = "IdentificadorExt";
            this.colIdentificadorExt.FieldName = "IdentificadorExt";
            this.colIdentificadorExt.Name = "colIdentificadorExt";
            // 
            // colPesquisaFantasia
            // 
            this.colPesquisaFantasia.Caption = "PesquisaFantasia";
            this.colPesquisaFantasia.FieldName = "PesquisaFantasia";
            this.colPesquisaFantasia.Name = "colPesquisaFantasia";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colEMail
            // 
            this.colEMail.Caption = "EMail";
            this.colEMail.FieldName = "EMail";
            this.colEMail.Name = "colEMail";
            // 
            // colAlvara
            // 
            this.colAlvara.Caption = "Alvara";
            this.colAlvara.FieldName = "Alvara";
            this.colAlvara.Name = "colAlvara";
            // 
            // colDataAlvara
            // 
            this.colDataAlvara.Caption = "DataAlvara";
            this.colDataAlvara.FieldName = "DataAlvara";
            this.colDataAlvara.Name = "colDataAlvara";
            // 
            // colAlvaraSanitario
            // 
            this.colAlvaraSanitario.Caption = "AlvaraSanitario";
            this.colAlvaraSanitario.FieldName = "AlvaraSanitario";
            this.colAlvaraSanitario.Name = "colAlvaraSanitario";
            // 
            // colDataAlvaraSanitario
            // 
            this.colDataAlvaraSanitario.Caption = "DataAlvaraSanitario";
            this.colDataAlvaraSanitario.FieldName = "DataAlvaraSanitario";
            this.colDataAlvaraSanitario.Name = "colDataAlvaraSanitario";
            // 
            // colIdCidade
            // 
            this.colIdCidade.Caption = "IdCidade";
            this.colIdCidade.FieldName = "IdCidade";
            this.colIdCidade.Name = "colIdCidade";
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observacao";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 13;
            this.colObservacao.Width = 112;
            // 
            // colGrupoCusto
            // 
            this.colGrupoCusto.Caption = "GrupoCusto";
            this.colGrupoCusto.FieldName = "GrupoCusto";
            this.colGrupoCusto.Name = "colGrupoCusto";
            this.colGrupoCusto.Visible = true;
            this.colGrupoCusto.VisibleIndex = 12;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcFornecedor;
            this.gridView2.Name = "gridView2";
            // 
            // vFornecedorBindingSource
            // 
            this.vFornecedorBindingSource.DataMember = "v_Fornecedor";
            this.vFornecedorBindingSource.DataSource = typeof(wcObrelinFornecedor.Fornecedor.dsFornecedor);
            // 
            // frmFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(792, 554);
            this.Controls.Add(this.gcPrincipal);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmFornecedor";
            this.Text = "Fornecedor";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            this.gcPrincipal.ContainerPanel.ResumeLayout(false);
            this.gcPrincipal.ContainerPanel.PerformLayout();
            this.gcPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIdentificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFornecedorBindingSource)).EndInit();
            this.ResumeLayout(false);

	}

	#endregion

    private CalleTia.GridContainer gcPrincipal;
    private DevExpress.XtraGrid.GridControl gcFornecedor;
    private DevExpress.XtraGrid.Views.Grid.GridView gvFornecedor;
    private System.Windows.Forms.BindingSource vFornecedorBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdChFornecedor;
    private DevExpress.XtraGrid.Columns.GridColumn colRazao;
    private DevExpress.XtraGrid.Columns.GridColumn colIdentificador;
    private DevExpress.XtraGrid.Columns.GridColumn colCGC;
    private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
    private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
    private DevExpress.XtraGrid.Columns.GridColumn colBairro;
    private DevExpress.XtraGrid.Columns.GridColumn colCidade;
    private DevExpress.XtraGrid.Columns.GridColumn colUF;
    private DevExpress.XtraGrid.Columns.GridColumn colCep;
    private DevExpress.XtraGrid.Columns.GridColumn colFone;
    private DevExpress.XtraGrid.Columns.GridColumn colFax;
    private DevExpress.XtraGrid.Columns.GridColumn colCodBrasindice;
    private DevExpress.XtraGrid.Columns.GridColumn colContato;
    private DevExpress.XtraGrid.Columns.GridColumn colDadosPgto;
    private DevExpress.XtraGrid.Columns.GridColumn colIdGrupoCusto;
    private DevExpress.XtraGrid.Columns.GridColumn colPesquisa;
    private DevExpress.XtraGrid.Columns.GridColumn colEntrada;
    private DevExpress.XtraGrid.Columns.GridColumn colSaida;
    private DevExpress.XtraGrid.Columns.GridColumn colIdentificadorExt;
    private DevExpress.XtraGrid.Columns.GridColumn colFantasia;
    private DevExpress.XtraGrid.Columns.GridColumn colPesquisaFantasia;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colEMail;
    private DevExpress.XtraGrid.Columns.GridColumn colAlvara;
    private DevExpress.XtraGrid.Columns.GridColumn colDataAlvara;
    private DevExpress.XtraGrid.Columns.GridColumn colAlvaraSanitario;
    private DevExpress.XtraGrid.Columns.GridColumn colDataAlvaraSanitario;
    private DevExpress.XtraGrid.Columns.GridColumn colIdCidade;
    private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
    private DevExpress.XtraGrid.Columns.GridColumn colGrupoCusto;
    private DevExpress.XtraEditors.LookUpEdit lueIdentificacao;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtNome;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.RadioGroup rdgTipoPesquisa;
    private DevExpress.XtraEditors.SimpleButton btnConsultar;
    private System.Windows.Forms.BindingSource ipIndicadorBindingSource;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
}
