namespace RENSATO.UI.Windows.PEP.Laboratorio
{
    partial class DetalheLabs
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
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblFone = new DevExpress.XtraEditors.LabelControl();
            this.txtFone = new DevExpress.XtraEditors.TextEdit();
            this.lblCodIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.txtCodIntegracao = new DevExpress.XtraEditors.TextEdit();
            this.cmdGravar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 15);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(100, 16);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Laboratório";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(130, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(330, 22);
            this.txtNome.TabIndex = 1;
            // 
            // lblFone
            // 
            this.lblFone.Location = new System.Drawing.Point(12, 45);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(100, 16);
            this.lblFone.TabIndex = 2;
            this.lblFone.Text = "Fone";
            // 
            // txtFone
            // 
            this.txtFone.Location = new System.Drawing.Point(130, 42);
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(160, 22);
            this.txtFone.TabIndex = 3;
            // 
            // lblCodIntegracao
            // 
            this.lblCodIntegracao.Location = new System.Drawing.Point(12, 75);
            this.lblCodIntegracao.Name = "lblCodIntegracao";
            this.lblCodIntegracao.Size = new System.Drawing.Size(110, 16);
            this.lblCodIntegracao.TabIndex = 4;
            this.lblCodIntegracao.Text = "Cód. integração";
            // 
            // txtCodIntegracao
            // 
            this.txtCodIntegracao.Location = new System.Drawing.Point(130, 72);
            this.txtCodIntegracao.Name = "txtCodIntegracao";
            this.txtCodIntegracao.Size = new System.Drawing.Size(160, 22);
            this.txtCodIntegracao.TabIndex = 5;
            // 
            // cmdGravar
            // 
            this.cmdGravar.Location = new System.Drawing.Point(304, 110);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(75, 23);
            this.cmdGravar.TabIndex = 6;
            this.cmdGravar.Text = "&Gravar";
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(385, 110);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelar.TabIndex = 7;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // DetalheLabs
            // 
            this.AcceptButton = this.cmdGravar;
            this.CancelButton = this.cmdCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 145);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGravar);
            this.Controls.Add(this.txtCodIntegracao);
            this.Controls.Add(this.lblCodIntegracao);
            this.Controls.Add(this.txtFone);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetalheLabs";
            this.Text = "Laboratório";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblFone;
        private DevExpress.XtraEditors.TextEdit txtFone;
        private DevExpress.XtraEditors.LabelControl lblCodIntegracao;
        private DevExpress.XtraEditors.TextEdit txtCodIntegracao;
        private DevExpress.XtraEditors.SimpleButton cmdGravar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    }
}
