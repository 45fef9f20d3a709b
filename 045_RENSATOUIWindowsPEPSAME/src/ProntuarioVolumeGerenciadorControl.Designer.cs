namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioVolumeGerenciadorControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlManutencaoVolumesProntuario = new DevExpress.XtraTab.XtraTabControl();
            this.tabVolumes = new DevExpress.XtraTab.XtraTabPage();
            this.prontuarioVolumeConsultaControl = new RENSATO.UI.Windows.PEP.SAME.ProntuarioVolumeConsultaControl();
            this.tabSolicitacoes = new DevExpress.XtraTab.XtraTabPage();
            this.tabMovimentacoes = new DevExpress.XtraTab.XtraTabPage();
            this.prontuarioVolumeMovimentacaoControl = new RENSATO.UI.Windows.PEP.SAME.ProntuarioVolumeMovimentacaoControl();
            this.ipTitleControlTitulo = new RENSATO.UI.Windows.Core.Controls.IPTitleControl();
            this.textBoxPesquisaPacienteControl = new RENSATO.UI.Windows.Core.Controls.TextBoxPesquisaPacienteOncoControl();
            this.lblPaciente = new DevExpress.XtraEditors.LabelControl();
            this.prontuarioSolicitacaoConsultaControl = new RENSATO.UI.Windows.PEP.SAME.ProntuarioSolicitacaoConsultaControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlManutencaoVolumesProntuario)).BeginInit();
            this.tabControlManutencaoVolumesProntuario.SuspendLayout();
            this.tabVolumes.SuspendLayout();
            this.tabSolicitacoes.SuspendLayout();
            this.tabMovimentacoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlManutencaoVolumesProntuario
            // 
            this.tabControlManutencaoVolumesProntuario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlManutencaoVolumesProntuario.Location = new System.Drawing.Point(12, 58);
            this.tabControlManutencaoVolumesProntuario.Name = "tabControlManutencaoVolumesProntuario";
            this.tabControlManutencaoVolumesProntuario.SelectedTabPage = this.tabVolumes;
            this.tabControlManutencaoVolumesProntuario.Size = new System.Drawing.Size(608, 393);
            this.tabControlManutencaoVolumesProntuario.TabIndex = 0;
            this.tabControlManutencaoVolumesProntuario.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVolumes,
            this.tabSolicitacoes,
            this.tabMovimentacoes});
            // 
            // tabVolumes
            // 
            this.tabVolumes.Controls.Add(this.prontuarioVolumeConsultaControl);
            this.tabVolumes.Name = "tabVolumes";
            this.tabVolumes.Size = new System.Drawing.Size(602, 365);
            this.tabVolumes.Text = "Volumes";
            // 
            // prontuarioVolumeConsultaControl
            // 
            this.prontuarioVolumeConsultaControl.CarregarDadosAoIniciar = true;
            this.prontuarioVolumeConsultaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioVolumeConsultaControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioVolumeConsultaControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prontuarioVolumeConsultaControl.Name = "prontuarioVolumeConsultaControl";
            this.prontuarioVolumeConsultaControl.PermiteEditar = true;
            this.prontuarioVolumeConsultaControl.PermiteExcluir = true;
            this.prontuarioVolumeConsultaControl.PermiteInserir = true;
            this.prontuarioVolumeConsultaControl.PermiteVisualizarLogs = false;
            this.prontuarioVolumeConsultaControl.Size = new System.Drawing.Size(602, 365);
            this.prontuarioVolumeConsultaControl.TabIndex = 0;
            // 
            // tabSolicitacoes
            // 
            this.tabSolicitacoes.Controls.Add(this.prontuarioSolicitacaoConsultaControl);
            this.tabSolicitacoes.Name = "tabSolicitacoes";
            this.tabSolicitacoes.Size = new System.Drawing.Size(602, 365);
            this.tabSolicitacoes.Text = "Solicitações";
            // 
            // tabMovimentacoes
            // 
            this.tabMovimentacoes.Controls.Add(this.prontuarioVolumeMovimentacaoControl);
            this.tabMovimentacoes.Name = "tabMovimentacoes";
            this.tabMovimentacoes.Size = new System.Drawing.Size(602, 365);
            this.tabMovimentacoes.Text = "Movimentações";
            // 
            // prontuarioVolumeMovimentacaoControl
            // 
            this.prontuarioVolumeMovimentacaoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioVolumeMovimentacaoControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioVolumeMovimentacaoControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioVolumeMovimentacaoControl.Name = "prontuarioVolumeMovimentacaoControl";
            this.prontuarioVolumeMovimentacaoControl.Size = new System.Drawing.Size(602, 365);
            this.prontuarioVolumeMovimentacaoControl.TabIndex = 0;
            // 
            // ipTitleControlTitulo
            // 
            this.ipTitleControlTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipTitleControlTitulo.Location = new System.Drawing.Point(-1, 0);
            this.ipTitleControlTitulo.Name = "ipTitleControlTitulo";
            this.ipTitleControlTitulo.Size = new System.Drawing.Size(638, 29);
            this.ipTitleControlTitulo.TabIndex = 1;
            this.ipTitleControlTitulo.TabStop = false;
            this.ipTitleControlTitulo.Titulo = "Manutenção de Volumes de Prontuário";
            // 
            // textBoxPesquisaPacienteControl
            // 
            this.textBoxPesquisaPacienteControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPesquisaPacienteControl.Appearance.BackColor = System.Drawing.Color.White;
            this.textBoxPesquisaPacienteControl.Appearance.Options.UseBackColor = true;
            this.textBoxPesquisaPacienteControl.ApresentarToolTip = false;
            this.textBoxPesquisaPacienteControl.EsconderBotaoLimpar = false;
            this.textBoxPesquisaPacienteControl.EsconderBotaoPesquisar = false;
            this.textBoxPesquisaPacienteControl.Location = new System.Drawing.Point(56, 34);
            this.textBoxPesquisaPacienteControl.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPesquisaPacienteControl.Name = "textBoxPesquisaPacienteControl";
            this.textBoxPesquisaPacienteControl.Obrigatorio = false;
            this.textBoxPesquisaPacienteControl.PermiteDigitar = false;
            this.textBoxPesquisaPacienteControl.PermiteTextoLivre = false;
            this.textBoxPesquisaPacienteControl.Size = new System.Drawing.Size(559, 20);
            this.textBoxPesquisaPacienteControl.SomenteLeitura = false;
            this.textBoxPesquisaPacienteControl.TabIndex = 2;
            this.textBoxPesquisaPacienteControl.TipoDisparoEventoAlteracao = RENSATO.UI.Windows.Core.Controls.TipoDisparoEventoAlteracaoEnum.AlPerderFoco;
            this.textBoxPesquisaPacienteControl.ValorAlterado += new System.EventHandler(this.textBoxPesquisaPacienteControl_ValorAlterado);
            // 
            // lblPaciente
            // 
            this.lblPaciente.Location = new System.Drawing.Point(10, 38);
            this.lblPaciente.Name = "lblPaciente";
            this.lblPaciente.Size = new System.Drawing.Size(41, 13);
            this.lblPaciente.TabIndex = 3;
            this.lblPaciente.Text = "Paciente";
            // 
            // prontuarioSolicitacaoConsultaControl
            // 
            this.prontuarioSolicitacaoConsultaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prontuarioSolicitacaoConsultaControl.Location = new System.Drawing.Point(0, 0);
            this.prontuarioSolicitacaoConsultaControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioSolicitacaoConsultaControl.Name = "solicitacaoVolumeProntuarioControl1";
            this.prontuarioSolicitacaoConsultaControl.Size = new System.Drawing.Size(602, 365);
            this.prontuarioSolicitacaoConsultaControl.TabIndex = 0;
            // 
            // ProntuarioVolumeGerenciadorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 463);
            this.Controls.Add(this.lblPaciente);
            this.Controls.Add(this.textBoxPesquisaPacienteControl);
            this.Controls.Add(this.ipTitleControlTitulo);
            this.Controls.Add(this.tabControlManutencaoVolumesProntuario);
            this.Name = "ProntuarioVolumeGerenciadorControl";
            this.Text = "Manutenção de Volumes de Prontuário";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlManutencaoVolumesProntuario)).EndInit();
            this.tabControlManutencaoVolumesProntuario.ResumeLayout(false);
            this.tabVolumes.ResumeLayout(false);
            this.tabSolicitacoes.ResumeLayout(false);
            this.tabMovimentacoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControlManutencaoVolumesProntuario;
        private DevExpress.XtraTab.XtraTabPage tabVolumes;
        private DevExpress.XtraTab.XtraTabPage tabSolicitacoes;
        private RENSATO.UI.Windows.Core.Controls.IPTitleControl ipTitleControlTitulo;
        private DevExpress.XtraTab.XtraTabPage tabMovimentacoes;
        private RENSATO.UI.Windows.Core.Controls.TextBoxPesquisaPacienteOncoControl textBoxPesquisaPacienteControl;
        private DevExpress.XtraEditors.LabelControl lblPaciente;
        private ProntuarioVolumeConsultaControl prontuarioVolumeConsultaControl;
        private ProntuarioVolumeMovimentacaoControl prontuarioVolumeMovimentacaoControl;
        private ProntuarioSolicitacaoConsultaControl prontuarioSolicitacaoConsultaControl;
    }
}
