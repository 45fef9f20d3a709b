using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// A private receipt taken with a justification, for the clinic and cash account given.
    /// </summary>
    public class RecebimentoParticularJustificativaDTO
    {
        public Clinica Clinica { get; set; }
        public List<AutorizacaoPagamentoDTO> Autorizacoes { get; set; }
        public ContaFluxo ContaFluxo { get; set; }
        public List<Fluxo> Fluxos { get; set; }
        public string Justificativa { get; set; }
    }
}
