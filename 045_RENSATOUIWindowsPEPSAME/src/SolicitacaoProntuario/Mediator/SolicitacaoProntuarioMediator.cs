/*
 * Routes event objects to handlers that call into the form and the seven controls held here. The
 * constructor passes this instance to each control through SetMediator, and those controls can
 * then send events through ChamarEvento. Some events trigger actions, such as initialising or
 * clearing controls. Query events, the Obter events and ValidarComponentesEvent, come back with a
 * property filled in, and the sender reads it once ChamarEvento returns. The form's IsEnvio flag
 * decides whether FiltroLocalOrigemControl and UsuarioEnvioControl are initialised, and whether
 * UsuarioEnvioControl is validated.
 */
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator
{
    public class SolicitacaoProntuarioMediator
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; every handler below reads these
        /// fields.
        /// </summary>
        private readonly SolicitacaoProntuarioForm _solicitacaoProntuarioForm;
        private readonly ConfirmacaoControl _confirmacaoControl;
        private readonly PacienteControl _pacienteControl;
        private readonly PrescricaoControl _prescricaoControl;
        private readonly PrescricaoSolicitacaoControl _prescricaoSolicitacaoControl;
        private readonly SelecionaVolumeControl _selecionaVolumeControl;
        private readonly FiltroLocalOrigemControl _filtroLocalOrigemControl;
        private readonly UsuarioEnvioControl _usuarioEnvioControl;

        /// <summary>
        /// A null control argument throws NullReferenceException at its SetMediator call below; the
        /// form argument is dereferenced only later, by the handlers.
        /// </summary>
        public SolicitacaoProntuarioMediator(SolicitacaoProntuarioForm solicitacaoProntuarioForm,
            ConfirmacaoControl confirmacaoControl, PacienteControl pacienteControl, PrescricaoControl prescricaoControl, PrescricaoSolicitacaoControl prescricaoSolicitacaoControl, SelecionaVolumeControl selecionaVolumeControl, FiltroLocalOrigemControl filtroLocalOrigemControl, UsuarioEnvioControl usuarioEnvioControl)
        {
            _solicitacaoProntuarioForm = solicitacaoProntuarioForm;
            _confirmacaoControl = confirmacaoControl;
            _pacienteControl = pacienteControl;
            _prescricaoControl = prescricaoControl;
            _prescricaoSolicitacaoControl = prescricaoSolicitacaoControl;
            _selecionaVolumeControl = selecionaVolumeControl;
            _filtroLocalOrigemControl = filtroLocalOrigemControl;
            _usuarioEnvioControl = usuarioEnvioControl;

            // Runs after all fields are assigned, so every field is already set if a control
            // raises an event while SetMediator is running.
            _confirmacaoControl.SetMediator(this);
            _pacienteControl.SetMediator(this);
            _prescricaoControl.SetMediator(this);
            _prescricaoSolicitacaoControl.SetMediator(this);
            _selecionaVolumeControl.SetMediator(this);
            _filtroLocalOrigemControl.SetMediator(this);
            _usuarioEnvioControl.SetMediator(this);
        }

        /// <summary>
        /// Picks a handler by the event's runtime type. The first matching case wins. An event of
        /// any unlisted type, or null, matches no case and is ignored. Example: passing a new
        /// ObterIsEnvioEvent reaches ObterIsEnvio, which sets IsEnvio on that same instance for the
        /// caller to read.
        /// </summary>
        public void ChamarEvento(IMediatorEvent mediatorEvent)
        {
            switch (mediatorEvent)
            {
                case IniciarControlesEvent iniciarControlesEvent:
                    IniciarControles(iniciarControlesEvent);
                    break;
                case MostrarSelecaoVolumeEvent mostrarSelecaoVolumeEvent:
                    MostrarSelecaoVolume(mostrarSelecaoVolumeEvent);
                    break;
                // These events carry no data, so the discard pattern matches on type alone.
                case EsconderSelecaoVolumeEvent _:
                    EsconderSelecaoVolume();
                    break;
                case AdicionarSolicitacaoVolumeEvent adicionarSolicitacaoVolumeEvent:
                    AdicionarSolicitacaoVolume(adicionarSolicitacaoVolumeEvent);
                    break;
                case ValidarComponentesEvent validarComponentesEvent:
                    ValidarComponentes(validarComponentesEvent);
                    break;
                case ObterVolumesSolicitadosEvent obterVolumesSolicitadosEvent:
                    ObterVolumesSolicitados(obterVolumesSolicitadosEvent);
                    break;
                case LimparTelaEvent _:
                    LimparTela();
                    break;
                case AlterarGravacaoParaCriarEnvioEvent _:
                    AlterarGravacaoParaCriarEnvio();
                    break;
                case ObterIsEnvioEvent obterIsEnvioEvent:
                    ObterIsEnvio(obterIsEnvioEvent);
                    break;
                case SetarLocalOrigemEvent setarLocalOrigemEvent:
                    SetarLocalOrigem(setarLocalOrigemEvent);
                    break;
                case ObterUsuarioEnvioEvent obterUsuarioEnvioEvent:
                    ObterUsuarioEnvio(obterUsuarioEnvioEvent);
                    break;
            }
        }

        private void ObterUsuarioEnvio(ObterUsuarioEnvioEvent obterUsuarioEnvioEvent)
        {
            // The answer is written into the event object itself rather than returned.
            obterUsuarioEnvioEvent.Usuario = _usuarioEnvioControl.UsuarioSelecionado;
        }

        private void SetarLocalOrigem(SetarLocalOrigemEvent setarLocalOrigemEvent)
        {
            // The volume control receives the location before the form is notified, so it is
            // already updated when LocalOrigemSelecionado runs.
            _selecionaVolumeControl.SetarLocalOrigem(setarLocalOrigemEvent.Local);
            _solicitacaoProntuarioForm.LocalOrigemSelecionado();
        }

        private void ObterIsEnvio(ObterIsEnvioEvent obterIsEnvioEvent)
        {
            obterIsEnvioEvent.IsEnvio = _solicitacaoProntuarioForm.IsEnvio;
        }

        /// <summary>
        /// Only ConfirmacaoControl and PrescricaoSolicitacaoControl are changed; the other controls
        /// keep their current state.
        /// </summary>
        private void AlterarGravacaoParaCriarEnvio()
        {
            _confirmacaoControl.AlterarGravacaoParaGerarEnvio();
            _prescricaoSolicitacaoControl.AlterarCamposParaEnvio();
        }

        /// <summary>
        /// PacienteControl, PrescricaoControl, SelecionaVolumeControl, FiltroLocalOrigemControl and
        /// UsuarioEnvioControl are not reset here.
        /// </summary>
        private void LimparTela()
        {
            _prescricaoSolicitacaoControl.Limpar();
            _confirmacaoControl.Limpar();
        }

        private void ObterVolumesSolicitados(ObterVolumesSolicitadosEvent obterVolumesSolicitadosEvent)
        {
            // Overwrites any list the sender had already placed in Volumes.
            obterVolumesSolicitadosEvent.Volumes = _prescricaoSolicitacaoControl.ObterVolumesSolicitados();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so later Validar calls are
        /// skipped. Example: if ConfirmacaoControl.Validar returns false, Valido becomes false and
        /// UsuarioEnvioControl.Validar is never called.
        /// </summary>
        private void ValidarComponentes(ValidarComponentesEvent validarComponentesEvent)
        {
            if (!_prescricaoSolicitacaoControl.Validar())
            {
                validarComponentesEvent.Valido = false;
                return;
            }

            if (!_confirmacaoControl.Validar())
            {
                validarComponentesEvent.Valido = false;
                return;
            }

            // Because && short-circuits, UsuarioEnvioControl.Validar runs only when IsEnvio is
            // true; outside envio mode this check always passes.
            if (_solicitacaoProntuarioForm.IsEnvio && !_usuarioEnvioControl.Validar())
            {
                validarComponentesEvent.Valido = false;
                return;
            }
            
            // Reached only when every check that applied has passed.
            validarComponentesEvent.Valido = true;
        }

        private void AdicionarSolicitacaoVolume(AdicionarSolicitacaoVolumeEvent adicionarSolicitacaoVolumeEvent)
        {
            // Passes on the list exactly as the sender supplied it.
            _prescricaoSolicitacaoControl.AdicionarVolumes(adicionarSolicitacaoVolumeEvent.Volumes);
        }

        private void EsconderSelecaoVolume()
        {
            _solicitacaoProntuarioForm.EsconderFlyoutSolicitacaoPanel();
        }

        private void MostrarSelecaoVolume(MostrarSelecaoVolumeEvent mostrarSelecaoVolumeEvent)
        {
            // The flyout panel itself belongs to the form; this handler only forwards the patient
            // and the point.
            _solicitacaoProntuarioForm.MostrarFlyoutSolicitacaoPanel(mostrarSelecaoVolumeEvent.Paciente, mostrarSelecaoVolumeEvent.Posicao);
        }

        /// <summary>
        /// Every control receives the same Sistema instance, in this order.
        /// </summary>
        private void IniciarControles(IniciarControlesEvent iniciarControlesEvent)
        {
            _confirmacaoControl.Iniciar(iniciarControlesEvent.Sistema);
            _pacienteControl.Iniciar(iniciarControlesEvent.Sistema);
            _prescricaoControl.Iniciar(iniciarControlesEvent.Sistema);
            _prescricaoSolicitacaoControl.Iniciar(iniciarControlesEvent.Sistema);
            _selecionaVolumeControl.Iniciar(iniciarControlesEvent.Sistema);

            // These two controls are initialised only in envio mode. This matches
            // ValidarComponentes, which validates UsuarioEnvioControl only when IsEnvio is true.
            if (_solicitacaoProntuarioForm.IsEnvio)
            {
                _filtroLocalOrigemControl.Iniciar(iniciarControlesEvent.Sistema);
                _usuarioEnvioControl.Iniciar(iniciarControlesEvent.Sistema);
            }
        }
    }
}
