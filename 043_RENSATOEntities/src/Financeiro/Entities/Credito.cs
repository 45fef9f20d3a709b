/*
 * Links one credited amount to its Demonstrativo and to an AutorizacaoFinanceiro.
 */
using System;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    public class Credito
    {
        public Demonstrativo Demonstrativo { get; set; }
        public AutorizacaoFinanceiro Autorizacao { get; set; }
        public Decimal Valor { get; set; }
        public Credito()
        {

        }
    }
}
