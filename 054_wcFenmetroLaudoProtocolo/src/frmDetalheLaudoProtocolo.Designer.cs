namespace wcFenmetroLaudoProtocolo
{
    partial class frmDetalheLaudoProtocolo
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
            this.components = new System.ComponentModel.Container();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.lbltxtPaciente = new DevExpress.XtraEditors.LabelControl();
            this.laudoProtocoloBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblExame = new DevExpress.XtraEditors.LabelControl();
            this.lbltxtExame = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.dtDataProtocolo = new DevExpress.XtraEditors.DateEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtEntreguePara = new DevExpress.XtraEditors.TextEdit();
            this.lblEntregue = new DevExpress.XtraEditors.LabelControl();
            this.txtInfoProtocolo = new DevExpress.XtraEditors.TextEdit();
            this.cmdFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGravar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laudoProtocoloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocolo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntreguePara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoProtocolo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 14);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(45, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Paciente:";
            // 
            // lbltxtPaciente
            // 
            this.lbltxtPaciente.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.laudoProtocoloBindingSource, "IdPaciente", true));
            this.lbltxtPaciente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.laudoProtocoloBindingSource, "Nome", true));
            this.lbltxtPaciente.Location = new System.Drawing.Point(91, 14);
            this.lbltxtPaciente.Name = "lbltxtPaciente";
            this.lbltxtPaciente.Size = new System.Drawing.Size(86, 13);
            this.lbltxtPaciente.TabIndex = 1;
            this.lbltxtPaciente.Text = "Nome do Paciente";
            // 
            // laudoProtocoloBindingSource
            // 
            this.laudoProtocoloBindingSource.DataMember = "LaudoProtocolo";
            this.laudoProtocoloBindingSource.DataSource = typeof(wcFenmetroLaudoProtocolo.Laudo.dsLaudo);
            // 
            // lblExame
            // 
            this.lblExame.Location = new System.Drawing.Point(12, 41);
            this.lblExame.Name = "lblExame";
            this.lblExame.Size = new System.Drawing.Size(36, 13);
            this.lblExame.TabIndex = 2;
            this.lblExame.Text = "Exame:";
            // 
            // lbltxtExame
            // 
            this.lbltxtExame.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.laudoProtocoloBindingSource, "Descricao", true));
            this.lbltxtExame.Location = new System.Drawing.Point(91, 41);
            this.lbltxtExame.Name = "lbltxtExame";
            this.lbltxtExame.Size = new System.Drawing.Size(96, 13);
            this.lbltxtExame.TabIndex = 3;
            this.lbltxtExame.Text = "Descrição do Exame";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 71);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(60, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data / Hora:";
            // 
            // dtDataProtocolo
            // 
            this.dtDataProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.laudoProtocoloBindingSource, "DataProtocolo", true));
            this.dtDataProtocolo.EditValue = null;
            this.dtDataProtocolo.Location = new System.Drawing.Point(91, 68);
            this.dtDataProtocolo.Name = "dtDataProtocolo";
            this.dtDataProtocolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataProtocolo.Properties.Mask.EditMask = "g";
            this.dtDataProtocolo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDataProtocolo.Size = new System.Drawing.Size(123, 20);
            this.dtDataProtocolo.TabIndex = 5;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 103);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(64, 13);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "Informações:";
            // 
            // txtEntreguePara
            // 
            this.txtEntreguePara.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.laudoProtocoloBindingSource, "RetiradoPor", true));
            this.txtEntreguePara.Location = new System.Drawing.Point(91, 134);
            this.txtEntreguePara.Name = "txtEntreguePara";
            this.txtEntreguePara.Size = new System.Drawing.Size(306, 20);
            this.txtEntreguePara.TabIndex = 9;
            // 
            // lblEntregue
            // 
            this.lblEntregue.Location = new System.Drawing.Point(12, 137);
            this.lblEntregue.Name = "lblEntregue";
            this.lblEntregue.Size = new System.Drawing.Size(73, 13);
            this.lblEntregue.TabIndex = 8;
            this.lblEntregue.Text = "Entregue para:";
            // 
            // txtInfoProtocolo
            // 
            this.txtInfoProtocolo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.laudoProtocoloBindingSource, "InfoProtocolo", true));
            this.txtInfoProtocolo.Location = new System.Drawing.Point(91, 100);
            this.txtInfoProtocolo.Name = "txtInfoProtocolo";
            this.txtInfoProtocolo.Size = new System.Drawing.Size(306, 20);
            this.txtInfoProtocolo.TabIndex = 7;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Location = new System.Drawing.Point(322, 164);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(75, 23);
            this.cmdFechar.TabIndex = 11;
            this.cmdFechar.Text = "&Fechar";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // cmdGravar
            // 
            this.cmdGravar.Location = new System.Drawing.Point(241, 164);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(75, 23);
            this.cmdGravar.TabIndex = 10;
            this.cmdGravar.Text = "&Gravar";
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            // 
            // frmDetalheLaudoProtocolo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(409, 199);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.txtInfoProtocolo);
            this.Controls.Add(this.lblEntregue);
            this.Controls.Add(this.txtEntreguePara);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dtDataProtocolo);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lbltxtExame);
            this.Controls.Add(this.lblExame);
            this.Controls.Add(this.lbltxtPaciente);
            this.Controls.Add(this.lblNome);
            this.Name = "frmDetalheLaudoProtocolo";
            this.Text = "Protocolar um Laudo";
            this.Load += new System.EventHandler(this.frmDetalheLaudoProtocolo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laudoProtocoloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocolo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataProtocolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntreguePara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoProtocolo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lbltxtPaciente;
        private System.Windows.Forms.BindingSource laudoProtocoloBindingSource;
        private DevExpress.XtraEditors.LabelControl lblExame;
        private DevExpress.XtraEditors.LabelControl lbltxtExame;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit dtDataProtocolo;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.TextEdit txtEntreguePara;
        private DevExpress.XtraEditors.LabelControl lblEntregue;
        private DevExpress.XtraEditors.TextEdit txtInfoProtocolo;
        private DevExpress.XtraEditors.SimpleButton cmdFechar;
        private DevExpress.XtraEditors.SimpleButton cmdGravar;
    }
}
