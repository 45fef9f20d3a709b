namespace RENSATO.UI.Windows.Relatorio.Estatistica.Controls
{
    partial class ListaDeProblemasControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaDeProblemasControl));
            this.lc_base = new DevExpress.XtraLayout.LayoutControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.chkCboTipo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.dtFim = new DevExpress.XtraEditors.DateEdit();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcg_base = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_lblTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lc_chkCboTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_btnVisualizar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_btnExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_filtroPeriodo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_dtDataFim = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_dtDataInicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.errValidacao = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lc_base)).BeginInit();
            this.lc_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_lblTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_chkCboTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_btnVisualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_btnExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_filtroPeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_dtDataFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_dtDataInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errValidacao)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_base
            // 
            this.lc_base.Controls.Add(this.btnExcel);
            this.lc_base.Controls.Add(this.btnVisualizar);
            this.lc_base.Controls.Add(this.chkCboTipo);
            this.lc_base.Controls.Add(this.dtFim);
            this.lc_base.Controls.Add(this.dtInicio);
            this.lc_base.Controls.Add(this.lblTitulo);
            this.lc_base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_base.Location = new System.Drawing.Point(0, 0);
            this.lc_base.Name = "lc_base";
            this.lc_base.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1048, 209, 650, 400);
            this.lc_base.Root = this.lcg_base;
            this.lc_base.Size = new System.Drawing.Size(314, 259);
            this.lc_base.TabIndex = 0;
            this.lc_base.Text = "layoutControl1";
            // 
            // btnExcel
            // 
            this.btnExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.ImageOptions.Image")));
            this.btnExcel.Location = new System.Drawing.Point(101, 235);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(101, 22);
            this.btnExcel.StyleController = this.lc_base;
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.ImageOptions.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(206, 235);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(106, 22);
            this.btnVisualizar.StyleController = this.lc_base;
            this.btnVisualizar.TabIndex = 8;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // chkCboTipo
            // 
            this.chkCboTipo.EditValue = "PROBLEMA, RISCO";
            this.chkCboTipo.Location = new System.Drawing.Point(34, 91);
            this.chkCboTipo.Name = "chkCboTipo";
            this.chkCboTipo.Properties.AllowMultiSelect = true;
            this.chkCboTipo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.chkCboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkCboTipo.Properties.DropDownRows = 3;
            this.chkCboTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("PROBLEMA", "Problema", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("RISCO", "Risco", System.Windows.Forms.CheckState.Checked)});
            this.chkCboTipo.Properties.SelectAllItemCaption = "(Selecionar todos)";
            this.chkCboTipo.Properties.ShowButtons = false;
            this.chkCboTipo.Size = new System.Drawing.Size(278, 20);
            this.chkCboTipo.StyleController = this.lc_base;
            this.chkCboTipo.TabIndex = 7;
            // 
            // dtFim
            // 
            this.dtFim.EditValue = null;
            this.dtFim.Location = new System.Drawing.Point(185, 55);
            this.dtFim.Name = "dtFim";
            this.dtFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFim.Size = new System.Drawing.Size(115, 20);
            this.dtFim.StyleController = this.lc_base;
            this.dtFim.TabIndex = 6;
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(46, 55);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Size = new System.Drawing.Size(103, 20);
            this.dtInicio.StyleController = this.lc_base;
            this.dtInicio.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Location = new System.Drawing.Point(2, 2);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(310, 19);
            this.lblTitulo.StyleController = this.lc_base;
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Lista de Problemas";
            // 
            // lcg_base
            // 
            this.lcg_base.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_base.GroupBordersVisible = false;
            this.lcg_base.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_lblTitulo,
            this.emptySpaceItem1,
            this.lc_chkCboTipo,
            this.lc_btnVisualizar,
            this.lc_btnExcel,
            this.emptySpaceItem2,
            this.lcg_filtroPeriodo});
            this.lcg_base.Name = "Root";
            this.lcg_base.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_base.Size = new System.Drawing.Size(314, 259);
            this.lcg_base.TextVisible = false;
            // 
            // lc_lblTitulo
            // 
            this.lc_lblTitulo.Control = this.lblTitulo;
            this.lc_lblTitulo.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lc_lblTitulo.Name = "lc_lblTitulo";
            this.lc_lblTitulo.Size = new System.Drawing.Size(314, 23);
            this.lc_lblTitulo.TextSize = new System.Drawing.Size(0, 0);
            this.lc_lblTitulo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 113);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(314, 120);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lc_chkCboTipo
            // 
            this.lc_chkCboTipo.Control = this.chkCboTipo;
            this.lc_chkCboTipo.Location = new System.Drawing.Point(0, 89);
            this.lc_chkCboTipo.Name = "lc_chkCboTipo";
            this.lc_chkCboTipo.Size = new System.Drawing.Size(314, 24);
            this.lc_chkCboTipo.Text = "Tipo:";
            this.lc_chkCboTipo.TextSize = new System.Drawing.Size(29, 13);
            // 
            // lc_btnVisualizar
            // 
            this.lc_btnVisualizar.Control = this.btnVisualizar;
            this.lc_btnVisualizar.Location = new System.Drawing.Point(204, 233);
            this.lc_btnVisualizar.MaxSize = new System.Drawing.Size(110, 26);
            this.lc_btnVisualizar.MinSize = new System.Drawing.Size(110, 26);
            this.lc_btnVisualizar.Name = "lc_btnVisualizar";
            this.lc_btnVisualizar.Size = new System.Drawing.Size(110, 26);
            this.lc_btnVisualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_btnVisualizar.TextSize = new System.Drawing.Size(0, 0);
            this.lc_btnVisualizar.TextVisible = false;
            // 
            // lc_btnExcel
            // 
            this.lc_btnExcel.Control = this.btnExcel;
            this.lc_btnExcel.Location = new System.Drawing.Point(99, 233);
            this.lc_btnExcel.MaxSize = new System.Drawing.Size(105, 26);
            this.lc_btnExcel.MinSize = new System.Drawing.Size(105, 26);
            this.lc_btnExcel.Name = "lc_btnExcel";
            this.lc_btnExcel.Size = new System.Drawing.Size(105, 26);
            this.lc_btnExcel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_btnExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lc_btnExcel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(99, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcg_filtroPeriodo
            // 
            this.lcg_filtroPeriodo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_dtDataFim,
            this.lc_dtDataInicio});
            this.lcg_filtroPeriodo.Location = new System.Drawing.Point(0, 23);
            this.lcg_filtroPeriodo.Name = "lcg_filtroPeriodo";
            this.lcg_filtroPeriodo.Size = new System.Drawing.Size(314, 66);
            this.lcg_filtroPeriodo.Text = "Filtro de período de registro no PEP";
            // 
            // lc_dtDataFim
            // 
            this.lc_dtDataFim.Control = this.dtFim;
            this.lc_dtDataFim.Location = new System.Drawing.Point(139, 0);
            this.lc_dtDataFim.Name = "lc_dtDataFim";
            this.lc_dtDataFim.Size = new System.Drawing.Size(151, 24);
            this.lc_dtDataFim.Text = "Fim:";
            this.lc_dtDataFim.TextSize = new System.Drawing.Size(29, 13);
            // 
            // lc_dtDataInicio
            // 
            this.lc_dtDataInicio.Control = this.dtInicio;
            this.lc_dtDataInicio.Location = new System.Drawing.Point(0, 0);
            this.lc_dtDataInicio.Name = "lc_dtDataInicio";
            this.lc_dtDataInicio.Size = new System.Drawing.Size(139, 24);
            this.lc_dtDataInicio.Text = "Início:";
            this.lc_dtDataInicio.TextSize = new System.Drawing.Size(29, 13);
            // 
            // errValidacao
            // 
            this.errValidacao.ContainerControl = this;
            // 
            // ListaDeProblemasControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lc_base);
            this.Name = "ListaDeProblemasControl";
            this.Size = new System.Drawing.Size(314, 259);
            this.Load += new System.EventHandler(this.ListaDeProblemasControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lc_base)).EndInit();
            this.lc_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_lblTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_chkCboTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_btnVisualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_btnExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_filtroPeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_dtDataFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_dtDataInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errValidacao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lc_base;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_base;
        private DevExpress.XtraEditors.DateEdit dtFim;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraLayout.LayoutControlItem lc_lblTitulo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lc_dtDataInicio;
        private DevExpress.XtraLayout.LayoutControlItem lc_dtDataFim;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkCboTipo;
        private DevExpress.XtraLayout.LayoutControlItem lc_chkCboTipo;
        private DevExpress.XtraLayout.LayoutControlItem lc_btnVisualizar;
        private DevExpress.XtraLayout.LayoutControlItem lc_btnExcel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_filtroPeriodo;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errValidacao;
    }
}
