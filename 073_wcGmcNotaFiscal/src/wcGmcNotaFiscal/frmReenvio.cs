/*
 * Dialog that shows an electronic service invoice's RPS number and competence date and lets the
 * user resend it by e-mail. The constructor builds the controls, keeps the Sistema object and
 * fills the fields from the invoice. The Reenviar toolbar button checks the typed address with
 * MailAddress, then posts the serialized invoice, carrying that address, to the
 * Email/EnviarEmailNFSe endpoint. A successful post sets DialogResult to OK; Cancelar closes the
 * form.
 */
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace wcGmcNotaFiscal
{
    public class frmReenvio : Inherited_Form
    {
        private NotaFiscalServicoEletronica Nfse;
        private GridContainer gridContainerAll;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblNumeroNF;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.ComponentModel.IContainer components = null;

        public frmReenvio(ValreNia.Sistema.Sistema pSis,
            NotaFiscalServicoEletronica nfse)
        {
            InitializeComponent();
            cSis = pSis;
            // Set after InitializeComponent, which assigns its own title and a Selecionar caption
            // that would otherwise remain.
            Text = "Reenviar NFS-e por e-mail";
            gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Reenviar";
            TratarInterface(nfse);
        }

        public void TratarInterface(NotaFiscalServicoEletronica nfse)
        {
            if (nfse != null)
            {
                Nfse = nfse;

                lblNumeroNF.Text = nfse.IdentificacaoRps.Numero;
                // Shows only the date part, in the current culture's short format.
                lblDataEmissao.Text = Convert.ToDateTime(nfse.DataCompetencia).ToShortDateString();

                // A null address becomes an empty box, which ValidaEmail then rejects.
                txtEmail.Text = nfse.NotaFiscal.Email != null ? nfse.NotaFiscal.Email : string.Empty;
            }
        }

        // Reenviar Email
        private void gridContainerAll_ToolbarConsultaItemSelecionarClick(object sender, ToolBarConsultaSelectedRow e)
        {
            if (ValidaEmail())
            {
                try
                {
                    // Nothing is sent when no invoice reached TratarInterface.
                    if (Nfse != null) EnviarPorEmail(txtEmail.Text, Nfse);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // Rethrows with the invoice id so the failing invoice can be identified.
                    throw new Exception("Erro ao enviar a Nota Fiscal de Serviço Eletrônica. Contate a Equipe de Suporte. IdNFiscal: " + Nfse.IdNFSe, ex);
                }
            }
        }

        public bool ValidaEmail()
        {
            bool _valido = false;

            try
            {
                // MailAddress throws for an empty or malformed address; the catch warns the user
                // and returns false.
                var test = new MailAddress(txtEmail.Text);
                if (test != null)
                    _valido = true;

            }
            catch (Exception)
            {
                MessageBox.Show("O E-mail informado é inválido. Digite um e-mail válido.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _valido = false;
            }

            return _valido;
        }

        public void EnviarPorEmail(String email, NotaFiscalServicoEletronica nfse)
        {
            // Writes the new address onto the passed invoice itself, so it stays there after the
            // call.
            nfse.NotaFiscal.Email = email;

            var req = HttpClientTask.CreateRequest(cSis, "Email", "EnviarEmailNFSe", HttpMethod.POST, JSONUtil.Serialize(nfse));

            // On error only a message is shown and DialogResult is left unset.
            if (req.HasError)
                MessageBox.Show("Ocorreu um erro ao tentar enviar o email. Entre em contato com o suporte.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MessageBox.Show("E-mail enviado com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // When the form was opened with ShowDialog, this closes it and reports success to
                // the caller.
                DialogResult = DialogResult.OK;
            }

        }

        // Cancelar
        private void gridContainerAll_ToolbarConsultaItemCancelarClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReenvio));
            gridContainerAll = new GridContainer();
            lblDataEmissao = new System.Windows.Forms.Label();
            lblNumeroNF = new System.Windows.Forms.Label();
            txtEmail = new System.Windows.Forms.TextBox();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblAtencao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)Err).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.BarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.CabecalhoPainel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.ContainerPanel).BeginInit();
            gridContainerAll.ContainerPanel.SuspendLayout();
            gridContainerAll.SuspendLayout();
            SuspendLayout();
            // 
            // gridContainerAll
            // 
            gridContainerAll.BarManager.AllowCustomization = false;
            gridContainerAll.BarManager.AllowQuickCustomization = false;
            gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
            gridContainerAll.BarManager.Form = gridContainerAll;
            gridContainerAll.BarManager.MaxItemId = 24;
            gridContainerAll.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            gridContainerAll.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            gridContainerAll.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            gridContainerAll.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridContainerAll.Cabecalho.AutoEllipsis = true;
            gridContainerAll.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            gridContainerAll.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            gridContainerAll.Cabecalho.Location = new System.Drawing.Point(2, 2);
            gridContainerAll.Cabecalho.Name = "lblCabecalho";
            gridContainerAll.Cabecalho.Size = new System.Drawing.Size(476, 25);
            gridContainerAll.Cabecalho.TabIndex = 0;
            gridContainerAll.Cabecalho.Text = "Reenvio de NFS-e por e-mail";
            gridContainerAll.CabecalhoPainel.Controls.Add(gridContainerAll.Cabecalho);
            gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
            gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(480, 29);
            gridContainerAll.CabecalhoPainel.TabIndex = 0;
            gridContainerAll.CampoChave = "";
            gridContainerAll.ContainerPanel.Controls.Add(lblDataEmissao);
            gridContainerAll.ContainerPanel.Controls.Add(lblNumeroNF);
            gridContainerAll.ContainerPanel.Controls.Add(txtEmail);
            gridContainerAll.ContainerPanel.Controls.Add(labelControl4);
            gridContainerAll.ContainerPanel.Controls.Add(labelControl2);
            gridContainerAll.ContainerPanel.Controls.Add(labelControl3);
            gridContainerAll.ContainerPanel.Controls.Add(lblAtencao);
            gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            gridContainerAll.ContainerPanel.Name = "ContainerPanel";
            gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(480, 146);
            gridContainerAll.ContainerPanel.TabIndex = 1;
            gridContainerAll.DataSource = null;
            gridContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            gridContainerAll.ExcluidosAtivo = "A";
            gridContainerAll.ExcluidosAutoFiltrar = false;
            gridContainerAll.ExcluidosCampo = "Status";
            gridContainerAll.ExcluidosInativo = "I";
            gridContainerAll.GerarClickConsultaEditarMesmoSemRowSelected = true;
            gridContainerAll.Location = new System.Drawing.Point(0, 0);
            gridContainerAll.Name = "gridContainerAll";
            gridContainerAll.NomeProcesso = null;
            gridContainerAll.Sistema = null;
            gridContainerAll.Size = new System.Drawing.Size(480, 204);
            gridContainerAll.TabIndex = 1;
            gridContainerAll.ToolbarConsulta.BarName = "GridControlsConsulta";
            gridContainerAll.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            gridContainerAll.ToolbarConsulta.DockCol = 0;
            gridContainerAll.ToolbarConsulta.DockRow = 0;
            gridContainerAll.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            gridContainerAll.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            gridContainerAll.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            gridContainerAll.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            gridContainerAll.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            gridContainerAll.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            gridContainerAll.ToolbarConsultaItemCancelarCaption = "Cancelar";
            gridContainerAll.ToolbarConsultaItemCancelarEnabled = true;
            gridContainerAll.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemEditarCaption = "Editar";
            gridContainerAll.ToolbarConsultaItemEditarEnabled = true;
            gridContainerAll.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemExcluirCaption = "Excluir";
            gridContainerAll.ToolbarConsultaItemExcluirEnabled = true;
            gridContainerAll.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            gridContainerAll.ToolbarConsultaItemFecharCaption = "Fechar";
            gridContainerAll.ToolbarConsultaItemFecharEnabled = true;
            gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemNovoCaption = "Novo";
            gridContainerAll.ToolbarConsultaItemNovoEnabled = true;
            gridContainerAll.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemOpcoesCaption = "Opções";
            gridContainerAll.ToolbarConsultaItemOpcoesEnabled = true;
            gridContainerAll.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            gridContainerAll.ToolbarConsultaItemRestaurarEnabled = true;
            gridContainerAll.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarConsultaItemSalvarCaption = "Salvar";
            gridContainerAll.ToolbarConsultaItemSalvarEnabled = true;
            gridContainerAll.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            gridContainerAll.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            gridContainerAll.ToolbarConsultaItemSelecionarEnabled = true;
            gridContainerAll.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.SelecionarCancelar;
            gridContainerAll.ToolbarEdicao.BarName = "Custom 3";
            gridContainerAll.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            gridContainerAll.ToolbarEdicao.DockCol = 0;
            gridContainerAll.ToolbarEdicao.DockRow = 1;
            gridContainerAll.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            gridContainerAll.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            gridContainerAll.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            gridContainerAll.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            gridContainerAll.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            gridContainerAll.ToolbarEdicao.Text = "Custom 3";
            gridContainerAll.ToolbarEdicao.Visible = false;
            gridContainerAll.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            gridContainerAll.ToolbarEdicaoItemCancelarEnabled = true;
            gridContainerAll.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            gridContainerAll.ToolbarEdicaoItemConfirmarEnabled = true;
            gridContainerAll.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemEditarCaption = "Editar";
            gridContainerAll.ToolbarEdicaoItemEditarEnabled = true;
            gridContainerAll.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemExcluirCaption = "Excluir";
            gridContainerAll.ToolbarEdicaoItemExcluirEnabled = true;
            gridContainerAll.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemNovoCaption = "Novo";
            gridContainerAll.ToolbarEdicaoItemNovoEnabled = true;
            gridContainerAll.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarEdicaoItemSalvarCaption = "Salvar";
            gridContainerAll.ToolbarEdicaoItemSalvarEnabled = true;
            gridContainerAll.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolBarManagerDesativarCaptions = false;
            gridContainerAll.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            gridContainerAll.ToolbarOpcoesFiltrarEnabled = true;
            gridContainerAll.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            gridContainerAll.ToolbarOpcoesMostrarExcluidosEnabled = true;
            gridContainerAll.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            gridContainerAll.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            gridContainerAll.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            gridContainerAll.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            gridContainerAll.ToolbarConsultaItemSelecionarClick += new GridContainer.ToolbarConsultaItemSelecionarClickEventHandler(gridContainerAll_ToolbarConsultaItemSelecionarClick);
            gridContainerAll.ToolbarConsultaItemCancelarClick += new GridContainer.ToolbarConsultaItemCancelarClickEventHandler(gridContainerAll_ToolbarConsultaItemCancelarClick);
            // 
            // lblDataEmissao
            // 
            lblDataEmissao.AutoSize = true;
            lblDataEmissao.Location = new System.Drawing.Point(98, 78);
            lblDataEmissao.Name = "lblDataEmissao";
            lblDataEmissao.Size = new System.Drawing.Size(0, 13);
            lblDataEmissao.TabIndex = 8;
            // 
            // lblNumeroNF
            // 
            lblNumeroNF.AutoSize = true;
            lblNumeroNF.Location = new System.Drawing.Point(97, 59);
            lblNumeroNF.Name = "lblNumeroNF";
            lblNumeroNF.Size = new System.Drawing.Size(0, 13);
            lblNumeroNF.TabIndex = 7;
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(51, 113);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(395, 20);
            txtEmail.TabIndex = 6;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(17, 116);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(28, 13);
            labelControl4.TabIndex = 5;
            labelControl4.Text = "Email:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(9, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(82, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Número da Nota:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(9, 78);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(83, 13);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "Data de Emissão:";
            // 
            // lblAtencao
            // 
            lblAtencao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblAtencao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAtencao.Location = new System.Drawing.Point(12, 6);
            lblAtencao.Name = "lblAtencao";
            lblAtencao.Size = new System.Drawing.Size(461, 39);
            lblAtencao.TabIndex = 1;
            lblAtencao.Text = resources.GetString("lblAtencao.Text");
            // 
            // frmReenvio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(480, 204);
            Controls.Add(gridContainerAll);
            Name = "frmReenvio";
            Text = "Renviar NFS-e por Email";
            ((System.ComponentModel.ISupportInitialize)Err).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.BarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.CabecalhoPainel).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridContainerAll.ContainerPanel).EndInit();
            gridContainerAll.ContainerPanel.ResumeLayout(false);
            gridContainerAll.ContainerPanel.PerformLayout();
            gridContainerAll.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
