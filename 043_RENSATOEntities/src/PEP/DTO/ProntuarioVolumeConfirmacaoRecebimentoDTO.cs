using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Os volumes de uma solicitação que o solicitante confirma ter recebido.
    /// </summary>
    public class ProntuarioVolumeConfirmacaoRecebimentoDTO
    {
        public int IdProntuarioSolicitacao { get; set; }
        public List<ProntuarioVolumeDTO> Volumes { get; set; }

        public ProntuarioVolumeConfirmacaoRecebimentoDTO()
        {
        }

        public ProntuarioVolumeConfirmacaoRecebimentoDTO(int idProntuarioSolicitacao, List<ProntuarioVolumeDTO> volumes)
        {
            IdProntuarioSolicitacao = idProntuarioSolicitacao;
            Volumes = volumes;
        }
    }
}
