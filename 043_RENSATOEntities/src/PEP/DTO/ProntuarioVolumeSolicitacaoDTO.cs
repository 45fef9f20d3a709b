using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Um volume pedido numa solicitação, com a sua situação nela.
    /// </summary>
    public class ProntuarioVolumeSolicitacaoDTO
    {
        public int Id { get; set; }
        public int IdProntuarioSolicitacao { get; set; }
        public ProntuarioVolumeDTO ProntuarioVolume { get; set; }
        public ProntuarioSolicitacaoVolumeSituacao Situacao { get; set; } = ProntuarioSolicitacaoVolumeSituacao.Solicitado;

        public string SituacaoDescricao => EnumUtils<ProntuarioSolicitacaoVolumeSituacao>.GetDescription(Situacao);

        /// <summary>A coluna de local do envio lê o local atual do volume.</summary>
        public string LocalAtual => ProntuarioVolume?.LocalAtual;
    }
}
