namespace wcGmcNotaFiscal
{
    partial class frmManutencao
    {
        private GridContainer gridContainerAll;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tcManutencao;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private DevExpress.XtraGrid.GridControl gridControlItensNF;
        private System.Windows.Forms.BindingSource notaFiscalItemBindingSource;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItensNF;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNFItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNFiscal1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraTab.XtraTabPage tpManutencao;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton cmdConfirmar;
        private DevExpress.XtraEditors.RadioGroup rdgAcaoNF;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnConfirma;
        private DevExpress.XtraEditors.RadioGroup rgOpcao;
        private System.Windows.Forms.BindingSource notaFiscalBindingSource;
        private wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal dsNotaFiscal1;
        private GridContainer gridContainerNotas;
        private DevExpress.XtraGrid.GridControl gridControlNotasFiscais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasFiscais;
        private DevExpress.XtraGrid.Columns.GridColumn colIdClinica;
        private DevExpress.XtraGrid.Columns.GridColumn colSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPortador;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJ_CPF;
        private DevExpress.XtraGrid.Columns.GridColumn colIE;
        private DevExpress.XtraGrid.Columns.GridColumn colVlBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colVlBase;
        private DevExpress.XtraGrid.Columns.GridColumn colVlIRRF;
        private DevExpress.XtraGrid.Columns.GridColumn colVlCSLL;
        private DevExpress.XtraGrid.Columns.GridColumn colVlBaseCOFINS;
        private DevExpress.XtraGrid.Columns.GridColumn colVlCOFINS;
        private DevExpress.XtraGrid.Columns.GridColumn colVlPIS;
        private DevExpress.XtraGrid.Columns.GridColumn colVlISSQN;
        private DevExpress.XtraGrid.Columns.GridColumn colPercISSQN;
        private DevExpress.XtraGrid.Columns.GridColumn colVlBaseISSQN;
        private DevExpress.XtraGrid.Columns.GridColumn colVlOutros;
        private DevExpress.XtraGrid.Columns.GridColumn colStDistribuido;
        private DevExpress.XtraTab.XtraTabControl tcFiltros;
        private DevExpress.XtraTab.XtraTabPage tpNotaFiscal;
        private DevExpress.XtraEditors.DateEdit dtePeriodoFim;
        private DevExpress.XtraEditors.DateEdit dtePeriodoInicio;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbSituacao;
        private DevExpress.XtraEditors.SimpleButton cmdConsultar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeClinica;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rdgPeriodoPor;
        private DevExpress.XtraTab.XtraTabPage tpNotaNaoImpressa;
        private DevExpress.XtraEditors.DateEdit dtePeriodoFimTab2;
        private DevExpress.XtraEditors.DateEdit dtePeriodoInicioTab2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbSituacaoTab2;
        private DevExpress.XtraEditors.SimpleButton cmdConsultarTab2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbeClinicaTab2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraTab.XtraTabPage tpNFE;
        private System.Windows.Forms.GroupBox gbReenvioXML;
        private System.Windows.Forms.Button btnReenviar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.Columns.GridColumn colEnderecoNumero;
        private System.Windows.Forms.Button btnXML;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridContainerAll = new GridContainer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridContainerNotas = new GridContainer();
            this.gridControlNotasFiscais = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotasFiscais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdClinica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPortador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnderecoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNPJ_CPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlIRRF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlCSLL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlBaseCOFINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlCOFINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlISSQN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercISSQN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlBaseISSQN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStDistribuido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tcFiltros = new DevExpress.XtraTab.XtraTabControl();
            this.tpNotaFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.dtePeriodoFim = new DevExpress.XtraEditors.DateEdit();
            this.dtePeriodoInicio = new DevExpress.XtraEditors.DateEdit();
            this.ccbSituacao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmdConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbeClinica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgPeriodoPor = new DevExpress.XtraEditors.RadioGroup();
            this.tpNotaNaoImpressa = new DevExpress.XtraTab.XtraTabPage();
            this.dtePeriodoFimTab2 = new DevExpress.XtraEditors.DateEdit();
            this.dtePeriodoInicioTab2 = new DevExpress.XtraEditors.DateEdit();
            this.ccbSituacaoTab2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmdConsultarTab2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbeClinicaTab2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tcManutencao = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlItensNF = new DevExpress.XtraGrid.GridControl();
            this.notaFiscalItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewItensNF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdNFItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNFiscal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpManutencao = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.rdgAcaoNF = new DevExpress.XtraEditors.RadioGroup();
            this.tpNFE = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gbReenvioXML = new System.Windows.Forms.GroupBox();
            this.btnXML = new System.Windows.Forms.Button();
            this.btnReenviar = new System.Windows.Forms.Button();
            this.btnConfirma = new DevExpress.XtraEditors.SimpleButton();
            this.rgOpcao = new DevExpress.XtraEditors.RadioGroup();
            this.notaFiscalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsNotaFiscal1 = new wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).BeginInit();
            this.gridContainerAll.ContainerPanel.SuspendLayout();
            this.gridContainerAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.ContainerPanel)).BeginInit();
            this.gridContainerNotas.ContainerPanel.SuspendLayout();
            this.gridContainerNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasFiscais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasFiscais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcFiltros)).BeginInit();
            this.tcFiltros.SuspendLayout();
            this.tpNotaFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeClinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPeriodoPor.Properties)).BeginInit();
            this.tpNotaNaoImpressa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFimTab2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFimTab2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicioTab2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicioTab2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacaoTab2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeClinicaTab2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcManutencao)).BeginInit();
            this.tcManutencao.SuspendLayout();
            this.tpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItensNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaFiscalItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensNF)).BeginInit();
            this.tpManutencao.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgAcaoNF.Properties)).BeginInit();
            this.tpNFE.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbReenvioXML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOpcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaFiscalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsNotaFiscal1)).BeginInit();
            this.SuspendLayout();
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = "Situacao";
            this.colSituacao.FieldName = "Situacao";
            this.colSituacao.Name = "colSituacao";
            // 
            // gridContainerAll
            // 
            this.gridContainerAll.BarManager.AllowCustomization = false;
            this.gridContainerAll.BarManager.AllowQuickCustomization = false;
            this.gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerAll.BarManager.Form = this.gridContainerAll;
            this.gridContainerAll.BarManager.MaxItemId = 24;
            this.gridContainerAll.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerAll.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerAll.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerAll.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerAll.Cabecalho.AutoEllipsis = true;
            this.gridContainerAll.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainerAll.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerAll.Cabecalho.Name = "lblCabecalho";
            this.gridContainerAll.Cabecalho.Size = new System.Drawing.Size(836, 25);
            this.gridContainerAll.Cabecalho.TabIndex = 0;
            this.gridContainerAll.Cabecalho.Text = "Manutenção de Notas Fiscais";
            this.gridContainerAll.CabecalhoPainel.Controls.Add(this.gridContainerAll.Cabecalho);
            this.gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(840, 29);
            this.gridContainerAll.CabecalhoPainel.TabIndex = 0;
            this.gridContainerAll.CampoChave = "";
            this.gridContainerAll.ContainerPanel.Controls.Add(this.splitContainerControl1);
            this.gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerAll.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerAll.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(840, 516);
            this.gridContainerAll.ContainerPanel.TabIndex = 1;
            this.gridContainerAll.DataSource = null;
            this.gridContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ExcluidosAtivo = "A";
            this.gridContainerAll.ExcluidosAutoFiltrar = false;
            this.gridContainerAll.ExcluidosCampo = "Status";
            this.gridContainerAll.ExcluidosInativo = "I";
            this.gridContainerAll.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerAll.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerAll.Name = "gridContainerAll";
            this.gridContainerAll.NomeProcesso = null;
            this.gridContainerAll.Sistema = null;
            this.gridContainerAll.Size = new System.Drawing.Size(840, 574);
            this.gridContainerAll.TabIndex = 0;
            this.gridContainerAll.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerAll.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.DockCol = 0;
            this.gridContainerAll.ToolbarConsulta.DockRow = 0;
            this.gridContainerAll.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerAll.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gridContainerAll.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gridContainerAll.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gridContainerAll.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemSalvarCaption = "Salvar";
            this.gridContainerAll.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gridContainerAll.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
            this.gridContainerAll.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.DockCol = 0;
            this.gridContainerAll.ToolbarEdicao.DockRow = 1;
            this.gridContainerAll.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerAll.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.Visible = false;
            this.gridContainerAll.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gridContainerAll.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gridContainerAll.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolBarManagerDesativarCaptions = false;
            this.gridContainerAll.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerAll.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerAll.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerAll_ToolbarConsultaItemFecharClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridContainerNotas);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tcManutencao);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(836, 512);
            this.splitContainerControl1.SplitterPosition = 272;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridContainerNotas
            // 
            this.gridContainerNotas.BarManager.AllowCustomization = false;
            this.gridContainerNotas.BarManager.AllowQuickCustomization = false;
            this.gridContainerNotas.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerNotas.BarManager.Form = this.gridContainerNotas;
            this.gridContainerNotas.BarManager.MaxItemId = 16;
            this.gridContainerNotas.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerNotas.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerNotas.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerNotas.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerNotas.Cabecalho.AutoEllipsis = true;
            this.gridContainerNotas.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainerNotas.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerNotas.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerNotas.Cabecalho.Name = "lblCabecalho";
            this.gridContainerNotas.Cabecalho.Size = new System.Drawing.Size(196, 96);
            this.gridContainerNotas.Cabecalho.TabIndex = 0;
            this.gridContainerNotas.Cabecalho.Text = "Consulta de Pacientes";
            this.gridContainerNotas.Cabecalho.Visible = false;
            this.gridContainerNotas.CabecalhoPainel.Controls.Add(this.gridContainerNotas.Cabecalho);
            this.gridContainerNotas.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerNotas.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerNotas.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerNotas.CabecalhoPainel.Size = new System.Drawing.Size(553, 29);
            this.gridContainerNotas.CabecalhoPainel.TabIndex = 0;
            this.gridContainerNotas.CabecalhoPainel.Visible = false;
            this.gridContainerNotas.CampoChave = "IdPaciente";
            this.gridContainerNotas.ContainerPanel.Controls.Add(this.gridControlNotasFiscais);
            this.gridContainerNotas.ContainerPanel.Controls.Add(this.tcFiltros);
            this.gridContainerNotas.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerNotas.ContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerNotas.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerNotas.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerNotas.ContainerPanel.Size = new System.Drawing.Size(836, 206);
            this.gridContainerNotas.ContainerPanel.TabIndex = 1;
            this.gridContainerNotas.DataSource = null;
            this.gridContainerNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerNotas.ExcluidosAtivo = "A";
            this.gridContainerNotas.ExcluidosAutoFiltrar = true;
            this.gridContainerNotas.ExcluidosCampo = "Status";
            this.gridContainerNotas.ExcluidosInativo = "I";
            this.gridContainerNotas.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerNotas.Location = new System.Drawing.Point(0, 0);
            this.gridContainerNotas.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerNotas.Name = "gridContainerNotas";
            this.gridContainerNotas.NomeProcesso = null;
            this.gridContainerNotas.Sistema = null;
            this.gridContainerNotas.Size = new System.Drawing.Size(836, 235);
            this.gridContainerNotas.TabIndex = 15;
            this.gridContainerNotas.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerNotas.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerNotas.ToolbarConsulta.DockCol = 0;
            this.gridContainerNotas.ToolbarConsulta.DockRow = 0;
            this.gridContainerNotas.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerNotas.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerNotas.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerNotas.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerNotas.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerNotas.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerNotas.ToolbarConsultaItemCancelarCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemCancelarEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerNotas.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemEditarCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerNotas.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemExcluirCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemExcluirEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerNotas.ToolbarConsultaItemFecharCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemFecharEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemNovoCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerNotas.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemOpcoesCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemOpcoesEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemRestaurarCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemRestaurarEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerNotas.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarConsultaItemSalvarCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemSalvarEnabled = false;
            this.gridContainerNotas.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerNotas.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerNotas.ToolbarConsultaItemSelecionarCaption = "";
            this.gridContainerNotas.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerNotas.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerNotas.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Padrao;
            this.gridContainerNotas.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerNotas.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerNotas.ToolbarEdicao.DockCol = 0;
            this.gridContainerNotas.ToolbarEdicao.DockRow = 1;
            this.gridContainerNotas.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerNotas.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerNotas.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerNotas.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerNotas.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerNotas.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerNotas.ToolbarEdicao.Visible = false;
            this.gridContainerNotas.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemCancelarCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemConfirmarCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemEditarCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemExcluirCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemNovoCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarEdicaoItemSalvarCaption = "";
            this.gridContainerNotas.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerNotas.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerNotas.ToolBarManagerDesativarCaptions = true;
            this.gridContainerNotas.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerNotas.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerNotas.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerNotas.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerNotas.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerNotas.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerNotas.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerNotas.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerNotas.ToolbarConsultaItemNovoClick += new GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainerNotas_ToolbarConsultaItemNovoClick);
            this.gridContainerNotas.ToolbarConsultaItemEditarClick += new GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainerNotas_ToolbarConsultaItemEditarClick);
            // 
            // gridControlNotasFiscais
            // 
            this.gridControlNotasFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlNotasFiscais.Location = new System.Drawing.Point(3, 98);
            this.gridControlNotasFiscais.MainView = this.gridViewNotasFiscais;
            this.gridControlNotasFiscais.Name = "gridControlNotasFiscais";
            this.gridControlNotasFiscais.Size = new System.Drawing.Size(828, 106);
            this.gridControlNotasFiscais.TabIndex = 16;
            this.gridControlNotasFiscais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasFiscais});
            // 
            // gridViewNotasFiscais
            // 
            this.gridViewNotasFiscais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdClinica,
            this.colSituacao,
            this.colIdNFiscal,
            this.colIdPortador,
            this.colDataRegistro,
            this.colDataEmissao,
            this.colNumero,
            this.colNome,
            this.colEndereco,
            this.colEnderecoNumero,
            this.colComplemento,
            this.colCidade,
            this.colBairro,
            this.colUF,
            this.colCEP,
            this.colCNPJ_CPF,
            this.colIE,
            this.colVlBruto,
            this.colVlBase,
            this.colVlIRRF,
            this.colVlCSLL,
            this.colVlBaseCOFINS,
            this.colVlCOFINS,
            this.colVlPIS,
            this.colVlISSQN,
            this.colPercISSQN,
            this.colVlBaseISSQN,
            this.colVlOutros,
            this.colStDistribuido});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(253, 174, 174);
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(253, 192, 192);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colSituacao;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "C";
            this.gridViewNotasFiscais.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewNotasFiscais.GridControl = this.gridControlNotasFiscais;
            this.gridViewNotasFiscais.Name = "gridViewNotasFiscais";
            this.gridViewNotasFiscais.OptionsBehavior.Editable = false;
            this.gridViewNotasFiscais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNotasFiscais.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasFiscais.OptionsView.ShowGroupPanel = false;
            this.gridViewNotasFiscais.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataEmissao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewNotasFiscais.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewNotasFiscais_FocusedRowChanged);
            // 
            // colIdClinica
            // 
            this.colIdClinica.Caption = "IdClinica";
            this.colIdClinica.FieldName = "IdClinica";
            this.colIdClinica.Name = "colIdClinica";
            // 
            // colIdNFiscal
            // 
            this.colIdNFiscal.Caption = "IdNFiscal";
            this.colIdNFiscal.FieldName = "IdNFiscal";
            this.colIdNFiscal.Name = "colIdNFiscal";
            this.colIdNFiscal.OptionsColumn.ReadOnly = true;
            // 
            // colIdPortador
            // 
            this.colIdPortador.Caption = "IdPortador";
            this.colIdPortador.FieldName = "IdPortador";
            this.colIdPortador.Name = "colIdPortador";
            // 
            // colDataRegistro
            // 
            this.colDataRegistro.Caption = "DataRegistro";
            this.colDataRegistro.FieldName = "DataRegistro";
            this.colDataRegistro.Name = "colDataRegistro";
            this.colDataRegistro.Visible = true;
            this.colDataRegistro.VisibleIndex = 0;
            this.colDataRegistro.Width = 84;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.Caption = "DataEmissao";
            this.colDataEmissao.FieldName = "DataEmissao";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.Visible = true;
            this.colDataEmissao.VisibleIndex = 1;
            this.colDataEmissao.Width = 97;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 78;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            this.colNome.Width = 174;
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereço";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 4;
            this.colEndereco.Width = 130;
            // 
            // colEnderecoNumero
            // 
            this.colEnderecoNumero.Caption = "Endereço N°";
            this.colEnderecoNumero.FieldName = "EnderecoNumero";
            this.colEnderecoNumero.Name = "colEnderecoNumero";
            this.colEnderecoNumero.Visible = true;
            this.colEnderecoNumero.VisibleIndex = 5;
            // 
            // colComplemento
            // 
            this.colComplemento.Caption = "Complemento";
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 6;
            this.colComplemento.Width = 86;
            // 
            // colCidade
            // 
            this.colCidade.Caption = "Cidade";
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            this.colCidade.Visible = true;
            this.colCidade.VisibleIndex = 7;
            this.colCidade.Width = 97;
            // 
            // colBairro
            // 
            this.colBairro.Caption = "Bairro";
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 8;
            // 
            // colUF
            // 
            this.colUF.Caption = "UF";
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            this.colUF.Visible = true;
            this.colUF.VisibleIndex = 9;
            this.colUF.Width = 49;
            // 
            // colCEP
            // 
            this.colCEP.Caption = "CEP";
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            this.colCEP.Visible = true;
            this.colCEP.VisibleIndex = 10;
            this.colCEP.Width = 82;
            // 
            // colCNPJ_CPF
            // 
            this.colCNPJ_CPF.Caption = "CNPJ_CPF";
            this.colCNPJ_CPF.FieldName = "CNPJ_CPF";
            this.colCNPJ_CPF.Name = "colCNPJ_CPF";
            this.colCNPJ_CPF.Visible = true;
            this.colCNPJ_CPF.VisibleIndex = 11;
            this.colCNPJ_CPF.Width = 122;
            // 
            // colIE
            // 
            this.colIE.Caption = "IE";
            this.colIE.FieldName = "IE";
            this.colIE.Name = "colIE";
            this.colIE.Visible = true;
            this.colIE.VisibleIndex = 12;
            // 
            // colVlBruto
            // 
            this.colVlBruto.Caption = "VlBruto";
            this.colVlBruto.FieldName = "VlBruto";
            this.colVlBruto.Name = "colVlBruto";
            this.colVlBruto.Visible = true;
            this.colVlBruto.VisibleIndex = 13;
            // 
            // colVlBase
            // 
            this.colVlBase.Caption = "VlBase";
            this.colVlBase.FieldName = "VlBase";
            this.colVlBase.Name = "colVlBase";
            this.colVlBase.Visible = true;
            this.colVlBase.VisibleIndex = 14;
            // 
            // colVlIRRF
            // 
            this.colVlIRRF.Caption = "VlIRRF";
            this.colVlIRRF.FieldName = "VlIRRF";
            this.colVlIRRF.Name = "colVlIRRF";
            this.colVlIRRF.Visible = true;
            this.colVlIRRF.VisibleIndex = 15;
            // 
            // colVlCSLL
            // 
            this.colVlCSLL.Caption = "VlCSLL";
            this.colVlCSLL.FieldName = "VlCSLL";
            this.colVlCSLL.Name = "colVlCSLL";
            this.colVlCSLL.Visible = true;
            this.colVlCSLL.VisibleIndex = 16;
            // 
            // colVlBaseCOFINS
            // 
            this.colVlBaseCOFINS.Caption = "VlBaseCOFINS";
            this.colVlBaseCOFINS.FieldName = "VlBaseCOFINS";
            this.colVlBaseCOFINS.Name = "colVlBaseCOFINS";
            this.colVlBaseCOFINS.Visible = true;
            this.colVlBaseCOFINS.VisibleIndex = 17;
            this.colVlBaseCOFINS.Width = 92;
            // 
            // colVlCOFINS
            // 
            this.colVlCOFINS.Caption = "VlCOFINS";
            this.colVlCOFINS.FieldName = "VlCOFINS";
            this.colVlCOFINS.Name = "colVlCOFINS";
            this.colVlCOFINS.Visible = true;
            this.colVlCOFINS.VisibleIndex = 18;
            // 
            // colVlPIS
            // 
            this.colVlPIS.Caption = "VlPIS";
            this.colVlPIS.FieldName = "VlPIS";
            this.colVlPIS.Name = "colVlPIS";
            this.colVlPIS.Visible = true;
            this.colVlPIS.VisibleIndex = 19;
            // 
            // colVlISSQN
            // 
            this.colVlISSQN.Caption = "VlISSQN";
            this.colVlISSQN.FieldName = "VlISSQN";
            this.colVlISSQN.Name = "colVlISSQN";
            this.colVlISSQN.Visible = true;
            this.colVlISSQN.VisibleIndex = 20;
            // 
            // colPercISSQN
            // 
            this.colPercISSQN.Caption = "PercISSQN";
            this.colPercISSQN.FieldName = "PercISSQN";
            this.colPercISSQN.Name = "colPercISSQN";
            this.colPercISSQN.Visible = true;
            this.colPercISSQN.VisibleIndex = 21;
            // 
            // colVlBaseISSQN
            // 
            this.colVlBaseISSQN.Caption = "VlBaseISSQN";
            this.colVlBaseISSQN.FieldName = "VlBaseISSQN";
            this.colVlBaseISSQN.Name = "colVlBaseISSQN";
            this.colVlBaseISSQN.Visible = true;
            this.colVlBaseISSQN.VisibleIndex = 22;
            this.colVlBaseISSQN.Width = 83;
            // 
            // colVlOutros
            // 
            this.colVlOutros.Caption = "VlOutros";
            this.colVlOutros.FieldName = "VlOutros";
            this.colVlOutros.Name = "colVlOutros";
            this.colVlOutros.Visible = true;
            this.colVlOutros.VisibleIndex = 23;
            // 
            // colStDistribuido
            // 
            this.colStDistribuido.Caption = "StDistribuido";
            this.colStDistribuido.FieldName = "StDistribuido";
            this.colStDistribuido.Name = "colStDistribuido";
            // 
            // tcFiltros
            // 
            this.tcFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcFiltros.Location = new System.Drawing.Point(2, 2);
            this.tcFiltros.Name = "tcFiltros";
            this.tcFiltros.SelectedTabPage = this.tpNotaFiscal;
            this.tcFiltros.Size = new System.Drawing.Size(832, 96);
            this.tcFiltros.TabIndex = 15;
            this.tcFiltros.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNotaFiscal,
            this.tpNotaNaoImpressa});
            this.tcFiltros.Click += new System.EventHandler(this.xtraTabControl2_Click);
            // 
            // tpNotaFiscal
            // 
            this.tpNotaFiscal.Controls.Add(this.dtePeriodoFim);
            this.tpNotaFiscal.Controls.Add(this.dtePeriodoInicio);
            this.tpNotaFiscal.Controls.Add(this.ccbSituacao);
            this.tpNotaFiscal.Controls.Add(this.cmdConsultar);
            this.tpNotaFiscal.Controls.Add(this.labelControl2);
            this.tpNotaFiscal.Controls.Add(this.cbeClinica);
            this.tpNotaFiscal.Controls.Add(this.labelControl4);
            this.tpNotaFiscal.Controls.Add(this.labelControl3);
            this.tpNotaFiscal.Controls.Add(this.labelControl1);
            this.tpNotaFiscal.Controls.Add(this.rdgPeriodoPor);
            this.tpNotaFiscal.Name = "tpNotaFiscal";
            this.tpNotaFiscal.Size = new System.Drawing.Size(826, 68);
            this.tpNotaFiscal.Text = "Notas Fiscais";
            // 
            // dtePeriodoFim
            // 
            this.dtePeriodoFim.EditValue = null;
            this.dtePeriodoFim.Location = new System.Drawing.Point(127, 27);
            this.dtePeriodoFim.Name = "dtePeriodoFim";
            this.dtePeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodoFim.Size = new System.Drawing.Size(100, 20);
            this.dtePeriodoFim.TabIndex = 13;
            // 
            // dtePeriodoInicio
            // 
            this.dtePeriodoInicio.EditValue = null;
            this.dtePeriodoInicio.Location = new System.Drawing.Point(9, 27);
            this.dtePeriodoInicio.Name = "dtePeriodoInicio";
            this.dtePeriodoInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePeriodoInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodoInicio.Size = new System.Drawing.Size(100, 20);
            this.dtePeriodoInicio.TabIndex = 12;
            // 
            // ccbSituacao
            // 
            this.ccbSituacao.EditValue = "";
            this.ccbSituacao.Location = new System.Drawing.Point(351, 27);
            this.ccbSituacao.Name = "ccbSituacao";
            this.ccbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSituacao.Size = new System.Drawing.Size(170, 20);
            this.ccbSituacao.TabIndex = 20;
            // 
            // cmdConsultar
            // 
            this.cmdConsultar.Image = wcGmcNotaFiscal.Properties.Resources.find_16x16;
            this.cmdConsultar.Location = new System.Drawing.Point(539, 24);
            this.cmdConsultar.Name = "cmdConsultar";
            this.cmdConsultar.Size = new System.Drawing.Size(75, 23);
            this.cmdConsultar.TabIndex = 19;
            this.cmdConsultar.Text = "Consultar";
            this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Período:";
            // 
            // cbeClinica
            // 
            this.cbeClinica.Location = new System.Drawing.Point(238, 27);
            this.cbeClinica.Name = "cbeClinica";
            this.cbeClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeClinica.Size = new System.Drawing.Size(100, 20);
            this.cbeClinica.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(238, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Clínica:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(352, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Situação:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(116, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "à";
            // 
            // rdgPeriodoPor
            // 
            this.rdgPeriodoPor.EditValue = "Emissao";
            this.rdgPeriodoPor.Location = new System.Drawing.Point(56, 2);
            this.rdgPeriodoPor.Name = "rdgPeriodoPor";
            this.rdgPeriodoPor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgPeriodoPor.Properties.Appearance.Options.UseBackColor = true;
            this.rdgPeriodoPor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgPeriodoPor.Properties.Columns = 2;
            this.rdgPeriodoPor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Emissao", "Emissão"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Registro", "Registro")});
            this.rdgPeriodoPor.Size = new System.Drawing.Size(126, 31);
            this.rdgPeriodoPor.TabIndex = 11;
            // 
            // tpNotaNaoImpressa
            // 
            this.tpNotaNaoImpressa.Controls.Add(this.dtePeriodoFimTab2);
            this.tpNotaNaoImpressa.Controls.Add(this.dtePeriodoInicioTab2);
            this.tpNotaNaoImpressa.Controls.Add(this.ccbSituacaoTab2);
            this.tpNotaNaoImpressa.Controls.Add(this.cmdConsultarTab2);
            this.tpNotaNaoImpressa.Controls.Add(this.labelControl5);
            this.tpNotaNaoImpressa.Controls.Add(this.cbeClinicaTab2);
            this.tpNotaNaoImpressa.Controls.Add(this.labelControl6);
            this.tpNotaNaoImpressa.Controls.Add(this.labelControl7);
            this.tpNotaNaoImpressa.Controls.Add(this.labelControl8);
            this.tpNotaNaoImpressa.Name = "tpNotaNaoImpressa";
            this.tpNotaNaoImpressa.Size = new System.Drawing.Size(826, 68);
            this.tpNotaNaoImpressa.Text = "xtraTabPage4";
            // 
            // dtePeriodoFimTab2
            // 
            this.dtePeriodoFimTab2.EditValue = null;
            this.dtePeriodoFimTab2.Location = new System.Drawing.Point(127, 27);
            this.dtePeriodoFimTab2.Name = "dtePeriodoFimTab2";
            this.dtePeriodoFimTab2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePeriodoFimTab2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodoFimTab2.Size = new System.Drawing.Size(100, 20);
            this.dtePeriodoFimTab2.TabIndex = 12;
            // 
            // dtePeriodoInicioTab2
            // 
            this.dtePeriodoInicioTab2.EditValue = null;
            this.dtePeriodoInicioTab2.Location = new System.Drawing.Point(9, 27);
            this.dtePeriodoInicioTab2.Name = "dtePeriodoInicioTab2";
            this.dtePeriodoInicioTab2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePeriodoInicioTab2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePeriodoInicioTab2.Size = new System.Drawing.Size(100, 20);
            this.dtePeriodoInicioTab2.TabIndex = 11;
            // 
            // ccbSituacaoTab2
            // 
            this.ccbSituacaoTab2.EditValue = "";
            this.ccbSituacaoTab2.Location = new System.Drawing.Point(351, 27);
            this.ccbSituacaoTab2.Name = "ccbSituacaoTab2";
            this.ccbSituacaoTab2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSituacaoTab2.Size = new System.Drawing.Size(170, 20);
            this.ccbSituacaoTab2.TabIndex = 19;
            // 
            // cmdConsultarTab2
            // 
            this.cmdConsultarTab2.Location = new System.Drawing.Point(539, 24);
            this.cmdConsultarTab2.Name = "cmdConsultarTab2";
            this.cmdConsultarTab2.Size = new System.Drawing.Size(75, 23);
            this.cmdConsultarTab2.TabIndex = 18;
            this.cmdConsultarTab2.Text = "Consultar";
            this.cmdConsultarTab2.Click += new System.EventHandler(this.cmdConsultarTab2_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Período:";
            // 
            // cbeClinicaTab2
            // 
            this.cbeClinicaTab2.Location = new System.Drawing.Point(238, 27);
            this.cbeClinicaTab2.Name = "cbeClinicaTab2";
            this.cbeClinicaTab2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeClinicaTab2.Size = new System.Drawing.Size(100, 20);
            this.cbeClinicaTab2.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(238, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(34, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Clínica:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(352, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Situação:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(116, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(6, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "à";
            // 
            // tcManutencao
            // 
            this.tcManutencao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcManutencao.Location = new System.Drawing.Point(1, 2);
            this.tcManutencao.Name = "tcManutencao";
            this.tcManutencao.SelectedTabPage = this.tpItens;
            this.tcManutencao.Size = new System.Drawing.Size(831, 269);
            this.tcManutencao.TabIndex = 9;
            this.tcManutencao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpManutencao,
            this.tpNFE});
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.gridControlItensNF);
            this.tpItens.Name = "tpItens";
            this.tpItens.Size = new System.Drawing.Size(825, 241);
            this.tpItens.Text = "Itens da Nota Fiscal Selecionada";
            // 
            // gridControlItensNF
            // 
            this.gridControlItensNF.DataSource = this.notaFiscalItemBindingSource;
            this.gridControlItensNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItensNF.Location = new System.Drawing.Point(0, 0);
            this.gridControlItensNF.MainView = this.gridViewItensNF;
            this.gridControlItensNF.Name = "gridControlItensNF";
            this.gridControlItensNF.Size = new System.Drawing.Size(825, 241);
            this.gridControlItensNF.TabIndex = 0;
            this.gridControlItensNF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensNF});
            // 
            // notaFiscalItemBindingSource
            // 
            this.notaFiscalItemBindingSource.DataMember = "NotaFiscalItem";
            this.notaFiscalItemBindingSource.DataSource = typeof(wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal);
            // 
            // gridViewItensNF
            // 
            this.gridViewItensNF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdNFItem,
            this.colIdNFiscal1,
            this.colDescricao,
            this.colValor});
            this.gridViewItensNF.GridControl = this.gridControlItensNF;
            this.gridViewItensNF.Name = "gridViewItensNF";
            this.gridViewItensNF.OptionsBehavior.Editable = false;
            this.gridViewItensNF.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewItensNF.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensNF.OptionsView.ShowGroupPanel = false;
            // 
            // colIdNFItem
            // 
            this.colIdNFItem.Caption = "IdNFItem";
            this.colIdNFItem.FieldName = "IdNFItem";
            this.colIdNFItem.Name = "colIdNFItem";
            this.colIdNFItem.OptionsColumn.ReadOnly = true;
            // 
            // colIdNFiscal1
            // 
            this.colIdNFiscal1.Caption = "IdNFiscal";
            this.colIdNFiscal1.FieldName = "IdNFiscal";
            this.colIdNFiscal1.Name = "colIdNFiscal1";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descricao";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 453;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            this.colValor.Width = 122;
            // 
            // tpManutencao
            // 
            this.tpManutencao.Controls.Add(this.groupBox1);
            this.tpManutencao.Name = "tpManutencao";
            this.tpManutencao.Size = new System.Drawing.Size(825, 241);
            this.tpManutencao.Text = "Manutenção";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdConfirmar);
            this.groupBox1.Controls.Add(this.rdgAcaoNF);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(825, 241);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "O que você deseja fazer com a nota selecionada:";
            // 
            // cmdConfirmar
            // 
            this.cmdConfirmar.Location = new System.Drawing.Point(7, 88);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(75, 23);
            this.cmdConfirmar.TabIndex = 1;
            this.cmdConfirmar.Text = "Confirmar";
            this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
            // 
            // rdgAcaoNF
            // 
            this.rdgAcaoNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdgAcaoNF.Location = new System.Drawing.Point(3, 17);
            this.rdgAcaoNF.Name = "rdgAcaoNF";
            this.rdgAcaoNF.Properties.AllowFocused = false;
            this.rdgAcaoNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgAcaoNF.Properties.Appearance.Options.UseBackColor = true;
            this.rdgAcaoNF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgAcaoNF.Properties.Columns = 2;
            this.rdgAcaoNF.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cancelar", "Cancelar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Copiar", "Copiar Nota Fiscal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ReimprimirMesmoNumero", "Reimprimir com o mesmo número (o mesmo)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ReimprimirProximoNumero", "Reimprimir com o próximo número (+1)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EditarNumero", "Editar Número")});
            this.rdgAcaoNF.Size = new System.Drawing.Size(819, 61);
            this.rdgAcaoNF.TabIndex = 0;
            // 
            // tpNFE
            // 
            this.tpNFE.Controls.Add(this.groupBox2);
            this.tpNFE.Margin = new System.Windows.Forms.Padding(2);
            this.tpNFE.Name = "tpNFE";
            this.tpNFE.Size = new System.Drawing.Size(825, 241);
            this.tpNFE.Text = "Manutenção Nota Fiscal Eletrônica";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.gbReenvioXML);
            this.groupBox2.Controls.Add(this.btnConfirma);
            this.groupBox2.Controls.Add(this.rgOpcao);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(825, 241);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "O que você deseja fazer com a nota selecionada:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Location = new System.Drawing.Point(234, 123);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 77);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Enviar NFS-e Existente";
            this.groupBox3.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(65, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Reenviar";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gbReenvioXML
            // 
            this.gbReenvioXML.Controls.Add(this.btnXML);
            this.gbReenvioXML.Controls.Add(this.btnReenviar);
            this.gbReenvioXML.Location = new System.Drawing.Point(7, 123);
            this.gbReenvioXML.Name = "gbReenvioXML";
            this.gbReenvioXML.Size = new System.Drawing.Size(176, 56);
            this.gbReenvioXML.TabIndex = 2;
            this.gbReenvioXML.TabStop = false;
            this.gbReenvioXML.Text = "Reenviar XML";
            // 
            // btnXML
            // 
            this.btnXML.Location = new System.Drawing.Point(87, 20);
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(75, 23);
            this.btnXML.TabIndex = 2;
            this.btnXML.Text = "Gerar XML";
            this.btnXML.UseVisualStyleBackColor = true;
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnReenviar
            // 
            this.btnReenviar.Location = new System.Drawing.Point(6, 20);
            this.btnReenviar.Name = "btnReenviar";
            this.btnReenviar.Size = new System.Drawing.Size(75, 23);
            this.btnReenviar.TabIndex = 1;
            this.btnReenviar.Text = "Reenviar";
            this.btnReenviar.UseVisualStyleBackColor = true;
            this.btnReenviar.Click += new System.EventHandler(this.btnReenviar_Click);
            // 
            // btnConfirma
            // 
            this.btnConfirma.Location = new System.Drawing.Point(618, 21);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(75, 23);
            this.btnConfirma.TabIndex = 1;
            this.btnConfirma.Text = "Confirmar";
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // rgOpcao
            // 
            this.rgOpcao.Location = new System.Drawing.Point(7, 21);
            this.rgOpcao.Name = "rgOpcao";
            this.rgOpcao.Properties.AllowFocused = false;
            this.rgOpcao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgOpcao.Properties.Appearance.Options.UseBackColor = true;
            this.rgOpcao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOpcao.Properties.Columns = 1;
            this.rgOpcao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Impressao", "Impressão de Espelho de Nota Fiscal Eletrônica"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("---------------------------------------------------------------------------------------------------------------", "---------------------------------------------------------------------------------------------------------------", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cancelar", "Cancelar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Reimpressao", "Cancelar nota e criar nova baseada nesta", false)});
            this.rgOpcao.Size = new System.Drawing.Size(605, 96);
            this.rgOpcao.TabIndex = 0;
            // 
            // notaFiscalBindingSource
            // 
            this.notaFiscalBindingSource.DataMember = "NotaFiscal";
            this.notaFiscalBindingSource.DataSource = typeof(wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal);
            // 
            // dsNotaFiscal1
            // 
            this.dsNotaFiscal1.DataSetName = "dsNotaFiscal";
            this.dsNotaFiscal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmManutencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(840, 574);
            this.Controls.Add(this.gridContainerAll);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(855, 612);
            this.Name = "frmManutencao";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).EndInit();
            this.gridContainerAll.ContainerPanel.ResumeLayout(false);
            this.gridContainerAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerNotas.ContainerPanel)).EndInit();
            this.gridContainerNotas.ContainerPanel.ResumeLayout(false);
            this.gridContainerNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasFiscais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasFiscais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcFiltros)).EndInit();
            this.tcFiltros.ResumeLayout(false);
            this.tpNotaFiscal.ResumeLayout(false);
            this.tpNotaFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPeriodoPor.Properties)).EndInit();
            this.tpNotaNaoImpressa.ResumeLayout(false);
            this.tpNotaNaoImpressa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFimTab2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoFimTab2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicioTab2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePeriodoInicioTab2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbSituacaoTab2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeClinicaTab2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcManutencao)).EndInit();
            this.tcManutencao.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItensNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaFiscalItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensNF)).EndInit();
            this.tpManutencao.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgAcaoNF.Properties)).EndInit();
            this.tpNFE.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.gbReenvioXML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgOpcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notaFiscalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsNotaFiscal1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
