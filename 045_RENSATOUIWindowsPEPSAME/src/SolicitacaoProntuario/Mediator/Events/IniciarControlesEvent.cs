/*
 * Carries the Sistema that the mediator passes to the controls' Iniciar methods; two of them
 * receive it only in envio mode.
 */
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class IniciarControlesEvent : IMediatorEvent
    {
        public Sistema Sistema { get; }
        
        public IniciarControlesEvent(Sistema sistema)
        {
            Sistema = sistema;
        }
    }
}
