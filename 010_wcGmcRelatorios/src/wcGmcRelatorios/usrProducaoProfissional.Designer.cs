namespace wcGmcRelatorios
{
    partial class usrProducaoProfissional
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
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrProducaoProfissional));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridProfissionais = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelTodos = new DevExpress.XtraEditors.PanelControl();
            this.chkMostaInativosProfissional = new DevExpress.XtraEditors.CheckEdit();
            this.chkTodosProfissionais = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridConvenios = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkMostrarPlanos = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostaInativosConvenio = new DevExpress.XtraEditors.CheckEdit();
            this.chkTodosConvenios = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridExames = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ceTodos = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdgProducaoPor = new DevExpress.XtraEditors.RadioGroup();
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.lblClinica = new DevExpress.XtraEditors.LabelControl();
            this.lkpClinica = new DevExpress.XtraEditors.LookUpEdit();
            this.clinicaByIdEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateFim = new DevExpress.XtraEditors.DateEdit();
            this.lblFim = new DevExpress.XtraEditors.LabelControl();
            this.dateInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblInicio = new DevExpress.XtraEditors.LabelControl();
            this.rgVisualizacao = new DevExpress.XtraEditors.RadioGroup();
            this.clinicaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblCabecalho = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ceAdicionaAssinatura = new DevExpress.XtraEditors.CheckEdit();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.checkDetalharCoparticipacao = new DevExpress.XtraEditors.CheckEdit();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTodos)).BeginInit();
            this.panelTodos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostaInativosProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTodosProfissionais.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConvenios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarPlanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostaInativosConvenio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTodosConvenios.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgProducaoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaByIdEmpresaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVisualizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdicionaAssinatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDetalharCoparticipacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 98);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(461, 313);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridProfissionais);
            this.xtraTabPage1.Controls.Add(this.panelTodos);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(455, 282);
            this.xtraTabPage1.Text = "Seleção de Profissionais";
            // 
            // gridProfissionais
            // 
            this.gridProfissionais.DisplayMember = "FantasiaApelido";
            this.gridProfissionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProfissionais.Location = new System.Drawing.Point(0, 0);
            this.gridProfissionais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProfissionais.Name = "gridProfissionais";
            this.gridProfissionais.Size = new System.Drawing.Size(455, 244);
            this.gridProfissionais.TabIndex = 1;
            this.gridProfissionais.ValueMember = "IdProfissional";
            // 
            // panelTodos
            // 
            this.panelTodos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelTodos.Controls.Add(this.chkMostaInativosProfissional);
            this.panelTodos.Controls.Add(this.chkTodosProfissionais);
            this.panelTodos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTodos.Location = new System.Drawing.Point(0, 244);
            this.panelTodos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTodos.Name = "panelTodos";
            this.panelTodos.Size = new System.Drawing.Size(455, 38);
            this.panelTodos.TabIndex = 0;
            // 
            // chkMostaInativosProfissional
            // 
            this.chkMostaInativosProfissional.Location = new System.Drawing.Point(93, 7);
            this.chkMostaInativosProfissional.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMostaInativosProfissional.Name = "chkMostaInativosProfissional";
            this.chkMostaInativosProfissional.Properties.Caption = "Mostrar Inativos";
            this.chkMostaInativosProfissional.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkMostaInativosProfissional.Properties.ValueChecked = "I";
            this.chkMostaInativosProfissional.Properties.ValueUnchecked = "A";
            this.chkMostaInativosProfissional.Size = new System.Drawing.Size(118, 20);
            this.chkMostaInativosProfissional.TabIndex = 3;
            this.chkMostaInativosProfissional.CheckedChanged += new System.EventHandler(this.chkMostaInativos_CheckedChanged);
            // 
            // chkTodosProfissionais
            // 
            this.chkTodosProfissionais.Location = new System.Drawing.Point(3, 7);
            this.chkTodosProfissionais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTodosProfissionais.Name = "chkTodosProfissionais";
            this.chkTodosProfissionais.Properties.Caption = "Todos";
            this.chkTodosProfissionais.Size = new System.Drawing.Size(80, 20);
            this.chkTodosProfissionais.TabIndex = 1;
            this.chkTodosProfissionais.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(455, 282);
            this.xtraTabPage2.Text = "Seleção de Convênios";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridConvenios);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(455, 244);
            this.panel2.TabIndex = 4;
            // 
            // gridConvenios
            // 
            this.gridConvenios.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.gridConvenios.DisplayMember = "FantasiaApelido";
            this.gridConvenios.Location = new System.Drawing.Point(0, -1);
            this.gridConvenios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridConvenios.Name = "gridConvenios";
            this.gridConvenios.Size = new System.Drawing.Size(455, 245);
            this.gridConvenios.TabIndex = 3;
            this.gridConvenios.ValueMember = "IdProfissional";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkMostrarPlanos);
            this.panelControl1.Controls.Add(this.chkMostaInativosConvenio);
            this.panelControl1.Controls.Add(this.chkTodosConvenios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 244);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(455, 38);
            this.panelControl1.TabIndex = 3;
            // 
            // chkMostrarPlanos
            // 
            this.chkMostrarPlanos.Location = new System.Drawing.Point(73, 6);
            this.chkMostrarPlanos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMostrarPlanos.Name = "chkMostrarPlanos";
            this.chkMostrarPlanos.Properties.Caption = "Mostrar Planos";
            this.chkMostrarPlanos.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkMostrarPlanos.Properties.ValueChecked = "I";
            this.chkMostrarPlanos.Properties.ValueUnchecked = "A";
            this.chkMostrarPlanos.Size = new System.Drawing.Size(118, 20);
            this.chkMostrarPlanos.TabIndex = 5;
            this.chkMostrarPlanos.CheckedChanged += new System.EventHandler(this.chkMostrarPlanos_CheckedChanged);
            // 
            // chkMostaInativosConvenio
            // 
            this.chkMostaInativosConvenio.Location = new System.Drawing.Point(199, 7);
            this.chkMostaInativosConvenio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMostaInativosConvenio.Name = "chkMostaInativosConvenio";
            this.chkMostaInativosConvenio.Properties.Caption = "Mostrar Inativos";
            this.chkMostaInativosConvenio.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkMostaInativosConvenio.Properties.ValueChecked = "I";
            this.chkMostaInativosConvenio.Properties.ValueUnchecked = "A";
            this.chkMostaInativosConvenio.Size = new System.Drawing.Size(118, 20);
            this.chkMostaInativosConvenio.TabIndex = 4;
            this.chkMostaInativosConvenio.CheckedChanged += new System.EventHandler(this.chkMostaInativos_CheckedChanged);
            // 
            // chkTodosConvenios
            // 
            this.chkTodosConvenios.Location = new System.Drawing.Point(3, 7);
            this.chkTodosConvenios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTodosConvenios.Name = "chkTodosConvenios";
            this.chkTodosConvenios.Properties.Caption = "Todos";
            this.chkTodosConvenios.Size = new System.Drawing.Size(62, 20);
            this.chkTodosConvenios.TabIndex = 1;
            this.chkTodosConvenios.CheckedChanged += new System.EventHandler(this.chkTodosConvenios_CheckedChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panel1);
            this.xtraTabPage3.Controls.Add(this.panelControl2);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(455, 282);
            this.xtraTabPage3.Text = "Seleção de Exames";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridExames);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 244);
            this.panel1.TabIndex = 5;
            // 
            // gridExames
            // 
            this.gridExames.DisplayMember = "FantasiaApelido";
            this.gridExames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExames.Location = new System.Drawing.Point(0, 0);
            this.gridExames.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridExames.Name = "gridExames";
            this.gridExames.Size = new System.Drawing.Size(455, 244);
            this.gridExames.TabIndex = 4;
            this.gridExames.ValueMember = "IdProfissional";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ceTodos);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 244);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(455, 38);
            this.panelControl2.TabIndex = 4;
            // 
            // ceTodos
            // 
            this.ceTodos.Location = new System.Drawing.Point(3, 7);
            this.ceTodos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ceTodos.Name = "ceTodos";
            this.ceTodos.Properties.Caption = "Todos";
            this.ceTodos.Size = new System.Drawing.Size(76, 20);
            this.ceTodos.TabIndex = 1;
            this.ceTodos.CheckStateChanged += new System.EventHandler(this.ceTodos_CheckStateChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl1.Controls.Add(this.rdgProducaoPor);
            this.groupControl1.Location = new System.Drawing.Point(3, 416);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(454, 58);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Produção Por";
            // 
            // rdgProducaoPor
            // 
            this.rdgProducaoPor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdgProducaoPor.EditValue = "Convenio";
            this.rdgProducaoPor.Location = new System.Drawing.Point(2, 24);
            this.rdgProducaoPor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgProducaoPor.Name = "rdgProducaoPor";
            this.rdgProducaoPor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgProducaoPor.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.rdgProducaoPor.Properties.Appearance.Options.UseBackColor = true;
            this.rdgProducaoPor.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.rdgProducaoPor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.rdgProducaoPor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgProducaoPor.Properties.Columns = 4;
            this.rdgProducaoPor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Convenio", "Convênio"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ConvenioPlano", "Convênio-Plano"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Profissional", "Profissional"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Exames", "Exames")});
            this.rdgProducaoPor.Size = new System.Drawing.Size(450, 32);
            this.rdgProducaoPor.TabIndex = 0;
            this.rdgProducaoPor.SelectedIndexChanged += new System.EventHandler(this.rdgProducaoPor_SelectedIndexChanged);
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.lblClinica);
            this.groupData.Controls.Add(this.lkpClinica);
            this.groupData.Controls.Add(this.dateFim);
            this.groupData.Controls.Add(this.lblFim);
            this.groupData.Controls.Add(this.dateInicio);
            this.groupData.Controls.Add(this.lblInicio);
            this.groupData.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupData.Location = new System.Drawing.Point(0, 0);
            this.groupData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(461, 95);
            this.groupData.TabIndex = 0;
            this.groupData.Text = "Informe o Período:";
            // 
            // lblClinica
            // 
            this.lblClinica.Location = new System.Drawing.Point(10, 65);
            this.lblClinica.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblClinica.Name = "lblClinica";
            this.lblClinica.Size = new System.Drawing.Size(42, 16);
            this.lblClinica.TabIndex = 4;
            this.lblClinica.Text = "Clínica:";
            // 
            // lkpClinica
            // 
            this.lkpClinica.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lkpClinica.Location = new System.Drawing.Point(59, 62);
            this.lkpClinica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lkpClinica.Name = "lkpClinica";
            this.lkpClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdClinica", "IdClinica", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fantasia", "Clínica")});
            this.lkpClinica.Properties.DataSource = this.clinicaByIdEmpresaBindingSource;
            this.lkpClinica.Properties.DisplayMember = "Fantasia";
            this.lkpClinica.Properties.ValueMember = "IdClinica";
            this.lkpClinica.Size = new System.Drawing.Size(390, 22);
            this.lkpClinica.TabIndex = 3;
            // 
            // clinicaByIdEmpresaBindingSource
            // 
            this.clinicaByIdEmpresaBindingSource.DataMember = "ClinicaByIdEmpresa";
            this.clinicaByIdEmpresaBindingSource.DataSource = typeof(wcGmcRelatorios.Portador.dsPortador);
            // 
            // dateFim
            // 
            this.dateFim.EditValue = null;
            this.dateFim.Location = new System.Drawing.Point(195, 32);
            this.dateFim.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateFim.Name = "dateFim";
            this.dateFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFim.Properties.Mask.EditMask = "99/99/0000";
            this.dateFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dateFim.Size = new System.Drawing.Size(97, 22);
            this.dateFim.TabIndex = 3;
            // 
            // lblFim
            // 
            this.lblFim.Location = new System.Drawing.Point(164, 34);
            this.lblFim.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblFim.Name = "lblFim";
            this.lblFim.Size = new System.Drawing.Size(26, 16);
            this.lblFim.TabIndex = 2;
            this.lblFim.Text = "Fim:";
            // 
            // dateInicio
            // 
            this.dateInicio.EditValue = null;
            this.dateInicio.Location = new System.Drawing.Point(59, 32);
            this.dateInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateInicio.Properties.Mask.EditMask = "99/99/0000";
            this.dateInicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.dateInicio.Size = new System.Drawing.Size(97, 22);
            this.dateInicio.TabIndex = 1;
            // 
            // lblInicio
            // 
            this.lblInicio.Location = new System.Drawing.Point(10, 36);
            this.lblInicio.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(35, 16);
            this.lblInicio.TabIndex = 0;
            this.lblInicio.Text = "Início:";
            // 
            // rgVisualizacao
            // 
            this.rgVisualizacao.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.rgVisualizacao.Location = new System.Drawing.Point(6, 6);
            this.rgVisualizacao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgVisualizacao.Name = "rgVisualizacao";
            this.rgVisualizacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Analítico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Sintético")});
            this.rgVisualizacao.Size = new System.Drawing.Size(206, 28);
            this.rgVisualizacao.TabIndex = 4;
            // 
            // clinicaBindingSource
            // 
            this.clinicaBindingSource.DataMember = "Clinica";
            this.clinicaBindingSource.DataSource = typeof(wcGmcRelatorios.Portador.dsPortador);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel3.Controls.Add(this.lblCabecalho);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(461, 30);
            this.panel3.TabIndex = 2;
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCabecalho.AutoSize = true;
            this.lblCabecalho.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCabecalho.ForeColor = System.Drawing.Color.White;
            this.lblCabecalho.Location = new System.Drawing.Point(80, 2);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(289, 24);
            this.lblCabecalho.TabIndex = 0;
            this.lblCabecalho.Text = "Produção Convênio/Profissional";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btVisualizar);
            this.panel4.Controls.Add(this.rgVisualizacao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 551);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(461, 39);
            this.panel4.TabIndex = 3;
            // 
            // btVisualizar
            // 
            this.btVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("btVisualizar.Image")));
            this.btVisualizar.Location = new System.Drawing.Point(321, 5);
            this.btVisualizar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btVisualizar.Name = "btVisualizar";
            this.btVisualizar.Size = new System.Drawing.Size(134, 28);
            this.btVisualizar.TabIndex = 5;
            this.btVisualizar.Text = "Visualizar";
            this.btVisualizar.Click += new System.EventHandler(this.btVisualizar_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panelControl3);
            this.panel5.Controls.Add(this.groupData);
            this.panel5.Controls.Add(this.xtraTabControl1);
            this.panel5.Controls.Add(this.groupControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 30);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(461, 521);
            this.panel5.TabIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelControl3.Controls.Add(this.ceAdicionaAssinatura);
            this.panelControl3.Controls.Add(this.helpPictureBox);
            this.panelControl3.Controls.Add(this.checkDetalharCoparticipacao);
            this.panelControl3.Location = new System.Drawing.Point(5, 479);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(454, 36);
            this.panelControl3.TabIndex = 1;
            // 
            // ceAdicionaAssinatura
            // 
            this.ceAdicionaAssinatura.Location = new System.Drawing.Point(290, 6);
            this.ceAdicionaAssinatura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ceAdicionaAssinatura.Name = "ceAdicionaAssinatura";
            this.ceAdicionaAssinatura.Properties.Caption = "Adicionar Assinatura";
            this.ceAdicionaAssinatura.Size = new System.Drawing.Size(154, 20);
            toolTipTitleItem1.Text = "Adicionar Assinatura\r\n";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para adicionar a assinatura por profissional";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "ValreNia";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ceAdicionaAssinatura.SuperTip = superToolTip1;
            this.ceAdicionaAssinatura.TabIndex = 2;
            this.ceAdicionaAssinatura.Visible = false;
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.Enabled = false;
            this.helpPictureBox.Image = global::wcGmcRelatorios.Properties.Resources.index_16x16;
            this.helpPictureBox.Location = new System.Drawing.Point(178, 6);
            this.helpPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.Size = new System.Drawing.Size(22, 23);
            this.helpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.helpPictureBox.TabIndex = 1;
            this.helpPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.helpPictureBox, resources.GetString("helpPictureBox.ToolTip"));
            // 
            // checkDetalharCoparticipacao
            // 
            this.checkDetalharCoparticipacao.Enabled = false;
            this.checkDetalharCoparticipacao.Location = new System.Drawing.Point(6, 6);
            this.checkDetalharCoparticipacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkDetalharCoparticipacao.Name = "checkDetalharCoparticipacao";
            this.checkDetalharCoparticipacao.Properties.Caption = "Detalhar Co-participação";
            this.checkDetalharCoparticipacao.Size = new System.Drawing.Size(166, 20);
            this.checkDetalharCoparticipacao.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 200;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Detalhar Co-participação";
            // 
            // usrProducaoProfissional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "usrProducaoProfissional";
            this.Size = new System.Drawing.Size(461, 590);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTodos)).EndInit();
            this.panelTodos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMostaInativosProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTodosProfissionais.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConvenios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarPlanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostaInativosConvenio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTodosConvenios.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgProducaoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaByIdEmpresaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVisualizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceAdicionaAssinatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDetalharCoparticipacao.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckedListBoxControl gridProfissionais;
        private DevExpress.XtraEditors.PanelControl panelTodos;
        private DevExpress.XtraEditors.CheckEdit chkTodosProfissionais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkTodosConvenios;
        private DevExpress.XtraEditors.CheckEdit chkMostaInativosProfissional;
        private DevExpress.XtraEditors.CheckEdit chkMostaInativosConvenio;
        private DevExpress.XtraEditors.CheckEdit chkMostrarPlanos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ceTodos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup rdgProducaoPor;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.LabelControl lblClinica;
        private DevExpress.XtraEditors.LookUpEdit lkpClinica;
        private DevExpress.XtraEditors.DateEdit dateFim;
        private DevExpress.XtraEditors.LabelControl lblFim;
        private DevExpress.XtraEditors.DateEdit dateInicio;
        private DevExpress.XtraEditors.LabelControl lblInicio;
        private System.Windows.Forms.BindingSource clinicaByIdEmpresaBindingSource;
        private System.Windows.Forms.BindingSource clinicaBindingSource;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckedListBoxControl gridExames;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckedListBoxControl gridConvenios;
        private DevExpress.XtraEditors.RadioGroup rgVisualizacao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblCabecalho;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkDetalharCoparticipacao;
        private System.Windows.Forms.PictureBox helpPictureBox;
        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraEditors.CheckEdit ceAdicionaAssinatura;
        private DevExpress.XtraEditors.SimpleButton btVisualizar;
    }
}
