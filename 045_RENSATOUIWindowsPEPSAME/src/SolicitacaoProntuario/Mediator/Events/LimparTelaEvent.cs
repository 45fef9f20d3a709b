/*
 * Event with no data; the mediator responds by calling Limpar on two controls.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class LimparTelaEvent : IMediatorEvent
    {
    }
}
