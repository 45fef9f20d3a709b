namespace wcUpdate.v3
{
    partial class frmSistemas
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstSistemas = new System.Windows.Forms.ListBox();
            this.cmdExecutar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(12, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Selecione o sistema que deseja executar:";
            // 
            // lstSistemas
            // 
            this.lstSistemas.Location = new System.Drawing.Point(12, 30);
            this.lstSistemas.Name = "lstSistemas";
            this.lstSistemas.Size = new System.Drawing.Size(360, 160);
            this.lstSistemas.TabIndex = 0;
            this.lstSistemas.DoubleClick += new System.EventHandler(this.lstSistemas_DoubleClick);
            // 
            // cmdExecutar
            // 
            this.cmdExecutar.Location = new System.Drawing.Point(216, 200);
            this.cmdExecutar.Name = "cmdExecutar";
            this.cmdExecutar.Size = new System.Drawing.Size(75, 25);
            this.cmdExecutar.TabIndex = 1;
            this.cmdExecutar.Text = "Executar";
            this.cmdExecutar.Click += new System.EventHandler(this.cmdExecutar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(297, 200);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 25);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            // 
            // frmSistemas
            // 
            this.AcceptButton = this.cmdExecutar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(384, 237);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lstSistemas);
            this.Controls.Add(this.cmdExecutar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSistemas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValreNia - Sistemas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListBox lstSistemas;
        private System.Windows.Forms.Button cmdExecutar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
