namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario
{
    partial class SolicitacaoProntuarioForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.usuarioEnvioControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.UsuarioEnvioControl();
            this.filtroLocalOrigemControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.FiltroLocalOrigemControl();
            this.confirmacaoControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.ConfirmacaoControl();
            this.prescricaoSolicitacaoControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.PrescricaoSolicitacaoControl();
            this.prescricaoControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.PrescricaoControl();
            this.pacienteControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.PacienteControl();
            this.ipTitleControl1 = new RENSATO.UI.Windows.Core.Controls.IPTitleControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPaciente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPrescricao = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupProntuarioSolicitacao = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLocalOrigem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsuarioEnvio = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutVolumePanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.selecionaVolumeControl = new RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls.SelecionaVolumeControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPaciente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProntuarioSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLocalOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuarioEnvio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutVolumePanel)).BeginInit();
            this.flyoutVolumePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.usuarioEnvioControl);
            this.layoutControl1.Controls.Add(this.filtroLocalOrigemControl);
            this.layoutControl1.Controls.Add(this.confirmacaoControl);
            this.layoutControl1.Controls.Add(this.prescricaoSolicitacaoControl);
            this.layoutControl1.Controls.Add(this.prescricaoControl);
            this.layoutControl1.Controls.Add(this.pacienteControl);
            this.layoutControl1.Controls.Add(this.ipTitleControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(847, 429, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1092, 578);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // usuarioEnvioControl
            // 
            this.usuarioEnvioControl.Location = new System.Drawing.Point(598, 426);
            this.usuarioEnvioControl.Margin = new System.Windows.Forms.Padding(2);
            this.usuarioEnvioControl.Name = "usuarioEnvioControl";
            this.usuarioEnvioControl.Size = new System.Drawing.Size(488, 20);
            this.usuarioEnvioControl.TabIndex = 15;
            // 
            // filtroLocalOrigemControl
            // 
            this.filtroLocalOrigemControl.Location = new System.Drawing.Point(6, 63);
            this.filtroLocalOrigemControl.Margin = new System.Windows.Forms.Padding(2);
            this.filtroLocalOrigemControl.Name = "filtroLocalOrigemControl";
            this.filtroLocalOrigemControl.Size = new System.Drawing.Size(588, 25);
            this.filtroLocalOrigemControl.TabIndex = 14;
            // 
            // confirmacaoControl
            // 
            this.confirmacaoControl.Location = new System.Drawing.Point(598, 450);
            this.confirmacaoControl.Margin = new System.Windows.Forms.Padding(2);
            this.confirmacaoControl.Name = "confirmacaoControl";
            this.confirmacaoControl.Size = new System.Drawing.Size(488, 122);
            this.confirmacaoControl.TabIndex = 13;
            // 
            // prescricaoSolicitacaoControl
            // 
            this.prescricaoSolicitacaoControl.Location = new System.Drawing.Point(603, 70);
            this.prescricaoSolicitacaoControl.Margin = new System.Windows.Forms.Padding(2);
            this.prescricaoSolicitacaoControl.Name = "prescricaoSolicitacaoControl";
            this.prescricaoSolicitacaoControl.Size = new System.Drawing.Size(478, 331);
            this.prescricaoSolicitacaoControl.TabIndex = 12;
            // 
            // prescricaoControl
            // 
            this.prescricaoControl.Location = new System.Drawing.Point(11, 169);
            this.prescricaoControl.Margin = new System.Windows.Forms.Padding(2);
            this.prescricaoControl.Name = "prescricaoControl";
            this.prescricaoControl.Size = new System.Drawing.Size(578, 398);
            this.prescricaoControl.TabIndex = 11;
            // 
            // pacienteControl
            // 
            this.pacienteControl.Location = new System.Drawing.Point(9, 113);
            this.pacienteControl.Margin = new System.Windows.Forms.Padding(2);
            this.pacienteControl.Name = "pacienteControl";
            this.pacienteControl.Size = new System.Drawing.Size(582, 26);
            this.pacienteControl.TabIndex = 10;
            // 
            // ipTitleControl1
            // 
            this.ipTitleControl1.Location = new System.Drawing.Point(6, 6);
            this.ipTitleControl1.Name = "ipTitleControl1";
            this.ipTitleControl1.Size = new System.Drawing.Size(1080, 37);
            this.ipTitleControl1.TabIndex = 4;
            this.ipTitleControl1.Titulo = "Solicitação de Prontuários";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPaciente,
            this.groupPrescricao,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.groupProntuarioSolicitacao,
            this.lciLocalOrigem,
            this.lciUsuarioEnvio});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1092, 578);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupPaciente
            // 
            this.groupPaciente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupPaciente.Location = new System.Drawing.Point(0, 86);
            this.groupPaciente.Name = "groupPaciente";
            this.groupPaciente.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPaciente.Size = new System.Drawing.Size(592, 54);
            this.groupPaciente.Text = "Paciente";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pacienteControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(86, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(586, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupPrescricao
            // 
            this.groupPrescricao.CustomizationFormText = "Prescrições";
            this.groupPrescricao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupPrescricao.Location = new System.Drawing.Point(0, 140);
            this.groupPrescricao.Name = "groupPrescricao";
            this.groupPrescricao.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupPrescricao.Size = new System.Drawing.Size(592, 430);
            this.groupPrescricao.Text = "Prescrições:";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.prescricaoControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(582, 402);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ipTitleControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 41);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1084, 41);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.confirmacaoControl;
            this.layoutControlItem5.Location = new System.Drawing.Point(592, 444);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 126);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(379, 126);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(492, 126);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // groupProntuarioSolicitacao
            // 
            this.groupProntuarioSolicitacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.groupProntuarioSolicitacao.Location = new System.Drawing.Point(592, 41);
            this.groupProntuarioSolicitacao.Name = "groupProntuarioSolicitacao";
            this.groupProntuarioSolicitacao.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupProntuarioSolicitacao.Size = new System.Drawing.Size(492, 363);
            this.groupProntuarioSolicitacao.Text = "Prontuários para Solicitação";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.prescricaoSolicitacaoControl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(482, 335);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciLocalOrigem
            // 
            this.lciLocalOrigem.Control = this.filtroLocalOrigemControl;
            this.lciLocalOrigem.Location = new System.Drawing.Point(0, 41);
            this.lciLocalOrigem.MaxSize = new System.Drawing.Size(0, 45);
            this.lciLocalOrigem.MinSize = new System.Drawing.Size(202, 45);
            this.lciLocalOrigem.Name = "lciLocalOrigem";
            this.lciLocalOrigem.Size = new System.Drawing.Size(592, 45);
            this.lciLocalOrigem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLocalOrigem.Text = "Local de Origem dos Volumes:";
            this.lciLocalOrigem.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciLocalOrigem.TextSize = new System.Drawing.Size(142, 13);
            this.lciLocalOrigem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUsuarioEnvio
            // 
            this.lciUsuarioEnvio.Control = this.usuarioEnvioControl;
            this.lciUsuarioEnvio.Location = new System.Drawing.Point(592, 404);
            this.lciUsuarioEnvio.Name = "lciUsuarioEnvio";
            this.lciUsuarioEnvio.Size = new System.Drawing.Size(492, 40);
            this.lciUsuarioEnvio.Text = "Usuário para Envio:";
            this.lciUsuarioEnvio.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciUsuarioEnvio.TextSize = new System.Drawing.Size(142, 13);
            this.lciUsuarioEnvio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // flyoutVolumePanel
            // 
            this.flyoutVolumePanel.Controls.Add(this.flyoutPanelControl1);
            this.flyoutVolumePanel.Location = new System.Drawing.Point(1096, 6);
            this.flyoutVolumePanel.Name = "flyoutVolumePanel";
            this.flyoutVolumePanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.flyoutVolumePanel.Size = new System.Drawing.Size(307, 211);
            this.flyoutVolumePanel.TabIndex = 1;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.selecionaVolumeControl);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutVolumePanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(307, 211);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // selecionaVolumeControl
            // 
            this.selecionaVolumeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecionaVolumeControl.Location = new System.Drawing.Point(2, 2);
            this.selecionaVolumeControl.Margin = new System.Windows.Forms.Padding(2);
            this.selecionaVolumeControl.Name = "selecionaVolumeControl";
            this.selecionaVolumeControl.Size = new System.Drawing.Size(303, 207);
            this.selecionaVolumeControl.TabIndex = 0;
            // 
            // SolicitacaoProntuarioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 578);
            this.Controls.Add(this.flyoutVolumePanel);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SolicitacaoProntuarioForm";
            this.Text = "Solicitação de Prontuários";
            this.Load += new System.EventHandler(this.SolicitacaoProntuarioForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPaciente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupProntuarioSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLocalOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuarioEnvio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutVolumePanel)).EndInit();
            this.flyoutVolumePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Core.Controls.IPTitleControl ipTitleControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupPaciente;
        private DevExpress.XtraLayout.LayoutControlGroup groupPrescricao;
        private Controls.PacienteControl pacienteControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Controls.PrescricaoControl prescricaoControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Controls.ConfirmacaoControl confirmacaoControl;
        private Controls.PrescricaoSolicitacaoControl prescricaoSolicitacaoControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup groupProntuarioSolicitacao;
        private DevExpress.Utils.FlyoutPanel flyoutVolumePanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private Controls.SelecionaVolumeControl selecionaVolumeControl;
        private Controls.FiltroLocalOrigemControl filtroLocalOrigemControl;
        private DevExpress.XtraLayout.LayoutControlItem lciLocalOrigem;
        private Controls.UsuarioEnvioControl usuarioEnvioControl;
        private DevExpress.XtraLayout.LayoutControlItem lciUsuarioEnvio;
    }
}
