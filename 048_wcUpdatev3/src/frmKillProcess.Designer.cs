namespace wcUpdate.v3
{
    partial class frmKillProcess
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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lstProcessos = new System.Windows.Forms.ListBox();
            this.cmdFechar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(360, 32);
            this.lblMensagem.Text = "Os sistemas abaixo estão em execução e serão fechados para que a atualização seja instalada.";
            // 
            // lstProcessos
            // 
            this.lstProcessos.Location = new System.Drawing.Point(12, 44);
            this.lstProcessos.Name = "lstProcessos";
            this.lstProcessos.Size = new System.Drawing.Size(360, 120);
            this.lstProcessos.TabIndex = 0;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Location = new System.Drawing.Point(186, 174);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(105, 25);
            this.cmdFechar.TabIndex = 1;
            this.cmdFechar.Text = "Fechar sistemas";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(297, 174);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 25);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            // 
            // frmKillProcess
            // 
            this.AcceptButton = this.cmdFechar;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lstProcessos);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKillProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValreNia - Auto Atualizador";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.ListBox lstProcessos;
        private System.Windows.Forms.Button cmdFechar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
