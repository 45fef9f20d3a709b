namespace RENSATO.UI.Windows.RecursoGlosa
{
    partial class WizardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnLegendas = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditAutorizacaoDataFim = new DevExpress.XtraEditors.DateEdit();
            this.buttonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditAutorizacaoDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGravarGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.btnProximo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelWizard = new DevExpress.XtraEditors.PanelControl();
            this.panelLegenda = new DevExpress.XtraEditors.PanelControl();
            this.panelLegendaAutorizacaoComRecurso = new DevExpress.XtraEditors.PanelControl();
            this.labelLegendaAutorizacaoComRecurso = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProximo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpWizard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGravarGerar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGravar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFiltroAutorizacaoData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlDataInicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlButtonConsultar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlDataFim = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWizard)).BeginInit();
            this.panelWizard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLegenda)).BeginInit();
            this.panelLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLegendaAutorizacaoComRecurso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGravarGerar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGravar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltroAutorizacaoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDataInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtonConsultar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDataFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnLegendas);
            this.layoutControl1.Controls.Add(this.dateEditAutorizacaoDataFim);
            this.layoutControl1.Controls.Add(this.buttonConsultar);
            this.layoutControl1.Controls.Add(this.dateEditAutorizacaoDataInicio);
            this.layoutControl1.Controls.Add(this.btnGravar);
            this.layoutControl1.Controls.Add(this.btnGravarGerar);
            this.layoutControl1.Controls.Add(this.btnVoltar);
            this.layoutControl1.Controls.Add(this.btnProximo);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.panelWizard);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(809, 311, 757, 450);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(908, 634);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnLegendas
            // 
            this.btnLegendas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLegendas.ImageOptions.Image")));
            this.btnLegendas.Location = new System.Drawing.Point(6, 606);
            this.btnLegendas.Name = "btnLegendas";
            this.btnLegendas.Size = new System.Drawing.Size(118, 22);
            this.btnLegendas.StyleController = this.layoutControl1;
            this.btnLegendas.TabIndex = 8;
            this.btnLegendas.Text = "Legendas";
            this.btnLegendas.Enter += new System.EventHandler(this.btnLegendas_Enter);
            this.btnLegendas.Leave += new System.EventHandler(this.btnLegendas_Leave);
            this.btnLegendas.MouseEnter += new System.EventHandler(this.btnLegendas_MouseEnter);
            this.btnLegendas.MouseLeave += new System.EventHandler(this.btnLegendas_MouseLeave);
            // 
            // dateEditAutorizacaoDataFim
            // 
            this.dateEditAutorizacaoDataFim.EditValue = null;
            this.dateEditAutorizacaoDataFim.Location = new System.Drawing.Point(267, 28);
            this.dateEditAutorizacaoDataFim.Name = "dateEditAutorizacaoDataFim";
            this.dateEditAutorizacaoDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAutorizacaoDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAutorizacaoDataFim.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditAutorizacaoDataFim.Size = new System.Drawing.Size(118, 20);
            this.dateEditAutorizacaoDataFim.StyleController = this.layoutControl1;
            this.dateEditAutorizacaoDataFim.TabIndex = 12;
            // 
            // buttonConsultar
            // 
            this.buttonConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonConsultar.ImageOptions.Image")));
            this.buttonConsultar.Location = new System.Drawing.Point(801, 28);
            this.buttonConsultar.Name = "buttonConsultar";
            this.buttonConsultar.Size = new System.Drawing.Size(97, 22);
            this.buttonConsultar.StyleController = this.layoutControl1;
            this.buttonConsultar.TabIndex = 11;
            this.buttonConsultar.Text = "Consultar";
            this.buttonConsultar.Click += new System.EventHandler(this.buttonConsultar_Click);
            // 
            // dateEditAutorizacaoDataInicio
            // 
            this.dateEditAutorizacaoDataInicio.EditValue = null;
            this.dateEditAutorizacaoDataInicio.Location = new System.Drawing.Point(72, 28);
            this.dateEditAutorizacaoDataInicio.Name = "dateEditAutorizacaoDataInicio";
            this.dateEditAutorizacaoDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAutorizacaoDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAutorizacaoDataInicio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditAutorizacaoDataInicio.Size = new System.Drawing.Size(131, 20);
            this.dateEditAutorizacaoDataInicio.StyleController = this.layoutControl1;
            this.dateEditAutorizacaoDataInicio.TabIndex = 10;
            // 
            // btnGravar
            // 
            this.btnGravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.Location = new System.Drawing.Point(620, 606);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(88, 22);
            this.btnGravar.StyleController = this.layoutControl1;
            this.btnGravar.TabIndex = 9;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnGravarGerar
            // 
            this.btnGravarGerar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGravarGerar.ImageOptions.Image")));
            this.btnGravarGerar.Location = new System.Drawing.Point(712, 606);
            this.btnGravarGerar.Name = "btnGravarGerar";
            this.btnGravarGerar.Size = new System.Drawing.Size(102, 22);
            this.btnGravarGerar.StyleController = this.layoutControl1;
            this.btnGravarGerar.TabIndex = 8;
            this.btnGravarGerar.Text = "Gravar e Gerar";
            this.btnGravarGerar.Click += new System.EventHandler(this.btnGravarGerar_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Enabled = false;
            this.btnVoltar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.ImageOptions.Image")));
            this.btnVoltar.Location = new System.Drawing.Point(437, 606);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(87, 22);
            this.btnVoltar.StyleController = this.layoutControl1;
            this.btnVoltar.TabIndex = 7;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProximo.ImageOptions.Image")));
            this.btnProximo.Location = new System.Drawing.Point(528, 606);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(88, 22);
            this.btnProximo.StyleController = this.layoutControl1;
            this.btnProximo.TabIndex = 6;
            this.btnProximo.Text = "Próximo";
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(818, 606);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(84, 22);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelWizard
            // 
            this.panelWizard.Controls.Add(this.panelLegenda);
            this.panelWizard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelWizard.Location = new System.Drawing.Point(11, 81);
            this.panelWizard.Name = "panelWizard";
            this.panelWizard.Size = new System.Drawing.Size(886, 516);
            this.panelWizard.TabIndex = 4;
            // 
            // panelLegenda
            // 
            this.panelLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLegenda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelLegenda.Controls.Add(this.panelLegendaAutorizacaoComRecurso);
            this.panelLegenda.Controls.Add(this.labelLegendaAutorizacaoComRecurso);
            this.panelLegenda.Location = new System.Drawing.Point(5, 463);
            this.panelLegenda.Name = "panelLegenda";
            this.panelLegenda.Size = new System.Drawing.Size(570, 48);
            this.panelLegenda.TabIndex = 0;
            this.panelLegenda.Visible = false;
            // 
            // panelLegendaAutorizacaoComRecurso
            // 
            this.panelLegendaAutorizacaoComRecurso.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(205)))), ((int)(((byte)(210)))));
            this.panelLegendaAutorizacaoComRecurso.Appearance.Options.UseBackColor = true;
            this.panelLegendaAutorizacaoComRecurso.Location = new System.Drawing.Point(5, 12);
            this.panelLegendaAutorizacaoComRecurso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelLegendaAutorizacaoComRecurso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelLegendaAutorizacaoComRecurso.Name = "panelLegendaAutorizacaoComRecurso";
            this.panelLegendaAutorizacaoComRecurso.Size = new System.Drawing.Size(28, 25);
            this.panelLegendaAutorizacaoComRecurso.TabIndex = 1;
            // 
            // labelLegendaAutorizacaoComRecurso
            // 
            this.labelLegendaAutorizacaoComRecurso.Location = new System.Drawing.Point(39, 12);
            this.labelLegendaAutorizacaoComRecurso.Name = "labelLegendaAutorizacaoComRecurso";
            this.labelLegendaAutorizacaoComRecurso.Size = new System.Drawing.Size(521, 26);
            this.labelLegendaAutorizacaoComRecurso.TabIndex = 0;
            this.labelLegendaAutorizacaoComRecurso.Text = "Autorizações com recurso em andamento não podem ter um novo recurso criado. \r\nExclua o lote do recurso em andamento ou receba-o no Contas a Receber para poder criar um novo recurso.";
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciProximo,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.grpWizard,
            this.lciGravarGerar,
            this.lciGravar,
            this.layoutControlGroupFiltroAutorizacaoData,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(908, 634);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCancelar;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(812, 600);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(88, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(88, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciProximo
            // 
            this.lciProximo.Control = this.btnProximo;
            this.lciProximo.CustomizationFormText = "layoutControlItem3";
            this.lciProximo.Location = new System.Drawing.Point(522, 600);
            this.lciProximo.MaxSize = new System.Drawing.Size(92, 26);
            this.lciProximo.MinSize = new System.Drawing.Size(92, 26);
            this.lciProximo.Name = "lciProximo";
            this.lciProximo.Size = new System.Drawing.Size(92, 26);
            this.lciProximo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProximo.TextSize = new System.Drawing.Size(0, 0);
            this.lciProximo.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnVoltar;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(431, 600);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(91, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(122, 600);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(309, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grpWizard
            // 
            this.grpWizard.CustomizationFormText = "Autorizações para Recurso de Glosa";
            this.grpWizard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.grpWizard.Location = new System.Drawing.Point(0, 52);
            this.grpWizard.Name = "grpWizard";
            this.grpWizard.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.grpWizard.Size = new System.Drawing.Size(900, 548);
            this.grpWizard.Text = "Autorizações para Recurso de Glosa";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelWizard;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(890, 520);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciGravarGerar
            // 
            this.lciGravarGerar.Control = this.btnGravarGerar;
            this.lciGravarGerar.CustomizationFormText = "layoutControlItem5";
            this.lciGravarGerar.Location = new System.Drawing.Point(706, 600);
            this.lciGravarGerar.MaxSize = new System.Drawing.Size(106, 26);
            this.lciGravarGerar.MinSize = new System.Drawing.Size(106, 26);
            this.lciGravarGerar.Name = "lciGravarGerar";
            this.lciGravarGerar.Size = new System.Drawing.Size(106, 26);
            this.lciGravarGerar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGravarGerar.TextSize = new System.Drawing.Size(0, 0);
            this.lciGravarGerar.TextVisible = false;
            this.lciGravarGerar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciGravar
            // 
            this.lciGravar.Control = this.btnGravar;
            this.lciGravar.CustomizationFormText = "lciGravar";
            this.lciGravar.Location = new System.Drawing.Point(614, 600);
            this.lciGravar.MaxSize = new System.Drawing.Size(92, 26);
            this.lciGravar.MinSize = new System.Drawing.Size(92, 26);
            this.lciGravar.Name = "lciGravar";
            this.lciGravar.Size = new System.Drawing.Size(92, 26);
            this.lciGravar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGravar.TextSize = new System.Drawing.Size(0, 0);
            this.lciGravar.TextVisible = false;
            this.lciGravar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroupFiltroAutorizacaoData
            // 
            this.layoutControlGroupFiltroAutorizacaoData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDataInicio,
            this.emptySpaceItem2,
            this.layoutControlButtonConsultar,
            this.layoutControlDataFim});
            this.layoutControlGroupFiltroAutorizacaoData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFiltroAutorizacaoData.Name = "layoutControlGroupFiltroAutorizacaoData";
            this.layoutControlGroupFiltroAutorizacaoData.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 1, 1);
            this.layoutControlGroupFiltroAutorizacaoData.Size = new System.Drawing.Size(900, 52);
            this.layoutControlGroupFiltroAutorizacaoData.Text = "Filtro de autorização por data";
            // 
            // layoutControlDataInicio
            // 
            this.layoutControlDataInicio.Control = this.dateEditAutorizacaoDataInicio;
            this.layoutControlDataInicio.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDataInicio.MaxSize = new System.Drawing.Size(195, 26);
            this.layoutControlDataInicio.MinSize = new System.Drawing.Size(195, 26);
            this.layoutControlDataInicio.Name = "layoutControlDataInicio";
            this.layoutControlDataInicio.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlDataInicio.Size = new System.Drawing.Size(195, 26);
            this.layoutControlDataInicio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDataInicio.Text = "Data início:";
            this.layoutControlDataInicio.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(377, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(412, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlButtonConsultar
            // 
            this.layoutControlButtonConsultar.Control = this.buttonConsultar;
            this.layoutControlButtonConsultar.CustomizationFormText = "layoutControlButtonConsultar";
            this.layoutControlButtonConsultar.Location = new System.Drawing.Point(789, 0);
            this.layoutControlButtonConsultar.MaxSize = new System.Drawing.Size(101, 26);
            this.layoutControlButtonConsultar.MinSize = new System.Drawing.Size(101, 26);
            this.layoutControlButtonConsultar.Name = "layoutControlButtonConsultar";
            this.layoutControlButtonConsultar.Size = new System.Drawing.Size(101, 26);
            this.layoutControlButtonConsultar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlButtonConsultar.Text = "Consultar";
            this.layoutControlButtonConsultar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlButtonConsultar.TextVisible = false;
            // 
            // layoutControlDataFim
            // 
            this.layoutControlDataFim.Control = this.dateEditAutorizacaoDataFim;
            this.layoutControlDataFim.Location = new System.Drawing.Point(195, 0);
            this.layoutControlDataFim.MaxSize = new System.Drawing.Size(182, 26);
            this.layoutControlDataFim.MinSize = new System.Drawing.Size(182, 26);
            this.layoutControlDataFim.Name = "layoutControlDataFim";
            this.layoutControlDataFim.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlDataFim.Size = new System.Drawing.Size(182, 26);
            this.layoutControlDataFim.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlDataFim.Text = "Data Fim:";
            this.layoutControlDataFim.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnLegendas;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 600);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 634);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WizardForm";
            this.Text = "Recurso de Glosa";
            this.Shown += new System.EventHandler(this.WizardForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAutorizacaoDataInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWizard)).EndInit();
            this.panelWizard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLegenda)).EndInit();
            this.panelLegenda.ResumeLayout(false);
            this.panelLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLegendaAutorizacaoComRecurso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGravarGerar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGravar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFiltroAutorizacaoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDataInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlButtonConsultar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDataFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnVoltar;
        private DevExpress.XtraEditors.SimpleButton btnProximo;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl panelWizard;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciProximo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup grpWizard;
        private DevExpress.XtraEditors.SimpleButton btnGravarGerar;
        private DevExpress.XtraLayout.LayoutControlItem lciGravarGerar;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControlItem lciGravar;
        private DevExpress.XtraEditors.SimpleButton buttonConsultar;
        private DevExpress.XtraEditors.DateEdit dateEditAutorizacaoDataInicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDataInicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlButtonConsultar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFiltroAutorizacaoData;
        private DevExpress.XtraEditors.DateEdit dateEditAutorizacaoDataFim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDataFim;
        private DevExpress.XtraEditors.SimpleButton btnLegendas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl panelLegenda;
        private DevExpress.XtraEditors.LabelControl labelLegendaAutorizacaoComRecurso;
        private DevExpress.XtraEditors.PanelControl panelLegendaAutorizacaoComRecurso;
    }
}
