/*
 * Event with no data; the mediator responds by calling EsconderFlyoutSolicitacaoPanel on the form.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class EsconderSelecaoVolumeEvent : IMediatorEvent
    {
    }
}
