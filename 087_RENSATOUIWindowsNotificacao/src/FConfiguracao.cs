/*
 * A DevExpress Windows Forms window for notification settings. On load it asks the security
 * service whether the current user holds this form's access right; if not, it shows a warning and
 * closes, and if so it opens the general settings view. Each nav-bar link replaces the content of
 * pnlForms with a new user control: SMS, email, general or monitoring. Each link handler starts a
 * worker thread that marshals back to the UI thread with Invoke to build the control, and shows
 * ppProgresso around the start.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraWaitForm;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Notificacao.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Notificacao
{
    public class FConfiguracao : FormBase
    {
        /// <summary>
        /// Each thread field is replaced by a new Thread on every click of its link and is read
        /// only inside that handler.
        /// </summary>
        private Thread _threadSms;
        private Thread _threadGeral;
        private Thread _threadEmail;
        private Thread _threadMonitoramento;

        /// <summary>
        /// Sends a GET with the user id and the right string for this form, and returns true only
        /// when the request has no error and its result deserializes to true. A failed request
        /// yields false.
        /// </summary>
        private bool VerificaPermissao()
        {
            HttpParameter query = new HttpParameter();
            query.Add("idUsuario", _Sistema.Usuario.IdUsuario.ToString());
            query.Add("direito", "RENSATO.UI.Windows.Notificacao.dll|RENSATO.UI.Windows.Notificacao.FConfiguracao");
            HttpClientRequest request = HttpClientTask.CreateRequestSeguranca(_Sistema, "Usuario", "VerificarDireitoUsuario", HttpMethod.GET, query.ToString());
            return !request.HasError && JSONUtil.Deserialize<bool>(request.Result);
        }

        public FConfiguracao(ValreNia.Sistema.Sistema sistema, ValreNia.Sistema.Parametros parametros) : base(sistema)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The SMS, email and general controls each receive this same list object, so all three
        /// share one instance for the form's lifetime.
        /// </summary>
        private List<RENSATO.Entities.Gemed.Base.Entities.NotificacaoConfiguracaoValor> _configuracao = new List<RENSATO.Entities.Gemed.Base.Entities.NotificacaoConfiguracaoValor>();

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void navSMS_LinkClicked(object sender, NavBarLinkEventArgs e)
        {            
            ppProgresso.Visible = true;
            // On the worker thread InvokeRequired is true, so CarregaSms runs on the UI thread;
            // Invoke blocks the worker until the control has been added.
            _threadSms = new Thread(new ThreadStart(() =>
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(CarregaSms));                    
                }                
            }));            
            // A newly constructed thread is in the Unstarted state, so this test passes and Start
            // is called on every click.
            if (_threadSms.ThreadState != ThreadState.Running && _threadSms.ThreadState != ThreadState.Stopped)
            {
                _threadSms.Start();
            }            
            // This runs as soon as Start returns and does not wait for the worker's Invoke to
            // finish.
            ppProgresso.Visible = false;
        }

        private  void CarregaSms()
        {            
            UsrSms usrSms = new UsrSms(this._Sistema,this._configuracao)
            {
                Dock = DockStyle.Fill
            };            
            // A freshly constructed control is not yet in the collection, so Contains is false and
            // the panel is cleared every time. Clear also removes ppProgresso, which the designer
            // placed inside pnlForms.
            if (!pnlForms.Controls.Contains(usrSms))
            {
                pnlForms.Controls.Clear();
            }
            pnlForms.Controls.Add(usrSms);            
        }

        private void navEmail_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ppProgresso.Visible = true;
            _threadEmail = new Thread(new ThreadStart(() =>
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(CarregaEmail));
                }
            }));
            if (_threadEmail.ThreadState != ThreadState.Running && _threadEmail.ThreadState != ThreadState.Stopped)
            {
                _threadEmail.Start();
            }
            ppProgresso.Visible = false;            
        }

        private void CarregaEmail()
        {
            UsrEmail usrEmail = new UsrEmail(this._Sistema, this._configuracao)
            {
                Dock = DockStyle.Fill
            };
            if (!pnlForms.Controls.Contains(usrEmail))
            {
                pnlForms.Controls.Clear();
            }
            pnlForms.Controls.Add(usrEmail);                                    
        }

        private void navOutras_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Shares its loading path with the form's Load handler, which also opens the general
            // view.
            this.CarregaGeraisAsync();
        }

        private void CarregaGeraisAsync()
        {
            ppProgresso.Visible = true;
            _threadGeral = new Thread(new ThreadStart(() =>
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(CarregaGeral));
                }
            }));
            if (_threadGeral.ThreadState != ThreadState.Running && _threadGeral.ThreadState != ThreadState.Stopped)
            {
                _threadGeral.Start();
            }
            ppProgresso.Visible = false;
        }

        private void CarregaGeral()
        {
            UsrOutras usrGeral = new UsrOutras(this._Sistema, this._configuracao)
            {
                Dock = DockStyle.Fill
            };
            if (!pnlForms.Controls.Contains(usrGeral))
            {
                pnlForms.Controls.Clear();
            }
            pnlForms.Controls.Add(usrGeral);                        
        }

        private void CarregaMonitoramento()
        {
            // Unlike the other views, the monitoring control gets only _Sistema and not the shared
            // configuration list.
            UserControls.usrMonitoramento usrMonitoramento = new usrMonitoramento(_Sistema)
            {
                Dock = DockStyle.Fill
            };
            if (!pnlForms.Controls.Contains(usrMonitoramento))
            {
                pnlForms.Controls.Clear();
            }
            pnlForms.Controls.Add(usrMonitoramento);
        }

        private void FConfiguracao_Load(object sender, EventArgs e)
        {
            // The permission check runs once, when the form loads. If it is denied, the warning is
            // shown before Close, so no settings view is ever built.
            if (VerificaPermissao())
            {
                CarregaGeraisAsync();
            }
            else
            {
                MessageBox.Show("Você não possui permissão para acessar as configurações de Notificação. Contate a equipe de suporte.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            
        }

        private void navBarControl1_Click(object sender, EventArgs e)
        {

        }

        private void navMonitoramento_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ppProgresso.Visible = true;
            _threadMonitoramento = new Thread(new ThreadStart(() =>
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(CarregaMonitoramento));
                }
            }));
            // Same flow as the SMS link: a new thread, which is always Unstarted here, marshals
            // CarregaMonitoramento onto the UI thread.
            if (_threadMonitoramento.ThreadState != ThreadState.Running && _threadMonitoramento.ThreadState != ThreadState.Stopped)
            {
                _threadMonitoramento.Start();
            }
            ppProgresso.Visible = false;
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private SimpleButton btnSair;
        private BackstageViewTabItem tabSMS;
        private BackstageViewTabItem tabEmail;
        private BackstageViewTabItem tabOutras;
        private NavBarControl navBarControl1;
        private NavBarGroup navConfig;
        private NavBarItem navSMS;
        private NavBarItem navEmail;
        private NavBarItem navOutras;
        private Panel pnlForms;
        private ProgressPanel ppProgresso;
        private NavBarItem navMonitoramento;
        private NavBarGroup nbgMonitoramento;

        /// <summary>
        /// Disposes the designer component container when called with disposing set to true, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out panel1 filling the form, with panel4 holding a 175-pixel nav bar docked left
        /// and pnlForms filling the rest, above a 44-pixel bottom panel3 for the Sair button. The
        /// Configurações group links SMS, Email and Geral; the Estatísticas group, which starts
        /// active, links Monitoramento. It also wires the click and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FConfiguracao));
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.pnlForms = new Panel();
            this.ppProgresso = new ProgressPanel();
            this.navBarControl1 = new NavBarControl();
            this.nbgMonitoramento = new NavBarGroup();
            this.navMonitoramento = new NavBarItem();
            this.navConfig = new NavBarGroup();
            this.navSMS = new NavBarItem();
            this.navEmail = new NavBarItem();
            this.navOutras = new NavBarItem();
            this.panel3 = new Panel();
            this.btnSair = new SimpleButton();
            this.tabSMS = new BackstageViewTabItem();
            this.tabEmail = new BackstageViewTabItem();
            this.tabOutras = new BackstageViewTabItem();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlForms.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1090, 629);
            this.panel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlForms);
            this.panel4.Controls.Add(this.navBarControl1);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Margin = new Padding(3, 4, 3, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1090, 585);
            this.panel4.TabIndex = 2;
            // 
            // pnlForms
            // 
            this.pnlForms.Controls.Add(this.ppProgresso);
            this.pnlForms.Dock = DockStyle.Fill;
            this.pnlForms.Location = new Point(175, 0);
            this.pnlForms.Margin = new Padding(3, 4, 3, 4);
            this.pnlForms.Name = "pnlForms";
            this.pnlForms.Size = new Size(915, 585);
            this.pnlForms.TabIndex = 1;
            // 
            // ppProgresso
            // 
            this.ppProgresso.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ppProgresso.Appearance.BackColor = Color.Transparent;
            this.ppProgresso.Appearance.Options.UseBackColor = true;
            this.ppProgresso.AppearanceCaption.Font = new Font("Microsoft Sans Serif", 12F);
            this.ppProgresso.AppearanceCaption.Options.UseFont = true;
            this.ppProgresso.AppearanceDescription.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.ppProgresso.AppearanceDescription.Options.UseFont = true;
            this.ppProgresso.Caption = "Aguarde...";
            this.ppProgresso.Description = "Carregando Configurações ...";
            this.ppProgresso.Location = new Point(616, 495);
            this.ppProgresso.LookAndFeel.SkinName = "Office 2013";
            this.ppProgresso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ppProgresso.Margin = new Padding(3, 4, 3, 4);
            this.ppProgresso.Name = "ppProgresso";
            this.ppProgresso.Size = new Size(287, 81);
            this.ppProgresso.TabIndex = 0;
            this.ppProgresso.Visible = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgMonitoramento;
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] {
            this.navConfig,
            this.nbgMonitoramento});
            this.navBarControl1.Items.AddRange(new NavBarItem[] {
            this.navSMS,
            this.navEmail,
            this.navOutras,
            this.navMonitoramento});
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Margin = new Padding(3, 4, 3, 4);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 175;
            this.navBarControl1.Size = new Size(175, 585);
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.Click += new EventHandler(this.navBarControl1_Click);
            // 
            // nbgMonitoramento
            // 
            this.nbgMonitoramento.Caption = "Estatísticas";
            this.nbgMonitoramento.Expanded = true;
            this.nbgMonitoramento.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navMonitoramento)});
            this.nbgMonitoramento.LargeImage = Properties.Resources.statistics_32x32;
            this.nbgMonitoramento.Name = "nbgMonitoramento";
            this.nbgMonitoramento.SmallImage = Properties.Resources.statistics_32x32;
            // 
            // navMonitoramento
            // 
            this.navMonitoramento.Caption = "Monitoramento";
            this.navMonitoramento.LargeImage = Properties.Resources.monitor_32x32;
            this.navMonitoramento.Name = "navMonitoramento";
            this.navMonitoramento.SmallImage = Properties.Resources.monitor_32x32;
            this.navMonitoramento.SmallImageSize = new Size(32, 32);
            this.navMonitoramento.LinkClicked += new NavBarLinkEventHandler(this.navMonitoramento_LinkClicked);
            // 
            // navConfig
            // 
            this.navConfig.Caption = "Configurações";
            this.navConfig.Expanded = true;
            this.navConfig.ItemLinks.AddRange(new NavBarItemLink[] {
            new NavBarItemLink(this.navSMS),
            new NavBarItemLink(this.navEmail),
            new NavBarItemLink(this.navOutras)});
            this.navConfig.LargeImage = Properties.Resources._1391558384_cog;
            this.navConfig.Name = "navConfig";
            // 
            // navSMS
            // 
            this.navSMS.Caption = "SMS";
            this.navSMS.LargeImage = Properties.Resources.contract_32x32;
            this.navSMS.Name = "navSMS";
            this.navSMS.SmallImage = Properties.Resources.contract_32x32;
            this.navSMS.LinkClicked += new NavBarLinkEventHandler(this.navSMS_LinkClicked);
            // 
            // navEmail
            // 
            this.navEmail.Caption = "Email";
            this.navEmail.LargeImage = Properties.Resources.mail_32x32;
            this.navEmail.Name = "navEmail";
            this.navEmail.SmallImage = Properties.Resources.mail_32x32;
            this.navEmail.SmallImageSize = new Size(32, 32);
            this.navEmail.LinkClicked += new NavBarLinkEventHandler(this.navEmail_LinkClicked);
            // 
            // navOutras
            // 
            this.navOutras.Caption = "Geral";
            this.navOutras.LargeImage = Properties.Resources._1391562384_config;
            this.navOutras.Name = "navOutras";
            this.navOutras.SmallImage = Properties.Resources._1391562384_config;
            this.navOutras.SmallImageSize = new Size(32, 32);
            this.navOutras.LinkClicked += new NavBarLinkEventHandler(this.navOutras_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSair);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 585);
            this.panel3.Margin = new Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1090, 44);
            this.panel3.TabIndex = 1;
            // 
            // btnSair
            // 
            this.btnSair.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSair.Image = ((Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new Point(964, 7);
            this.btnSair.Margin = new Padding(3, 4, 3, 4);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(112, 28);
            this.btnSair.TabIndex = 0;
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // tabSMS
            // 
            this.tabSMS.Caption = "SMS";
            this.tabSMS.CaptionHorizontalAlignment = ItemHorizontalAlignment.Center;
            this.tabSMS.CaptionVerticalAlignment = ItemVerticalAlignment.Center;
            this.tabSMS.Glyph = Properties.Resources.contract_32x32;
            this.tabSMS.Name = "tabSMS";
            this.tabSMS.Selected = false;
            // 
            // tabEmail
            // 
            this.tabEmail.Caption = "E-mail";
            this.tabEmail.CaptionHorizontalAlignment = ItemHorizontalAlignment.Center;
            this.tabEmail.CaptionVerticalAlignment = ItemVerticalAlignment.Center;
            this.tabEmail.Glyph = Properties.Resources.mail_32x32;
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Selected = false;
            // 
            // tabOutras
            // 
            this.tabOutras.Caption = "Outras";
            this.tabOutras.CaptionHorizontalAlignment = ItemHorizontalAlignment.Center;
            this.tabOutras.CaptionVerticalAlignment = ItemVerticalAlignment.Center;
            this.tabOutras.Glyph = Properties.Resources._1391558384_cog;
            this.tabOutras.Name = "tabOutras";
            this.tabOutras.Selected = false;
            // 
            // FConfiguracao
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.ClientSize = new Size(1090, 629);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(3, 5, 3, 5);
            this.MinimumSize = new Size(950, 550);
            this.Name = "FConfiguracao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ValreNia - Configurações de Notificação";
            this.Load += new EventHandler(this.FConfiguracao_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlForms.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
