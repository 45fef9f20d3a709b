namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioControleControl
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
            this.ipTitleControlTitulo = new RENSATO.UI.Windows.Core.Controls.IPTitleControl();
            this.tabControlSolicitacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tabMinhasSolicitacoes = new DevExpress.XtraTab.XtraTabPage();
            this.prontuarioSolicitacaoUsuarioControl = new ProntuarioSolicitacaoUsuarioControl();
            this.tabSolicitacoes = new DevExpress.XtraTab.XtraTabPage();
            this.prontuarioSolicitacaoGerenciamentoControl = new ProntuarioSolicitacaoGerenciamentoControl();
            this.tabDevolucoes = new DevExpress.XtraTab.XtraTabPage();
            this.prontuarioVolumeDevolucaoConsultaControl = new ProntuarioVolumeDevolucaoConsultaControl();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSolicitacoes)).BeginInit();
            this.tabControlSolicitacoes.SuspendLayout();
            this.tabMinhasSolicitacoes.SuspendLayout();
            this.tabSolicitacoes.SuspendLayout();
            this.tabDevolucoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // ipTitleControlTitulo
            // 
            this.ipTitleControlTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipTitleControlTitulo.Location = new System.Drawing.Point(-3, 0);
            this.ipTitleControlTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.ipTitleControlTitulo.Name = "ipTitleControlTitulo";
            this.ipTitleControlTitulo.Size = new System.Drawing.Size(1257, 29);
            this.ipTitleControlTitulo.TabIndex = 0;
            this.ipTitleControlTitulo.Titulo = "Controle de Prontuários";
            // 
            // tabControlSolicitacoes
            // 
            this.tabControlSolicitacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSolicitacoes.Location = new System.Drawing.Point(3, 35);
            this.tabControlSolicitacoes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlSolicitacoes.Name = "tabControlSolicitacoes";
            this.tabControlSolicitacoes.SelectedTabPage = this.tabMinhasSolicitacoes;
            this.tabControlSolicitacoes.Size = new System.Drawing.Size(1248, 621);
            this.tabControlSolicitacoes.TabIndex = 2;
            this.tabControlSolicitacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMinhasSolicitacoes,
            this.tabSolicitacoes,
            this.tabDevolucoes});
            this.tabControlSolicitacoes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlSolicitacoes_SelectedPageChanged);
            // 
            // tabMinhasSolicitacoes
            // 
            this.tabMinhasSolicitacoes.Controls.Add(this.prontuarioSolicitacaoUsuarioControl);
            this.tabMinhasSolicitacoes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMinhasSolicitacoes.Name = "tabMinhasSolicitacoes";
            this.tabMinhasSolicitacoes.PageVisible = false;
            this.tabMinhasSolicitacoes.Size = new System.Drawing.Size(1242, 593);
            this.tabMinhasSolicitacoes.Text = "Minhas Solicitações";
            // 
            // prontuarioSolicitacaoUsuarioControl
            // 
            this.prontuarioSolicitacaoUsuarioControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioSolicitacaoUsuarioControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioSolicitacaoUsuarioControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioSolicitacaoUsuarioControl.Name = "prontuarioSolicitacaoUsuarioControl";
            this.prontuarioSolicitacaoUsuarioControl.Size = new System.Drawing.Size(1242, 593);
            this.prontuarioSolicitacaoUsuarioControl.TabIndex = 0;
            // 
            // tabSolicitacoes
            // 
            this.tabSolicitacoes.Controls.Add(this.prontuarioSolicitacaoGerenciamentoControl);
            this.tabSolicitacoes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabSolicitacoes.Name = "tabSolicitacoes";
            this.tabSolicitacoes.PageVisible = false;
            this.tabSolicitacoes.Size = new System.Drawing.Size(1242, 593);
            this.tabSolicitacoes.Text = "Solicitações";
            // 
            // prontuarioSolicitacaoGerenciamentoControl
            // 
            this.prontuarioSolicitacaoGerenciamentoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioSolicitacaoGerenciamentoControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioSolicitacaoGerenciamentoControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioSolicitacaoGerenciamentoControl.Name = "prontuarioSolicitacaoGerenciamentoControl";
            this.prontuarioSolicitacaoGerenciamentoControl.Size = new System.Drawing.Size(1242, 593);
            this.prontuarioSolicitacaoGerenciamentoControl.TabIndex = 0;
            // 
            // tabDevolucoes
            // 
            this.tabDevolucoes.Controls.Add(this.prontuarioVolumeDevolucaoConsultaControl);
            this.tabDevolucoes.Name = "tabDevolucoes";
            this.tabDevolucoes.PageVisible = false;
            this.tabDevolucoes.Size = new System.Drawing.Size(1242, 593);
            this.tabDevolucoes.Text = "Devoluções";
            // 
            // prontuarioVolumeDevolucaoConsultaControl
            // 
            this.prontuarioVolumeDevolucaoConsultaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioVolumeDevolucaoConsultaControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioVolumeDevolucaoConsultaControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioVolumeDevolucaoConsultaControl.MinimumSize = new System.Drawing.Size(580, 352);
            this.prontuarioVolumeDevolucaoConsultaControl.Name = "prontuarioVolumeDevolucaoConsultaControl";
            this.prontuarioVolumeDevolucaoConsultaControl.Size = new System.Drawing.Size(1242, 593);
            this.prontuarioVolumeDevolucaoConsultaControl.TabIndex = 0;
            // 
            // ProntuarioControleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlSolicitacoes);
            this.Controls.Add(this.ipTitleControlTitulo);
            this.Name = "ProntuarioControleControl";
            this.Size = new System.Drawing.Size(1254, 658);
            this.Load += new System.EventHandler(this.ProntuarioControleControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSolicitacoes)).EndInit();
            this.tabControlSolicitacoes.ResumeLayout(false);
            this.tabMinhasSolicitacoes.ResumeLayout(false);
            this.tabSolicitacoes.ResumeLayout(false);
            this.tabDevolucoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENSATO.UI.Windows.Core.Controls.IPTitleControl ipTitleControlTitulo;
        private DevExpress.XtraTab.XtraTabControl tabControlSolicitacoes;
        private DevExpress.XtraTab.XtraTabPage tabMinhasSolicitacoes;
        private DevExpress.XtraTab.XtraTabPage tabSolicitacoes;
        private ProntuarioSolicitacaoUsuarioControl prontuarioSolicitacaoUsuarioControl;
        private ProntuarioSolicitacaoGerenciamentoControl prontuarioSolicitacaoGerenciamentoControl;
        private DevExpress.XtraTab.XtraTabPage tabDevolucoes;
        private ProntuarioVolumeDevolucaoConsultaControl prontuarioVolumeDevolucaoConsultaControl;
    }
}
