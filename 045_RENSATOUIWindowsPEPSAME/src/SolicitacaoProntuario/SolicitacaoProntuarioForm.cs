/*
 * Hosts the prontuário request screen, in request mode or, through the two-argument constructor,
 * send mode; the form builds the controls and hands them to a mediator, which it drives by raising
 * events. On load, send mode skips the permission check, shows the origin-location and
 * sending-user fields, and disables the patient and prescription groups until
 * LocalOrigemSelecionado re-enables them. Request mode asks DireitosManager for permission and
 * closes the form when it is denied. The flyout shows a patient's volumes at a given point.
 */
using RENSATO.Entities.Core.Wrappers;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using System;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario
{
    public partial class SolicitacaoProntuarioForm : FormBase
    {
        private readonly Mediator.SolicitacaoProntuarioMediator _mediator;

        public bool IsEnvio { get; }

        public SolicitacaoProntuarioForm(ValreNia.Sistema.Sistema sistema) : base(sistema)
        {
            InitializeComponent();
            IsEnvio = false;

            _mediator = new Mediator.SolicitacaoProntuarioMediator(
                this,
                confirmacaoControl,
                pacienteControl,
                prescricaoControl,
                prescricaoSolicitacaoControl,
                selecionaVolumeControl,
                filtroLocalOrigemControl,
                usuarioEnvioControl);
        }

        /// <summary>
        /// Chains to the first constructor, so the mediator already exists when the send-mode event
        /// is raised here.
        /// </summary>
        public SolicitacaoProntuarioForm(ValreNia.Sistema.Sistema sistema, bool criarEnvio) : this(sistema)
        {
            IsEnvio = criarEnvio;

            ipTitleControl1.Titulo = "Envio de Prontuários";
            groupProntuarioSolicitacao.Text = "Prontuários para envio";
            _mediator.ChamarEvento(new Mediator.Events.AlterarGravacaoParaCriarEnvioEvent());
        }

        private void SolicitacaoProntuarioForm_Load(object sender, EventArgs e)
        {
            var direito = false;

            if(IsEnvio)
            {
                direito = true;
                lciLocalOrigem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciUsuarioEnvio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                groupPaciente.Enabled = false;
                groupPrescricao.Enabled = false;
            }
            else
            {
                // If the check itself fails, the failure is shown and direito stays false, so the
                // form still closes below.
                UI.Core.DireitosManager
                    .Verificar(_Sistema, RENSATO.Core.Util.Processos.PRONTUARIO_CONTROLE_SAME, "cpSolicitarVolumeProntuario")
                    .OnSuccess(result => direito = result.Value)
                    .OnFailure(result => IPMessageBox.Show((IResult)result));
            }

            // Returning after Close skips IniciarControlesEvent, so a user without the right never
            // gets initialised controls.
            if (!direito)
            {
                IPMessageBox.Show("Usuário sem diretiro para acessar as solicitações de prontuário.", IPMessageBoxIcon.Warning);
                Close();
                return;
            }

            _mediator.ChamarEvento(new Mediator.Events.IniciarControlesEvent(_Sistema));
        }

        public void MostrarFlyoutSolicitacaoPanel(Entities.Gemed.Base.Entities.Paciente paciente, System.Drawing.Point posicao)
        {
            selecionaVolumeControl.CarregarVolumes(paciente);
            flyoutVolumePanel.ShowBeakForm(posicao);
        }

        public void EsconderFlyoutSolicitacaoPanel()
        {
            flyoutVolumePanel.HideBeakForm();
        }

        public void LocalOrigemSelecionado()
        {
            this.groupPrescricao.Enabled = true;
            this.groupPaciente.Enabled = true;
        }
    }
}
