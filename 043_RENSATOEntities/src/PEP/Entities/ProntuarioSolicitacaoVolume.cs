using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Um volume dentro de uma solicitação, como é gravado (a situação do volume nela).
    /// </summary>
    public class ProntuarioSolicitacaoVolume
    {
        public int Id { get; set; }
        public int IdProntuarioSolicitacao { get; set; }
        public int IdProntuarioVolume { get; set; }
        public ProntuarioSolicitacaoVolumeSituacao Situacao { get; set; }
    }
}
