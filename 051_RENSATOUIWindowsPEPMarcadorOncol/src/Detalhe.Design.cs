/*
 * Lays out the marker dialog: description box, Ativo check, pathology label, and Salvar/Cancelar
 * buttons whose Click events run the handlers in the Detalhe code file.
 */
namespace RENSATO.UI.Windows.PEP.MarcadorOncologico
{
    partial class Detalhe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.lblPatologias = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvar = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar();
            this.btnCancelar = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnCancelar();
            this.SuspendLayout();
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 15);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(360, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(12, 62);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Text = "Ativo";
            this.chkAtivo.TabIndex = 1;
            // 
            // lblPatologias
            // 
            this.lblPatologias.Location = new System.Drawing.Point(12, 92);
            this.lblPatologias.Name = "lblPatologias";
            this.lblPatologias.Text = "Patologias:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(188, 122);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(89, 23);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(283, 122);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(89, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // Detalhe
            // 
            this.ClientSize = new System.Drawing.Size(384, 157);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.lblPatologias);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "Detalhe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Marcador Oncológico";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.LabelControl lblPatologias;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar btnSalvar;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnCancelar btnCancelar;
    }
}
