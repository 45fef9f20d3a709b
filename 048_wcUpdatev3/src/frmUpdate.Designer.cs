namespace wcUpdate.v3
{
    partial class frmUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.lblSistema = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelAtualizacao = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelInicializacao = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.picRodape = new System.Windows.Forms.PictureBox();
            this.panelReparacao = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.lblRepairStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblRepairSistema = new DevExpress.XtraEditors.LabelControl();
            this.progressBarRepair = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panelAtualizacao.SuspendLayout();
            this.panelInicializacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRodape)).BeginInit();
            this.panelReparacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarRepair.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSistema
            // 
            this.lblSistema.Location = new System.Drawing.Point(182, 94);
            this.lblSistema.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(59, 16);
            this.lblSistema.TabIndex = 4;
            this.lblSistema.Text = "lblSistema";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(127, 94);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Sistema:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(127, 117);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(49, 16);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "lblStatus";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(127, 54);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(385, 31);
            this.progressBar.TabIndex = 7;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.AllowFocused = false;
            this.marqueeProgressBarControl1.Properties.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.LookAndFeel.SkinName = "Money Twins";
            this.marqueeProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 80;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(537, 5);
            this.marqueeProgressBarControl1.TabIndex = 8;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(3, 44);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(117, 102);
            this.pictureEdit1.TabIndex = 9;
            // 
            // panelAtualizacao
            // 
            this.panelAtualizacao.BackColor = System.Drawing.Color.White;
            this.panelAtualizacao.Controls.Add(this.labelControl1);
            this.panelAtualizacao.Controls.Add(this.pictureEdit1);
            this.panelAtualizacao.Controls.Add(this.lblStatus);
            this.panelAtualizacao.Controls.Add(this.lblSistema);
            this.panelAtualizacao.Controls.Add(this.progressBar);
            this.panelAtualizacao.Controls.Add(this.labelControl2);
            this.panelAtualizacao.Location = new System.Drawing.Point(6, 5);
            this.panelAtualizacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAtualizacao.Name = "panelAtualizacao";
            this.panelAtualizacao.Size = new System.Drawing.Size(525, 160);
            this.panelAtualizacao.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(509, 34);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Atualizando o Sistema, aguarde por favor...";
            // 
            // panelInicializacao
            // 
            this.panelInicializacao.Controls.Add(this.labelControl3);
            this.panelInicializacao.Controls.Add(this.picRodape);
            this.panelInicializacao.Location = new System.Drawing.Point(6, 172);
            this.panelInicializacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelInicializacao.Name = "panelInicializacao";
            this.panelInicializacao.Size = new System.Drawing.Size(525, 160);
            this.panelInicializacao.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 11);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(509, 34);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Aguarde, inicializando o sistema...";
            // 
            // picRodape
            // 
            this.picRodape.BackColor = System.Drawing.Color.White;
            this.picRodape.Image = ((System.Drawing.Image)(resources.GetObject("picRodape.Image")));
            this.picRodape.ImageLocation = "";
            this.picRodape.Location = new System.Drawing.Point(8, 49);
            this.picRodape.Margin = new System.Windows.Forms.Padding(0);
            this.picRodape.Name = "picRodape";
            this.picRodape.Size = new System.Drawing.Size(509, 100);
            this.picRodape.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRodape.TabIndex = 5;
            this.picRodape.TabStop = false;
            // 
            // panelReparacao
            // 
            this.panelReparacao.BackColor = System.Drawing.Color.White;
            this.panelReparacao.Controls.Add(this.labelControl4);
            this.panelReparacao.Controls.Add(this.pictureEdit2);
            this.panelReparacao.Controls.Add(this.lblRepairStatus);
            this.panelReparacao.Controls.Add(this.lblRepairSistema);
            this.panelReparacao.Controls.Add(this.progressBarRepair);
            this.panelReparacao.Controls.Add(this.labelControl7);
            this.panelReparacao.Location = new System.Drawing.Point(6, 340);
            this.panelReparacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReparacao.Name = "panelReparacao";
            this.panelReparacao.Size = new System.Drawing.Size(525, 160);
            this.panelReparacao.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 11);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(509, 34);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Reparando o Sistema, aguarde por favor...";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(3, 44);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(117, 102);
            this.pictureEdit2.TabIndex = 9;
            // 
            // lblRepairStatus
            // 
            this.lblRepairStatus.Location = new System.Drawing.Point(127, 117);
            this.lblRepairStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRepairStatus.Name = "lblRepairStatus";
            this.lblRepairStatus.Size = new System.Drawing.Size(86, 16);
            this.lblRepairStatus.TabIndex = 6;
            this.lblRepairStatus.Text = "lblRepairStatus";
            // 
            // lblRepairSistema
            // 
            this.lblRepairSistema.Location = new System.Drawing.Point(182, 94);
            this.lblRepairSistema.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRepairSistema.Name = "lblRepairSistema";
            this.lblRepairSistema.Size = new System.Drawing.Size(96, 16);
            this.lblRepairSistema.TabIndex = 4;
            this.lblRepairSistema.Text = "lblRepairSistema";
            // 
            // progressBarRepair
            // 
            this.progressBarRepair.Location = new System.Drawing.Point(127, 54);
            this.progressBarRepair.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBarRepair.Name = "progressBarRepair";
            this.progressBarRepair.Size = new System.Drawing.Size(385, 31);
            this.progressBarRepair.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(127, 94);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 16);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Sistema:";
            // 
            // frmUpdate
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 514);
            this.ControlBox = false;
            this.Controls.Add(this.panelReparacao);
            this.Controls.Add(this.panelInicializacao);
            this.Controls.Add(this.panelAtualizacao);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmUpdate.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frmUpdate.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValreNia - Auto Atualizador - v3";
            this.Shown += new System.EventHandler(this.frmUpdate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panelAtualizacao.ResumeLayout(false);
            this.panelAtualizacao.PerformLayout();
            this.panelInicializacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRodape)).EndInit();
            this.panelReparacao.ResumeLayout(false);
            this.panelReparacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarRepair.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSistema;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panelAtualizacao;
        private System.Windows.Forms.Panel panelInicializacao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        internal System.Windows.Forms.PictureBox picRodape;
        private System.Windows.Forms.Panel panelReparacao;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl lblRepairStatus;
        private DevExpress.XtraEditors.LabelControl lblRepairSistema;
        private DevExpress.XtraEditors.ProgressBarControl progressBarRepair;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
