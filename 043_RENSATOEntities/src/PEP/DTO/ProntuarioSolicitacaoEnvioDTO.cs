using System.Collections.Generic;
using RENSATO.Entities.Seguranca.Gemed;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// O envio de volumes: de uma solicitação aceita (Solicitacao.Id &gt; 0, UsuarioEnvio nulo: vão
    /// para quem pediu) ou um envio criado pelo arquivo sem pedido (Solicitacao nova, para
    /// UsuarioEnvio).
    /// </summary>
    public class ProntuarioSolicitacaoEnvioDTO
    {
        public ProntuarioSolicitacaoDTO Solicitacao { get; set; }
        public List<ProntuarioVolumeDTO> Volumes { get; set; }
        public Usuario UsuarioEnvio { get; set; }

        public ProntuarioSolicitacaoEnvioDTO()
        {
        }

        public ProntuarioSolicitacaoEnvioDTO(ProntuarioSolicitacaoDTO solicitacao, List<ProntuarioVolumeDTO> volumes, Usuario usuarioEnvio)
        {
            Solicitacao = solicitacao;
            Volumes = volumes;
            UsuarioEnvio = usuarioEnvio;
        }
    }
}
