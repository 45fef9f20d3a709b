using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// A private receipt: the cash-flow entries and the authorizations they pay.
    /// </summary>
    public class RecebimentoParticularAutorizacaoFluxoDTO
    {
        public List<AutorizacaoPagamentoDTO> Autorizacoes { get; set; }
        public List<Fluxo> Fluxos { get; set; }
    }
}
