/*
 * Query object: once the mediator has handled it, Valido is true only if every applicable control
 * validated.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class ValidarComponentesEvent : IMediatorEvent
    {
        public bool Valido { get; set; }
    }
}
