using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Uma solicitação de volumes do prontuário, como é gravada (situação e observação).
    /// </summary>
    public class ProntuarioSolicitacao
    {
        public int Id { get; set; }
        public ProntuarioSolicitacaoSituacao Situacao { get; set; }
        public string Observacao { get; set; }
    }
}
