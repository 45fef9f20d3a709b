namespace wcGmoPivotConsultas
{
	partial class frmPivot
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
			DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
			this.grpConsultas = new DevExpress.XtraEditors.GroupControl();
			this.cmdExportar = new DevExpress.XtraEditors.SimpleButton();
			this.pivotGeral = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.vAgendaQuimioConsultaRecebidaBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.fieldPaciente = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldConvnio = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldTipodeAgenda = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldValorLquidoFaturado = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldValorBrutoFaturado = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldValorRecebido = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDataRecebimento = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMdico = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLote = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldEntregadoLote = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldData = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldAno = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldMes = new DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldNumPacientes = new DevExpress.XtraPivotGrid.PivotGridField();
			this.groupFiltro = new DevExpress.XtraEditors.GroupControl();
			this.cboVisao = new DevExpress.XtraEditors.ComboBoxEdit();
			this.dateDataFim = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cmdConsultar = new DevExpress.XtraEditors.SimpleButton();
			this.dateDataIni = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.groupBoxOpcoes = new System.Windows.Forms.GroupBox();
			this.ceChartDataVertical = new DevExpress.XtraEditors.CheckEdit();
			this.checkShowPointLabels = new DevExpress.XtraEditors.CheckEdit();
			this.ceShowRowGrandTotals = new DevExpress.XtraEditors.CheckEdit();
			this.ceSelectionOnly = new DevExpress.XtraEditors.CheckEdit();
			this.ceShowColumnGrandTotals = new DevExpress.XtraEditors.CheckEdit();
			this.button1 = new System.Windows.Forms.Button();
			this.comboChartType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.chartGeral = new DevExpress.XtraCharts.ChartControl();
			this.dsPivotTable = new System.Data.DataSet();
			this.dtVisao = new System.Data.DataTable();
			this.colVisao = new System.Data.DataColumn();
			this.colTag = new System.Data.DataColumn();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.grpConsultas)).BeginInit();
			this.grpConsultas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pivotGeral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vAgendaQuimioConsultaRecebidaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFiltro)).BeginInit();
			this.groupFiltro.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboVisao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataFim.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataFim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataIni.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			this.groupBoxOpcoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceChartDataVertical.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowPointLabels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowRowGrandTotals.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSelectionOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowColumnGrandTotals.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartGeral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPivotTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVisao)).BeginInit();
			this.SuspendLayout();
			// 
			// grpConsultas
			// 
			this.grpConsultas.Controls.Add(this.cmdExportar);
			this.grpConsultas.Controls.Add(this.pivotGeral);
			this.grpConsultas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpConsultas.Location = new System.Drawing.Point(0, 0);
			this.grpConsultas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grpConsultas.Name = "grpConsultas";
			this.grpConsultas.Size = new System.Drawing.Size(877, 405);
			this.grpConsultas.TabIndex = 0;
			this.grpConsultas.Text = "Selecione uma visão acima e clique em consultar...";
			// 
			// cmdExportar
			// 
			this.cmdExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdExportar.Location = new System.Drawing.Point(755, 0);
			this.cmdExportar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmdExportar.Name = "cmdExportar";
			this.cmdExportar.Size = new System.Drawing.Size(112, 25);
			this.cmdExportar.TabIndex = 1;
			this.cmdExportar.Text = "Exportar dados...";
			this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
			// 
			// pivotGeral
			// 
			this.pivotGeral.Cursor = System.Windows.Forms.Cursors.Default;
			this.pivotGeral.DataSource = this.vAgendaQuimioConsultaRecebidaBindingSource;
			this.pivotGeral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pivotGeral.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldPaciente,
            this.fieldConvnio,
            this.fieldTipodeAgenda,
            this.fieldValorLquidoFaturado,
            this.fieldValorBrutoFaturado,
            this.fieldValorRecebido,
            this.fieldDataRecebimento,
            this.fieldMdico,
            this.fieldLote,
            this.fieldEntregadoLote,
            this.fieldData,
            this.fieldAno,
            this.fieldMes,
            this.fieldNumPacientes});
			this.pivotGeral.Location = new System.Drawing.Point(2, 24);
			this.pivotGeral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pivotGeral.Name = "pivotGeral";
			this.pivotGeral.OptionsPrint.PrintHeadersOnEveryPage = true;
			this.pivotGeral.OptionsPrint.UsePrintAppearance = true;
			this.pivotGeral.Size = new System.Drawing.Size(873, 379);
			this.pivotGeral.TabIndex = 1;
			this.pivotGeral.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGeral_FieldValueDisplayText);
			// 
			// vAgendaQuimioConsultaRecebidaBindingSource
			// 
			this.vAgendaQuimioConsultaRecebidaBindingSource.DataMember = "v_AgendaQuimioConsultaRecebida";
			this.vAgendaQuimioConsultaRecebidaBindingSource.DataSource = typeof(wcGmoPivotConsultas.PivotConsulta.dsPivotConsultas);
			// 
			// fieldPaciente
			// 
			this.fieldPaciente.AreaIndex = 0;
			this.fieldPaciente.Caption = "Paciente";
			this.fieldPaciente.FieldName = "Paciente";
			this.fieldPaciente.Name = "fieldPaciente";
			// 
			// fieldConvnio
			// 
			this.fieldConvnio.AreaIndex = 1;
			this.fieldConvnio.Caption = "Convênio";
			this.fieldConvnio.FieldName = "Convênio";
			this.fieldConvnio.Name = "fieldConvnio";
			// 
			// fieldTipodeAgenda
			// 
			this.fieldTipodeAgenda.AreaIndex = 2;
			this.fieldTipodeAgenda.Caption = "Tipo de Agenda";
			this.fieldTipodeAgenda.FieldName = "Tipo de Agenda";
			this.fieldTipodeAgenda.Name = "fieldTipodeAgenda";
			// 
			// fieldValorLquidoFaturado
			// 
			this.fieldValorLquidoFaturado.AreaIndex = 3;
			this.fieldValorLquidoFaturado.Caption = "Valor Líquido Faturado";
			this.fieldValorLquidoFaturado.FieldName = "Valor Líquido Faturado";
			this.fieldValorLquidoFaturado.Name = "fieldValorLquidoFaturado";
			// 
			// fieldValorBrutoFaturado
			// 
			this.fieldValorBrutoFaturado.AreaIndex = 4;
			this.fieldValorBrutoFaturado.Caption = "Valor Bruto Faturado";
			this.fieldValorBrutoFaturado.FieldName = "Valor Bruto Faturado";
			this.fieldValorBrutoFaturado.Name = "fieldValorBrutoFaturado";
			// 
			// fieldValorRecebido
			// 
			this.fieldValorRecebido.AreaIndex = 5;
			this.fieldValorRecebido.Caption = "Valor Recebido";
			this.fieldValorRecebido.FieldName = "Valor Recebido";
			this.fieldValorRecebido.Name = "fieldValorRecebido";
			// 
			// fieldDataRecebimento
			// 
			this.fieldDataRecebimento.AreaIndex = 6;
			this.fieldDataRecebimento.Caption = "Data Recebimento";
			this.fieldDataRecebimento.FieldName = "Data Recebimento";
			this.fieldDataRecebimento.Name = "fieldDataRecebimento";
			// 
			// fieldMdico
			// 
			this.fieldMdico.AreaIndex = 7;
			this.fieldMdico.Caption = "Médico";
			this.fieldMdico.FieldName = "Médico";
			this.fieldMdico.Name = "fieldMdico";
			// 
			// fieldLote
			// 
			this.fieldLote.AreaIndex = 8;
			this.fieldLote.Caption = "Lote";
			this.fieldLote.FieldName = "Lote";
			this.fieldLote.Name = "fieldLote";
			// 
			// fieldEntregadoLote
			// 
			this.fieldEntregadoLote.AreaIndex = 9;
			this.fieldEntregadoLote.Caption = "Entrega do Lote";
			this.fieldEntregadoLote.FieldName = "Entrega do Lote";
			this.fieldEntregadoLote.Name = "fieldEntregadoLote";
			// 
			// fieldData
			// 
			this.fieldData.AreaIndex = 10;
			this.fieldData.Caption = "Data";
			this.fieldData.FieldName = "Data";
			this.fieldData.Name = "fieldData";
			// 
			// fieldAno
			// 
			this.fieldAno.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldAno.AreaIndex = 0;
			this.fieldAno.Caption = "Ano";
			this.fieldAno.FieldName = "Data";
			this.fieldAno.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
			this.fieldAno.Name = "fieldAno";
			this.fieldAno.UnboundFieldName = "fieldAno";
			// 
			// fieldMes
			// 
			this.fieldMes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldMes.AreaIndex = 1;
			this.fieldMes.Caption = "Mês";
			this.fieldMes.FieldName = "Data";
			this.fieldMes.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
			this.fieldMes.Name = "fieldMes";
			this.fieldMes.UnboundFieldName = "pivotGridField1";
			// 
			// fieldNumPacientes
			// 
			this.fieldNumPacientes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldNumPacientes.AreaIndex = 2;
			this.fieldNumPacientes.Caption = "Qtd. Pacientes";
			this.fieldNumPacientes.FieldName = "Paciente";
			this.fieldNumPacientes.Name = "fieldNumPacientes";
			this.fieldNumPacientes.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
			// 
			// groupFiltro
			// 
			this.groupFiltro.Controls.Add(this.cboVisao);
			this.groupFiltro.Controls.Add(this.dateDataFim);
			this.groupFiltro.Controls.Add(this.labelControl3);
			this.groupFiltro.Controls.Add(this.labelControl2);
			this.groupFiltro.Controls.Add(this.cmdConsultar);
			this.groupFiltro.Controls.Add(this.dateDataIni);
			this.groupFiltro.Controls.Add(this.labelControl1);
			this.groupFiltro.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupFiltro.Location = new System.Drawing.Point(0, 0);
			this.groupFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupFiltro.Name = "groupFiltro";
			this.groupFiltro.Size = new System.Drawing.Size(877, 60);
			this.groupFiltro.TabIndex = 0;
			this.groupFiltro.Text = "Selecione uma Visão:";
			// 
			// cboVisao
			// 
			this.cboVisao.Location = new System.Drawing.Point(47, 28);
			this.cboVisao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboVisao.Name = "cboVisao";
			this.cboVisao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboVisao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cboVisao.Size = new System.Drawing.Size(384, 22);
			this.cboVisao.TabIndex = 2;
			// 
			// dateDataFim
			// 
			this.dateDataFim.EditValue = null;
			this.dateDataFim.Location = new System.Drawing.Point(653, 28);
			this.dateDataFim.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dateDataFim.Name = "dateDataFim";
			this.dateDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateDataFim.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
			this.dateDataFim.Properties.ShowWeekNumbers = true;
			this.dateDataFim.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dateDataFim.Size = new System.Drawing.Size(132, 22);
			this.dateDataFim.TabIndex = 6;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(623, 32);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(26, 16);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Fim:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(6, 32);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(36, 16);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Visão:";
			// 
			// cmdConsultar
			// 
			this.cmdConsultar.Location = new System.Drawing.Point(792, 28);
			this.cmdConsultar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cmdConsultar.Name = "cmdConsultar";
			this.cmdConsultar.Size = new System.Drawing.Size(79, 25);
			this.cmdConsultar.TabIndex = 6;
			this.cmdConsultar.Text = "Consultar";
			this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
			// 
			// dateDataIni
			// 
			this.dateDataIni.EditValue = null;
			this.dateDataIni.Location = new System.Drawing.Point(476, 28);
			this.dateDataIni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dateDataIni.Name = "dateDataIni";
			this.dateDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateDataIni.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
			this.dateDataIni.Properties.ShowWeekNumbers = true;
			this.dateDataIni.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dateDataIni.Size = new System.Drawing.Size(132, 22);
			this.dateDataIni.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(437, 32);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(35, 16);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "Início:";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 60);
			this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.grpConsultas);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(877, 697);
			this.splitContainerControl1.SplitterPosition = 405;
			this.splitContainerControl1.TabIndex = 2;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainerControl2.Name = "splitContainerControl2";
			// 
			// splitContainerControl2.Panel1
			// 
			this.splitContainerControl2.Panel1.Controls.Add(this.groupBoxOpcoes);
			this.splitContainerControl2.Panel1.Controls.Add(this.button1);
			this.splitContainerControl2.Panel1.Controls.Add(this.comboChartType);
			this.splitContainerControl2.Panel1.Controls.Add(this.labelControl6);
			this.splitContainerControl2.Panel1.MinSize = 258;
			this.splitContainerControl2.Panel1.Text = "Panel1";
			// 
			// splitContainerControl2.Panel2
			// 
			this.splitContainerControl2.Panel2.Controls.Add(this.chartGeral);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(877, 287);
			this.splitContainerControl2.SplitterPosition = 258;
			this.splitContainerControl2.TabIndex = 0;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// groupBoxOpcoes
			// 
			this.groupBoxOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxOpcoes.Controls.Add(this.ceChartDataVertical);
			this.groupBoxOpcoes.Controls.Add(this.checkShowPointLabels);
			this.groupBoxOpcoes.Controls.Add(this.ceShowRowGrandTotals);
			this.groupBoxOpcoes.Controls.Add(this.ceSelectionOnly);
			this.groupBoxOpcoes.Controls.Add(this.ceShowColumnGrandTotals);
			this.groupBoxOpcoes.Location = new System.Drawing.Point(12, 47);
			this.groupBoxOpcoes.Name = "groupBoxOpcoes";
			this.groupBoxOpcoes.Size = new System.Drawing.Size(236, 182);
			this.groupBoxOpcoes.TabIndex = 9;
			this.groupBoxOpcoes.TabStop = false;
			this.groupBoxOpcoes.Text = "Opções";
			// 
			// ceChartDataVertical
			// 
			this.ceChartDataVertical.Location = new System.Drawing.Point(17, 26);
			this.ceChartDataVertical.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ceChartDataVertical.Name = "ceChartDataVertical";
			this.ceChartDataVertical.Properties.Caption = "Gerar séries pelas colunas";
			this.ceChartDataVertical.Size = new System.Drawing.Size(210, 20);
			this.ceChartDataVertical.TabIndex = 5;
			this.ceChartDataVertical.CheckedChanged += new System.EventHandler(this.ceChartDataVertical_CheckedChanged);
			// 
			// checkShowPointLabels
			// 
			this.checkShowPointLabels.Location = new System.Drawing.Point(17, 78);
			this.checkShowPointLabels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkShowPointLabels.Name = "checkShowPointLabels";
			this.checkShowPointLabels.Properties.Caption = "Legenda dos pontos";
			this.checkShowPointLabels.Size = new System.Drawing.Size(210, 20);
			this.checkShowPointLabels.TabIndex = 7;
			this.checkShowPointLabels.CheckedChanged += new System.EventHandler(this.checkShowPointLabels_CheckedChanged);
			// 
			// ceShowRowGrandTotals
			// 
			this.ceShowRowGrandTotals.EditValue = true;
			this.ceShowRowGrandTotals.Location = new System.Drawing.Point(17, 134);
			this.ceShowRowGrandTotals.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ceShowRowGrandTotals.Name = "ceShowRowGrandTotals";
			this.ceShowRowGrandTotals.Properties.Caption = "Mostra total por linha";
			this.ceShowRowGrandTotals.Size = new System.Drawing.Size(213, 20);
			this.ceShowRowGrandTotals.TabIndex = 0;
			this.ceShowRowGrandTotals.CheckedChanged += new System.EventHandler(this.ceShowRowGrandTotals_CheckedChanged);
			// 
			// ceSelectionOnly
			// 
			this.ceSelectionOnly.EditValue = true;
			this.ceSelectionOnly.Location = new System.Drawing.Point(17, 50);
			this.ceSelectionOnly.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ceSelectionOnly.Name = "ceSelectionOnly";
			this.ceSelectionOnly.Properties.Caption = "Gerar gráfico pela seleção acima";
			this.ceSelectionOnly.Size = new System.Drawing.Size(210, 20);
			this.ceSelectionOnly.TabIndex = 6;
			this.ceSelectionOnly.CheckedChanged += new System.EventHandler(this.ceSelectionOnly_CheckedChanged);
			// 
			// ceShowColumnGrandTotals
			// 
			this.ceShowColumnGrandTotals.Location = new System.Drawing.Point(17, 106);
			this.ceShowColumnGrandTotals.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ceShowColumnGrandTotals.Name = "ceShowColumnGrandTotals";
			this.ceShowColumnGrandTotals.Properties.Caption = "Mostrar total por coluna";
			this.ceShowColumnGrandTotals.Size = new System.Drawing.Size(210, 20);
			this.ceShowColumnGrandTotals.TabIndex = 8;
			this.ceShowColumnGrandTotals.CheckedChanged += new System.EventHandler(this.ceShowColumnGrandTotals_CheckedChanged);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(12, 236);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(236, 38);
			this.button1.TabIndex = 3;
			this.button1.Text = "Salvar imagem do gráfico";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// comboChartType
			// 
			this.comboChartType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboChartType.EditValue = "Line";
			this.comboChartType.Location = new System.Drawing.Point(91, 18);
			this.comboChartType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboChartType.Name = "comboChartType";
			this.comboChartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboChartType.Size = new System.Drawing.Size(157, 22);
			this.comboChartType.TabIndex = 4;
			this.comboChartType.SelectedIndexChanged += new System.EventHandler(this.comboChartType_SelectedIndexChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(12, 21);
			this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(73, 16);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "Tipo gráfico:";
			// 
			// chartGeral
			// 
			this.chartGeral.DataSource = this.vAgendaQuimioConsultaRecebidaBindingSource;
			this.chartGeral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartGeral.Location = new System.Drawing.Point(0, 0);
			this.chartGeral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chartGeral.Name = "chartGeral";
			this.chartGeral.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			this.chartGeral.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
			this.chartGeral.Size = new System.Drawing.Size(614, 287);
			this.chartGeral.TabIndex = 0;
			// 
			// dsPivotTable
			// 
			this.dsPivotTable.DataSetName = "dsPivotTable";
			this.dsPivotTable.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVisao});
			// 
			// dtVisao
			// 
			this.dtVisao.Columns.AddRange(new System.Data.DataColumn[] {
            this.colVisao,
            this.colTag});
			this.dtVisao.TableName = "Visao";
			// 
			// colVisao
			// 
			this.colVisao.ColumnName = "Visao";
			// 
			// colTag
			// 
			this.colTag.ColumnName = "Tag";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "jpg";
			this.saveFileDialog1.Title = "Salvar imagem do gráfico";
			// 
			// frmPivot
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 757);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.groupFiltro);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmPivot";
			this.Text = "Consulta Dinâmica";
			((System.ComponentModel.ISupportInitialize)(this.grpConsultas)).EndInit();
			this.grpConsultas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pivotGeral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vAgendaQuimioConsultaRecebidaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFiltro)).EndInit();
			this.groupFiltro.ResumeLayout(false);
			this.groupFiltro.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboVisao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataFim.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataFim.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataIni.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			this.groupBoxOpcoes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceChartDataVertical.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkShowPointLabels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowRowGrandTotals.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSelectionOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceShowColumnGrandTotals.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboChartType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartGeral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPivotTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVisao)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl grpConsultas;
		private DevExpress.XtraPivotGrid.PivotGridControl pivotGeral;
		private DevExpress.XtraEditors.GroupControl groupFiltro;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton cmdConsultar;
		private DevExpress.XtraEditors.DateEdit dateDataIni;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.DateEdit dateDataFim;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton cmdExportar;
		private System.Data.DataSet dsPivotTable;
		private System.Data.DataTable dtVisao;
		private System.Data.DataColumn colVisao;
		private System.Data.DataColumn colTag;
		private DevExpress.XtraEditors.ComboBoxEdit cboVisao;
		private DevExpress.XtraEditors.CheckEdit ceShowRowGrandTotals;
		private DevExpress.XtraEditors.CheckEdit ceShowColumnGrandTotals;
		private DevExpress.XtraEditors.CheckEdit ceSelectionOnly;
		private DevExpress.XtraEditors.CheckEdit ceChartDataVertical;
		private DevExpress.XtraEditors.CheckEdit checkShowPointLabels;
		private DevExpress.XtraEditors.ComboBoxEdit comboChartType;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraCharts.ChartControl chartGeral;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.BindingSource vAgendaQuimioConsultaRecebidaBindingSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPaciente;
        private DevExpress.XtraPivotGrid.PivotGridField fieldConvnio;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTipodeAgenda;
        private DevExpress.XtraPivotGrid.PivotGridField fieldValorLquidoFaturado;
        private DevExpress.XtraPivotGrid.PivotGridField fieldValorBrutoFaturado;
        private DevExpress.XtraPivotGrid.PivotGridField fieldValorRecebido;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDataRecebimento;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMdico;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLote;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEntregadoLote;
        private DevExpress.XtraPivotGrid.PivotGridField fieldData;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAno;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNumPacientes;
		private System.Windows.Forms.GroupBox groupBoxOpcoes;

	}
}
