/*
 * Query object: the mediator writes the form's IsEnvio into IsEnvio, and the sender reads it
 * afterwards.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class ObterIsEnvioEvent : IMediatorEvent
    {
        public bool IsEnvio { get; set; }
    }
}
