/*
 * Pairs a Convenio seen only through IIdentificacao with ValorReceber and its LoteFinanceiro
 * batches, and has no Errors or IsValid.
 */
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Interfaces;
using RENSATO.Entities.Gemed.Financeiro.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    public class ConvenioFinanceiro
    {
        public decimal ValorReceber { get; set; }
        public IIdentificacao Convenio { get; set; }
        public ICollection<LoteFinanceiro> Lotes { get; set; }
    }
}
