/*
 * Extends Lote with three amounts, received, glosa and still to receive; none is derived from
 * another here.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using System;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    public class LoteFinanceiro : Lote
    {
        public Decimal ValorRecebeu { get; set; }
        public Decimal ValorGlosa { get; set; }
        public Decimal ValorReceber { get; set; }
        public LoteFinanceiro()
        {

        }
    }
}
