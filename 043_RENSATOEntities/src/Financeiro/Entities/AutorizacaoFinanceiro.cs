/*
 * Extends Autorizacao with amounts and derives three read-only values from VlAReceber: a positive
 * balance shows as VlPendente, a negative one as VlAcrescimo, and Quitou is true at zero or below.
 * For example, VlAReceber -15 gives VlPendente 0, VlAcrescimo 15, Quitou true; 40 gives 40, 0 and
 * false.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using System;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    public class AutorizacaoFinanceiro : Autorizacao
    {
        public DateTime DataAgenda { get; set; }
        public Decimal VlJaRecebido { get; set; }
        public Decimal VlJaGlosado { get; set; }
        public Decimal VlGlosa { get; set; }
        public Decimal VlRecebeu { get; set; }
        public Decimal VlAReceber { get; set; }
        public Decimal VlPendente
        {
            get { return (VlAReceber < 0) ? 0 : VlAReceber; }
        }
        public Decimal VlAcrescimo
        {
            get { return (VlAReceber < 0) ? Math.Abs(VlAReceber) : 0; }
        }
        public Boolean Quitou
        {
            get { return (VlAReceber <= 0); }
        }
        public AutorizacaoFinanceiro()
        {

        }
    }
}
