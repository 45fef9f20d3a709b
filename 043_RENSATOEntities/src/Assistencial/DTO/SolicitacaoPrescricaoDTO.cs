using System.Collections.Generic;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.Entities.Gemed.Assistencial.DTO
{
    /// <summary>
    /// Uma prescrição com as suas solicitações de atendimento.
    /// </summary>
    public class SolicitacaoPrescricaoDTO
    {
        public Prescricao Prescricao { get; set; }
        public List<SolicitacaoAtendimento> SolicitacaoAtendimentos { get; set; }
    }
}
