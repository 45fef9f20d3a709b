/*
 * Carries a list of ProntuarioVolumeDTO items that the mediator hands, as the same list reference,
 * to PrescricaoSolicitacaoControl.AdicionarVolumes.
 */
using System.Collections.Generic;
using RENSATO.Entities.Gemed.PEP.DTO;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class AdicionarSolicitacaoVolumeEvent : IMediatorEvent
    {
        public List<ProntuarioVolumeDTO> Volumes { get; }

        public AdicionarSolicitacaoVolumeEvent(List<ProntuarioVolumeDTO> volumes)
        {
            Volumes = volumes;
        }
    }
}
