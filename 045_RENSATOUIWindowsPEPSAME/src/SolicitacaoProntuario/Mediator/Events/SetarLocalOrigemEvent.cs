/*
 * Carries a LocalArmazenamentoProntuarioDTO that the mediator passes to
 * SelecionaVolumeControl.SetarLocalOrigem before calling the form's LocalOrigemSelecionado.
 */
using RENSATO.Entities.Gemed.PEP.DTO;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class SetarLocalOrigemEvent : IMediatorEvent
    {
        public LocalArmazenamentoProntuarioDTO Local { get; }

        public SetarLocalOrigemEvent(LocalArmazenamentoProntuarioDTO local)
        {
            Local = local;
        }
    }
}
