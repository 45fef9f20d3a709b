/*
 * Query object whose Volumes the mediator sets from
 * PrescricaoSolicitacaoControl.ObterVolumesSolicitados; it stays null until the event is
 * dispatched.
 */
using System.Collections.Generic;
using RENSATO.Entities.Gemed.PEP.DTO;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class ObterVolumesSolicitadosEvent : IMediatorEvent
    {
        public List<ProntuarioVolumeSolicitacaoDTO> Volumes { get; set; }
    }
}
