using RENSATO.Entities.Seguranca.Base;

namespace RENSATO.Entities.Gemed.Assistencial.DTO
{
    /// <summary>
    /// A transferência ou o cancelamento de uma solicitação, com a justificativa e o usuário.
    /// </summary>
    public class JustificativaSolicitacaoAtendimento
    {
        public string Justificativa { get; set; }
        public SolicitacaoAtendimento SolicitacaoAtendimento { get; set; }
        public Usuario Usuario { get; set; }
    }
}
