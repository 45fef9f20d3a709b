/*
 * Groups one Fluxo with a list of AutorizacaoFinanceiro; the constructor leaves the list null, so
 * callers assign it before adding items.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    public class DistribuicaoFinanceiro
    {
        public Fluxo Fluxo { get; set; }
        public List<AutorizacaoFinanceiro> AutorizacoesFinanceiro { get; set; }
        public DistribuicaoFinanceiro()
        {

        }
    }
}
