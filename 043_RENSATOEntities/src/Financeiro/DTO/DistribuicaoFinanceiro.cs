using RENSATO.Entities.Base.Entities;
using RENSATO.Entities.Base.Enums;
using RENSATO.Entities.Financeiro.Entities;
using System.Collections.Generic;

namespace RENSATO.Entities.Financeiro.DTO
{
    /// <summary>
    /// Pairs one Fluxo with its authorizations. The constructor does not create the list, so it
    /// stays null until it is set.
    /// </summary>
    public class DistribuicaoFinanceiro
    {
        public Fluxo Fluxo { get; set; }
        public List<AutorizacaoFinanceiro> AutorizacoesFinanceiro { get; set; }
        public DistribuicaoFinanceiro()
        {

        }
    }
}
