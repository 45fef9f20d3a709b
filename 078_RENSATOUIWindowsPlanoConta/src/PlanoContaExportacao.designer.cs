namespace RENSATO.UI.Windows.PlanoConta
{
    partial class PlanoContaExportacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colExportacaoId;
        private DevExpress.XtraEditors.SimpleButton btExportar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.SimpleButton btConsultar;
        private DevExpress.XtraGrid.GridControl gridControlRegistros;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRegistros;
        private DevExpress.XtraGrid.Columns.GridColumn colPortadorId;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPortadorRazao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEstruturado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodReduzido;
        private DevExpress.XtraGrid.Columns.GridColumn colMovimento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabMovimentos;
        private DevExpress.XtraTab.XtraTabPage tabHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn colVinculo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheck;
        private DevExpress.XtraEditors.LabelControl lblExportacao;
        private DevExpress.XtraEditors.LookUpEdit cboExportacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNota;
        private System.Windows.Forms.SaveFileDialog saveArquivo;
        private DevExpress.XtraWaitForm.ProgressPanel ppCarregando;
        private System.ComponentModel.BackgroundWorker bwLancamentos;
        private System.ComponentModel.BackgroundWorker bwhistorico;
        private System.ComponentModel.BackgroundWorker bwExportar;
        private DevExpress.XtraEditors.SimpleButton btExpNovamente;
        private DevExpress.XtraEditors.RadioGroup rgTipoPesquisa;
        private DevExpress.XtraEditors.LabelControl lblSlip;
        private DevExpress.XtraEditors.TextEdit txtSlip;
        private DevExpress.XtraEditors.LabelControl lblHist;
        private DevExpress.XtraEditors.TextEdit txtHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn volVlliquido;
        private DevExpress.XtraGrid.Columns.GridColumn volVlIRRF;
        private DevExpress.XtraGrid.Columns.GridColumn colVlCOFINS;
        private DevExpress.XtraGrid.Columns.GridColumn colVlCSLL;
        private DevExpress.XtraGrid.Columns.GridColumn colVlPIS;
        private DevExpress.XtraGrid.Columns.GridColumn colVlOutros;
        private DevExpress.XtraGrid.Columns.GridColumn colCodHist;
        private DevExpress.XtraGrid.Columns.GridColumn colSlip;
        private DevExpress.XtraGrid.Columns.GridColumn colContraDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colContaRedu;
        private DevExpress.XtraGrid.Columns.GridColumn colContraEstru;
        private DevExpress.XtraEditors.SimpleButton btConsultarExp;
        private DevExpress.XtraGrid.Columns.GridColumn colContraIdPortador;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riRemover;
        private DevExpress.XtraGrid.Columns.GridColumn colDebHist;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanoContaExportacao));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.colExportacaoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.btConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRegistros = new DevExpress.XtraGrid.GridControl();
            this.viewRegistros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPortadorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraIdPortador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanoContaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortadorRazao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEstruturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.volVlliquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.volVlIRRF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlCOFINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlCSLL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraEstru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContaRedu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVinculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMovimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riRemover = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabMovimentos = new DevExpress.XtraTab.XtraTabPage();
            this.rgTipoPesquisa = new DevExpress.XtraEditors.RadioGroup();
            this.lblSlip = new DevExpress.XtraEditors.LabelControl();
            this.txtSlip = new DevExpress.XtraEditors.TextEdit();
            this.lblHist = new DevExpress.XtraEditors.LabelControl();
            this.txtHistorico = new DevExpress.XtraEditors.TextEdit();
            this.tabHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.btConsultarExp = new DevExpress.XtraEditors.SimpleButton();
            this.btExpNovamente = new DevExpress.XtraEditors.SimpleButton();
            this.lblExportacao = new DevExpress.XtraEditors.LabelControl();
            this.cboExportacao = new DevExpress.XtraEditors.LookUpEdit();
            this.ppCarregando = new DevExpress.XtraWaitForm.ProgressPanel();
            this.saveArquivo = new System.Windows.Forms.SaveFileDialog();
            this.bwLancamentos = new System.ComponentModel.BackgroundWorker();
            this.bwhistorico = new System.ComponentModel.BackgroundWorker();
            this.bwExportar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabMovimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).BeginInit();
            this.tabHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboExportacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colExportacaoId
            // 
            this.colExportacaoId.Caption = "IdExportacao";
            this.colExportacaoId.FieldName = "Exportacao.IdExportacao";
            this.colExportacaoId.Name = "colExportacaoId";
            // 
            // btExportar
            // 
            this.btExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btExportar.Image = ((System.Drawing.Image)(resources.GetObject("btExportar.Image")));
            this.btExportar.Location = new System.Drawing.Point(618, 461);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(130, 23);
            toolTipTitleItem1.Text = "Exportar";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para exportar as informações.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "ValreNia";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btExportar.SuperTip = superToolTip1;
            this.btExportar.TabIndex = 7;
            this.btExportar.Text = "Exportar";
            this.btExportar.Click += new System.EventHandler(this.btExportar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btCancelar.Image")));
            this.btCancelar.Location = new System.Drawing.Point(754, 461);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem3.Text = "Cancelar";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para cancelar.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "ValreNia";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.btCancelar.SuperTip = superToolTip2;
            this.btCancelar.TabIndex = 8;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(27, 6);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtInicial.Size = new System.Drawing.Size(84, 20);
            this.dtInicial.TabIndex = 1;
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(141, 6);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFinal.Size = new System.Drawing.Size(84, 20);
            this.dtFinal.TabIndex = 2;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(3, 8);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(17, 13);
            this.lblDataInicial.TabIndex = 4;
            this.lblDataInicial.Text = "De:";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(113, 8);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(21, 13);
            this.lblDataFinal.TabIndex = 5;
            this.lblDataFinal.Text = "Até:";
            // 
            // btConsultar
            // 
            this.btConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsultar.Image = ((System.Drawing.Image)(resources.GetObject("btConsultar.Image")));
            this.btConsultar.Location = new System.Drawing.Point(752, 4);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem5.Text = "Consultar";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para consultar.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "ValreNia";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.btConsultar.SuperTip = superToolTip3;
            this.btConsultar.TabIndex = 3;
            this.btConsultar.Text = "Consultar";
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            // 
            // gridControlRegistros
            // 
            this.gridControlRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlRegistros.Location = new System.Drawing.Point(3, 58);
            this.gridControlRegistros.MainView = this.viewRegistros;
            this.gridControlRegistros.Name = "gridControlRegistros";
            this.gridControlRegistros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheck,
            this.riRemover});
            this.gridControlRegistros.Size = new System.Drawing.Size(834, 400);
            this.gridControlRegistros.TabIndex = 8;
            this.gridControlRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRegistros});
            // 
            // viewRegistros
            // 
            this.viewRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPortadorId,
            this.colIdNota,
            this.colExportacaoId,
            this.colContraIdPortador,
            this.colPlanoContaId,
            this.colData,
            this.colPortadorRazao,
            this.colNumero,
            this.colCodEstruturado,
            this.colCodReduzido,
            this.colCodHist,
            this.colSlip,
            this.volVlliquido,
            this.volVlIRRF,
            this.colVlCOFINS,
            this.colVlCSLL,
            this.colVlPIS,
            this.colVlOutros,
            this.colDebHist,
            this.colContraDescricao,
            this.colContraEstru,
            this.colContaRedu,
            this.colValor,
            this.colVinculo,
            this.colMovimento});
            this.viewRegistros.GridControl = this.gridControlRegistros;
            this.viewRegistros.Name = "viewRegistros";
            this.viewRegistros.OptionsSelection.MultiSelect = true;
            this.viewRegistros.OptionsView.ColumnAutoWidth = false;
            this.viewRegistros.OptionsView.ShowGroupPanel = false;
            // 
            // colPortadorId
            // 
            this.colPortadorId.Caption = "PortadorId";
            this.colPortadorId.FieldName = "PlanoConta.IdPortador";
            this.colPortadorId.Name = "colPortadorId";
            // 
            // colIdNota
            // 
            this.colIdNota.Caption = "IdNota";
            this.colIdNota.FieldName = "IdNota";
            this.colIdNota.Name = "colIdNota";
            // 
            // colContraIdPortador
            // 
            this.colContraIdPortador.Caption = "ContraPartidaIdPortador";
            this.colContraIdPortador.FieldName = "PlanoContaContraPartida.IdPortador";
            this.colContraIdPortador.Name = "colContraIdPortador";
            // 
            // colPlanoContaId
            // 
            this.colPlanoContaId.Caption = "PlanoContaId";
            this.colPlanoContaId.FieldName = "PlanoConta.IdPlanoContas";
            this.colPlanoContaId.Name = "colPlanoContaId";
            // 
            // colData
            // 
            this.colData.AppearanceCell.Options.UseTextOptions = true;
            this.colData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colData.Caption = "Data";
            this.colData.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.colData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colData.FieldName = "DataPagamento";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            this.colData.Width = 49;
            // 
            // colPortadorRazao
            // 
            this.colPortadorRazao.Caption = "Razao";
            this.colPortadorRazao.FieldName = "PlanoConta.DescricaoPortador";
            this.colPortadorRazao.Name = "colPortadorRazao";
            this.colPortadorRazao.OptionsColumn.AllowEdit = false;
            this.colPortadorRazao.Visible = true;
            this.colPortadorRazao.VisibleIndex = 1;
            this.colPortadorRazao.Width = 175;
            // 
            // colNumero
            // 
            this.colNumero.AppearanceCell.Options.UseTextOptions = true;
            this.colNumero.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNumero.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "NotaNumero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.AllowEdit = false;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 54;
            // 
            // colCodEstruturado
            // 
            this.colCodEstruturado.AppearanceCell.Options.UseTextOptions = true;
            this.colCodEstruturado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodEstruturado.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCodEstruturado.Caption = "CodEstruturado";
            this.colCodEstruturado.FieldName = "PlanoConta.CodEstruturado";
            this.colCodEstruturado.Name = "colCodEstruturado";
            this.colCodEstruturado.OptionsColumn.AllowEdit = false;
            this.colCodEstruturado.Visible = true;
            this.colCodEstruturado.VisibleIndex = 3;
            this.colCodEstruturado.Width = 97;
            // 
            // colCodReduzido
            // 
            this.colCodReduzido.AppearanceCell.Options.UseTextOptions = true;
            this.colCodReduzido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodReduzido.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCodReduzido.Caption = "CodReduzido";
            this.colCodReduzido.FieldName = "PlanoConta.CodReduzido";
            this.colCodReduzido.Name = "colCodReduzido";
            this.colCodReduzido.OptionsColumn.AllowEdit = false;
            this.colCodReduzido.Visible = true;
            this.colCodReduzido.VisibleIndex = 4;
            this.colCodReduzido.Width = 83;
            // 
            // colCodHist
            // 
            this.colCodHist.AppearanceCell.Options.UseTextOptions = true;
            this.colCodHist.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodHist.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCodHist.Caption = "Hist";
            this.colCodHist.FieldName = "PlanoConta.CodHistorico";
            this.colCodHist.Name = "colCodHist";
            this.colCodHist.Visible = true;
            this.colCodHist.VisibleIndex = 5;
            this.colCodHist.Width = 57;
            // 
            // colSlip
            // 
            this.colSlip.AppearanceCell.Options.UseTextOptions = true;
            this.colSlip.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSlip.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSlip.Caption = "Slip";
            this.colSlip.FieldName = "Slip";
            this.colSlip.Name = "colSlip";
            this.colSlip.Visible = true;
            this.colSlip.VisibleIndex = 6;
            this.colSlip.Width = 43;
            // 
            // volVlliquido
            // 
            this.volVlliquido.Caption = "Liquido";
            this.volVlliquido.DisplayFormat.FormatString = "n";
            this.volVlliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.volVlliquido.FieldName = "Impostos.VlLiquido";
            this.volVlliquido.Name = "volVlliquido";
            this.volVlliquido.OptionsColumn.AllowEdit = false;
            // 
            // volVlIRRF
            // 
            this.volVlIRRF.Caption = "IRRF";
            this.volVlIRRF.DisplayFormat.FormatString = "n";
            this.volVlIRRF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.volVlIRRF.FieldName = "Impostos.VlIRRF";
            this.volVlIRRF.Name = "volVlIRRF";
            this.volVlIRRF.OptionsColumn.AllowEdit = false;
            // 
            // colVlCOFINS
            // 
            this.colVlCOFINS.Caption = "Cofins";
            this.colVlCOFINS.DisplayFormat.FormatString = "n";
            this.colVlCOFINS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlCOFINS.FieldName = "Impostos.VlCOFINS";
            this.colVlCOFINS.Name = "colVlCOFINS";
            this.colVlCOFINS.OptionsColumn.AllowEdit = false;
            // 
            // colVlCSLL
            // 
            this.colVlCSLL.Caption = "CSLL";
            this.colVlCSLL.DisplayFormat.FormatString = "n";
            this.colVlCSLL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlCSLL.FieldName = "Impostos.VlCSLL";
            this.colVlCSLL.Name = "colVlCSLL";
            this.colVlCSLL.OptionsColumn.AllowEdit = false;
            // 
            // colVlPIS
            // 
            this.colVlPIS.Caption = "PIS";
            this.colVlPIS.DisplayFormat.FormatString = "n";
            this.colVlPIS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlPIS.FieldName = "Impostos.VlPIS";
            this.colVlPIS.Name = "colVlPIS";
            this.colVlPIS.OptionsColumn.AllowEdit = false;
            // 
            // colVlOutros
            // 
            this.colVlOutros.Caption = "Outros";
            this.colVlOutros.DisplayFormat.FormatString = "n";
            this.colVlOutros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlOutros.FieldName = "Impostos.VlOutros";
            this.colVlOutros.Name = "colVlOutros";
            this.colVlOutros.OptionsColumn.AllowEdit = false;
            // 
            // colDebHist
            // 
            this.colDebHist.Caption = "Debito Hist";
            this.colDebHist.FieldName = "PlanoContaContraPartida.CodHistorico";
            this.colDebHist.Name = "colDebHist";
            this.colDebHist.Visible = true;
            this.colDebHist.VisibleIndex = 7;
            // 
            // colContraDescricao
            // 
            this.colContraDescricao.Caption = "Debito Descricao";
            this.colContraDescricao.FieldName = "PlanoContaContraPartida.DescricaoPortador";
            this.colContraDescricao.Name = "colContraDescricao";
            this.colContraDescricao.OptionsColumn.AllowEdit = false;
            this.colContraDescricao.Visible = true;
            this.colContraDescricao.VisibleIndex = 8;
            this.colContraDescricao.Width = 104;
            // 
            // colContraEstru
            // 
            this.colContraEstru.AppearanceCell.Options.UseTextOptions = true;
            this.colContraEstru.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContraEstru.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colContraEstru.Caption = "Debito Estruturado";
            this.colContraEstru.FieldName = "PlanoContaContraPartida.CodEstruturado";
            this.colContraEstru.Name = "colContraEstru";
            this.colContraEstru.OptionsColumn.AllowEdit = false;
            this.colContraEstru.Visible = true;
            this.colContraEstru.VisibleIndex = 9;
            this.colContraEstru.Width = 115;
            // 
            // colContaRedu
            // 
            this.colContaRedu.AppearanceCell.Options.UseTextOptions = true;
            this.colContaRedu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContaRedu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colContaRedu.Caption = "Debito Reduzido";
            this.colContaRedu.FieldName = "PlanoContaContraPartida.CodReduzido";
            this.colContaRedu.Name = "colContaRedu";
            this.colContaRedu.OptionsColumn.AllowEdit = false;
            this.colContaRedu.Visible = true;
            this.colContaRedu.VisibleIndex = 10;
            this.colContaRedu.Width = 101;
            // 
            // colValor
            // 
            this.colValor.AppearanceCell.Options.UseTextOptions = true;
            this.colValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colValor.Caption = "VlBruto";
            this.colValor.DisplayFormat.FormatString = "n";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "ValorMovimento";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 11;
            this.colValor.Width = 50;
            // 
            // colVinculo
            // 
            this.colVinculo.Caption = "Exportar";
            this.colVinculo.ColumnEdit = this.riCheck;
            this.colVinculo.FieldName = "Vincular";
            this.colVinculo.Name = "colVinculo";
            this.colVinculo.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colVinculo.Visible = true;
            this.colVinculo.VisibleIndex = 12;
            // 
            // riCheck
            // 
            this.riCheck.AutoHeight = false;
            this.riCheck.Caption = "Marque para exportar";
            this.riCheck.Name = "riCheck";
            // 
            // colMovimento
            // 
            this.colMovimento.Caption = "Movimento";
            this.colMovimento.FieldName = "TipoOrigemContabilDescricao";
            this.colMovimento.Name = "colMovimento";
            this.colMovimento.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // riRemover
            // 
            this.riRemover.AccessibleDescription = "Remover";
            this.riRemover.AccessibleName = "Remover";
            this.riRemover.AutoHeight = false;
            this.riRemover.Caption = "Remover";
            this.riRemover.Name = "riRemover";
            this.riRemover.NullText = "Remover";
            this.riRemover.NullValuePrompt = "Remover";
            this.riRemover.SingleClick = true;
            this.riRemover.Click += new System.EventHandler(this.riRemover_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(3, 1);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabMovimentos;
            this.tabControl.Size = new System.Drawing.Size(837, 57);
            this.tabControl.TabIndex = 7;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMovimentos,
            this.tabHistorico});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabMovimentos
            // 
            this.tabMovimentos.Controls.Add(this.rgTipoPesquisa);
            this.tabMovimentos.Controls.Add(this.lblSlip);
            this.tabMovimentos.Controls.Add(this.txtSlip);
            this.tabMovimentos.Controls.Add(this.lblHist);
            this.tabMovimentos.Controls.Add(this.txtHistorico);
            this.tabMovimentos.Controls.Add(this.btConsultar);
            this.tabMovimentos.Controls.Add(this.lblDataInicial);
            this.tabMovimentos.Controls.Add(this.lblDataFinal);
            this.tabMovimentos.Controls.Add(this.dtInicial);
            this.tabMovimentos.Controls.Add(this.dtFinal);
            this.tabMovimentos.Name = "tabMovimentos";
            this.tabMovimentos.Size = new System.Drawing.Size(831, 29);
            this.tabMovimentos.Text = "Movimentos";
            // 
            // rgTipoPesquisa
            // 
            this.rgTipoPesquisa.Location = new System.Drawing.Point(230, 2);
            this.rgTipoPesquisa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgTipoPesquisa.Name = "rgTipoPesquisa";
            this.rgTipoPesquisa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Notas Fiscais"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Notas Compra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Contas à Pagar")});
            this.rgTipoPesquisa.Size = new System.Drawing.Size(294, 25);
            this.rgTipoPesquisa.TabIndex = 4;
            // 
            // lblSlip
            // 
            this.lblSlip.Location = new System.Drawing.Point(529, 8);
            this.lblSlip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSlip.Name = "lblSlip";
            this.lblSlip.Size = new System.Drawing.Size(61, 13);
            this.lblSlip.TabIndex = 15;
            this.lblSlip.Text = "Padrão: Slip:";
            // 
            // txtSlip
            // 
            this.txtSlip.Location = new System.Drawing.Point(595, 6);
            this.txtSlip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlip.Name = "txtSlip";
            this.txtSlip.Properties.Mask.EditMask = "[0-9]+";
            this.txtSlip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSlip.Properties.MaxLength = 7;
            this.txtSlip.Size = new System.Drawing.Size(53, 20);
            this.txtSlip.TabIndex = 5;
            // 
            // lblHist
            // 
            this.lblHist.Location = new System.Drawing.Point(656, 9);
            this.lblHist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHist.Name = "lblHist";
            this.lblHist.Size = new System.Drawing.Size(26, 13);
            this.lblHist.TabIndex = 13;
            this.lblHist.Text = "Hist.:";
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(687, 6);
            this.txtHistorico.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Properties.Mask.EditMask = "[0-9]+";
            this.txtHistorico.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHistorico.Properties.MaxLength = 5;
            this.txtHistorico.Size = new System.Drawing.Size(53, 20);
            this.txtHistorico.TabIndex = 6;
            // 
            // tabHistorico
            // 
            this.tabHistorico.Controls.Add(this.btConsultarExp);
            this.tabHistorico.Controls.Add(this.btExpNovamente);
            this.tabHistorico.Controls.Add(this.lblExportacao);
            this.tabHistorico.Controls.Add(this.cboExportacao);
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Size = new System.Drawing.Size(831, 29);
            this.tabHistorico.Text = "Histórico de Exportações";
            // 
            // btConsultarExp
            // 
            this.btConsultarExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsultarExp.Image = ((System.Drawing.Image)(resources.GetObject("btConsultarExp.Image")));
            this.btConsultarExp.Location = new System.Drawing.Point(617, 4);
            this.btConsultarExp.Name = "btConsultarExp";
            this.btConsultarExp.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem7.Text = "Consultar";
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para consultar as valores exportados.";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "ValreNia";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.btConsultarExp.SuperTip = superToolTip4;
            this.btConsultarExp.TabIndex = 11;
            this.btConsultarExp.Text = "Consultar";
            this.btConsultarExp.Click += new System.EventHandler(this.btConsultarExp_Click);
            // 
            // btExpNovamente
            // 
            this.btExpNovamente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExpNovamente.Image = ((System.Drawing.Image)(resources.GetObject("btExpNovamente.Image")));
            this.btExpNovamente.Location = new System.Drawing.Point(699, 4);
            this.btExpNovamente.Name = "btExpNovamente";
            this.btExpNovamente.Size = new System.Drawing.Size(130, 23);
            toolTipTitleItem9.Text = "Exportar Novamente";
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Exporta novamente o lote.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "ValreNia";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.btExpNovamente.SuperTip = superToolTip5;
            this.btExpNovamente.TabIndex = 10;
            this.btExpNovamente.Text = "Exportar Novamente";
            this.btExpNovamente.Click += new System.EventHandler(this.btExpNovamente_Click);
            // 
            // lblExportacao
            // 
            this.lblExportacao.Location = new System.Drawing.Point(7, 9);
            this.lblExportacao.Name = "lblExportacao";
            this.lblExportacao.Size = new System.Drawing.Size(88, 13);
            this.lblExportacao.TabIndex = 2;
            this.lblExportacao.Text = "Lotes Exportados:";
            // 
            // cboExportacao
            // 
            this.cboExportacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboExportacao.Location = new System.Drawing.Point(101, 6);
            this.cboExportacao.Name = "cboExportacao";
            this.cboExportacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboExportacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdExportacao", "IdExportacao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescExportacao", "Descrição"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataInicial", "DataInicial", 20, DevExpress.Utils.FormatType.DateTime, "d:dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataFinal", "DataFinal", 20, DevExpress.Utils.FormatType.DateTime, "d:dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SlipPadrao", "SlipPadrao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodHistPadrao", "CodHistPadrao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cboExportacao.Properties.DisplayMember = "DescExportacao";
            this.cboExportacao.Properties.NullText = "";
            this.cboExportacao.Properties.PopupSizeable = false;
            this.cboExportacao.Properties.ValueMember = "DescExportacao";
            this.cboExportacao.Size = new System.Drawing.Size(509, 20);
            this.cboExportacao.TabIndex = 1;
            // 
            // ppCarregando
            // 
            this.ppCarregando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ppCarregando.Appearance.BackColor = System.Drawing.Color.White;
            this.ppCarregando.Appearance.Options.UseBackColor = true;
            this.ppCarregando.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ppCarregando.AppearanceCaption.Options.UseFont = true;
            this.ppCarregando.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ppCarregando.AppearanceDescription.Options.UseFont = true;
            this.ppCarregando.Caption = "Aguarde...";
            this.ppCarregando.Description = "Carregando Informações...";
            this.ppCarregando.Location = new System.Drawing.Point(11, 384);
            this.ppCarregando.LookAndFeel.SkinName = "Office 2013";
            this.ppCarregando.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ppCarregando.Name = "ppCarregando";
            this.ppCarregando.Size = new System.Drawing.Size(264, 54);
            this.ppCarregando.TabIndex = 9;
            this.ppCarregando.Text = "Carregando";
            this.ppCarregando.Visible = false;
            // 
            // saveArquivo
            // 
            this.saveArquivo.DefaultExt = "Excel (*.xls)|*.xls";
            this.saveArquivo.Filter = "Excel (*.xls)|*.xls";
            // 
            // bwLancamentos
            // 
            this.bwLancamentos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLancamentos_DoWork);
            this.bwLancamentos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLancamentos_RunWorkerCompleted);
            // 
            // bwhistorico
            // 
            this.bwhistorico.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwhistorico_DoWork);
            this.bwhistorico.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwhistorico_RunWorkerCompleted);
            // 
            // bwExportar
            // 
            this.bwExportar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExportar_DoWork);
            this.bwExportar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExportar_RunWorkerCompleted);
            // 
            // PlanoContaExportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 486);
            this.Controls.Add(this.ppCarregando);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btExportar);
            this.Controls.Add(this.gridControlRegistros);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlanoContaExportacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportação de Movimento Contábil";
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabMovimentos.ResumeLayout(false);
            this.tabMovimentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistorico.Properties)).EndInit();
            this.tabHistorico.ResumeLayout(false);
            this.tabHistorico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboExportacao.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
