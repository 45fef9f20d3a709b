/*
 * Links one glosa amount to its Demonstrativo and an AutorizacaoFinanceiro, with the same shape as
 * Credito.
 */
using System;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    public class Glosa
    {
        public Demonstrativo Demonstrativo { get; set; }
        public AutorizacaoFinanceiro Autorizacao { get; set; }
        public Decimal Valor { get; set; }
        public Glosa()
        {

        }
    }
}
