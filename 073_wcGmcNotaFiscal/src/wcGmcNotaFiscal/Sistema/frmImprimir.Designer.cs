namespace wcGmcNotaFiscal
{
    partial class frmImprimir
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImprimir));
            this.grpImprimir = new DevExpress.XtraEditors.GroupControl();
            this.lblProximoNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblImpressora = new DevExpress.XtraEditors.LabelControl();
            this.cboImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.rdgSelecao = new DevExpress.XtraEditors.RadioGroup();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.grpNumero = new DevExpress.XtraEditors.PanelControl();
            this.lblUltimoNumNF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grpGravarComZero = new DevExpress.XtraEditors.PanelControl();
            this.cmdGravarComZero = new DevExpress.XtraEditors.SimpleButton();
            this.dsNotaFiscal1 = new wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImprimir)).BeginInit();
            this.grpImprimir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumero)).BeginInit();
            this.grpNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGravarComZero)).BeginInit();
            this.grpGravarComZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsNotaFiscal1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpImprimir
            // 
            this.grpImprimir.Controls.Add(this.lblProximoNumero);
            this.grpImprimir.Controls.Add(this.lblImpressora);
            this.grpImprimir.Controls.Add(this.cboImpressora);
            this.grpImprimir.Controls.Add(this.cmdImprimir);
            this.grpImprimir.Location = new System.Drawing.Point(0, 60);
            this.grpImprimir.Name = "grpImprimir";
            this.grpImprimir.ShowCaption = false;
            this.grpImprimir.Size = new System.Drawing.Size(344, 97);
            this.grpImprimir.TabIndex = 0;
            this.grpImprimir.Visible = false;
            // 
            // lblProximoNumero
            // 
            this.lblProximoNumero.Location = new System.Drawing.Point(14, 6);
            this.lblProximoNumero.Name = "lblProximoNumero";
            this.lblProximoNumero.Size = new System.Drawing.Size(82, 13);
            this.lblProximoNumero.TabIndex = 3;
            this.lblProximoNumero.Text = "Próxima Número:";
            // 
            // lblImpressora
            // 
            this.lblImpressora.Location = new System.Drawing.Point(12, 29);
            this.lblImpressora.Name = "lblImpressora";
            this.lblImpressora.Size = new System.Drawing.Size(58, 13);
            this.lblImpressora.TabIndex = 2;
            this.lblImpressora.Text = "Impressora:";
            // 
            // cboImpressora
            // 
            this.cboImpressora.Location = new System.Drawing.Point(76, 26);
            this.cboImpressora.Name = "cboImpressora";
            this.cboImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboImpressora.Size = new System.Drawing.Size(255, 20);
            this.cboImpressora.TabIndex = 1;
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = ((System.Drawing.Image)(resources.GetObject("cmdImprimir.Image")));
            this.cmdImprimir.Location = new System.Drawing.Point(252, 69);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(79, 23);
            this.cmdImprimir.TabIndex = 0;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // rdgSelecao
            // 
            this.rdgSelecao.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdgSelecao.Location = new System.Drawing.Point(0, 0);
            this.rdgSelecao.Name = "rdgSelecao";
            this.rdgSelecao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("I", "Imprimir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Informar Manualmente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("G", "Solicitar nota para imprimir posteriormente (sem número)")});
            this.rdgSelecao.Size = new System.Drawing.Size(343, 61);
            this.rdgSelecao.TabIndex = 1;
            this.rdgSelecao.EditValueChanged += new System.EventHandler(this.rdgSelecao_EditValueChanged);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(14, 48);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(82, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Próximo Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(102, 45);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.Mask.EditMask = "d";
            this.txtNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumero.Size = new System.Drawing.Size(79, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(264, 69);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "Confirmar";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // grpNumero
            // 
            this.grpNumero.Controls.Add(this.cmdOK);
            this.grpNumero.Controls.Add(this.txtNumero);
            this.grpNumero.Controls.Add(this.lblUltimoNumNF);
            this.grpNumero.Controls.Add(this.lblNumero);
            this.grpNumero.Controls.Add(this.labelControl1);
            this.grpNumero.Location = new System.Drawing.Point(0, 60);
            this.grpNumero.Name = "grpNumero";
            this.grpNumero.Size = new System.Drawing.Size(344, 97);
            this.grpNumero.TabIndex = 2;
            this.grpNumero.Visible = false;
            // 
            // lblUltimoNumNF
            // 
            this.lblUltimoNumNF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUltimoNumNF.Appearance.Options.UseFont = true;
            this.lblUltimoNumNF.Location = new System.Drawing.Point(129, 20);
            this.lblUltimoNumNF.Name = "lblUltimoNumNF";
            this.lblUltimoNumNF.Size = new System.Drawing.Size(88, 13);
            this.lblUltimoNumNF.TabIndex = 5;
            this.lblUltimoNumNF.Text = "lblUltimoNumNF";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Último Número Gerado: ";
            // 
            // grpGravarComZero
            // 
            this.grpGravarComZero.Controls.Add(this.cmdGravarComZero);
            this.grpGravarComZero.Location = new System.Drawing.Point(0, 60);
            this.grpGravarComZero.Name = "grpGravarComZero";
            this.grpGravarComZero.Size = new System.Drawing.Size(344, 97);
            this.grpGravarComZero.TabIndex = 3;
            this.grpGravarComZero.Visible = false;
            // 
            // cmdGravarComZero
            // 
            this.cmdGravarComZero.Location = new System.Drawing.Point(264, 69);
            this.cmdGravarComZero.Name = "cmdGravarComZero";
            this.cmdGravarComZero.Size = new System.Drawing.Size(75, 23);
            this.cmdGravarComZero.TabIndex = 2;
            this.cmdGravarComZero.Text = "Confirmar";
            this.cmdGravarComZero.Click += new System.EventHandler(this.cmdGravarComZero_Click);
            // 
            // dsNotaFiscal1
            // 
            this.dsNotaFiscal1.DataSetName = "dsNotaFiscal";
            this.dsNotaFiscal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmImprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(343, 156);
            this.Controls.Add(this.rdgSelecao);
            this.Controls.Add(this.grpImprimir);
            this.Controls.Add(this.grpNumero);
            this.Controls.Add(this.grpGravarComZero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImprimir";
            this.Text = "Imprimir";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImprimir_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpImprimir)).EndInit();
            this.grpImprimir.ResumeLayout(false);
            this.grpImprimir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNumero)).EndInit();
            this.grpNumero.ResumeLayout(false);
            this.grpNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGravarComZero)).EndInit();
            this.grpGravarComZero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsNotaFiscal1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpImprimir;
        private DevExpress.XtraEditors.RadioGroup rdgSelecao;
        private DevExpress.XtraEditors.SimpleButton cmdImprimir;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.PanelControl grpNumero;
        private DevExpress.XtraEditors.PanelControl grpGravarComZero;
        private DevExpress.XtraEditors.SimpleButton cmdGravarComZero;
        private DevExpress.XtraEditors.LabelControl lblUltimoNumNF;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblImpressora;
        private DevExpress.XtraEditors.ComboBoxEdit cboImpressora;
        private DevExpress.XtraEditors.LabelControl lblProximoNumero;
        private wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal dsNotaFiscal1;
    }
}
