/*
 * Holds the credit and glosa totals, dates and situation of a Demonstrativo together with its
 * Fluxo, Convenio and NotaFiscal, and its Glosa and Credito entries. The constructor creates empty
 * Glosas and Creditos lists so entries can be added at once; nothing here checks that their sums
 * match GlosaValor or the credit totals.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    public class Demonstrativo
    {
        public Decimal CreditoValorLiquido { get; set; }
        public Decimal CreditoValorBruto { get; set; }
        public Decimal GlosaValor { get; set; }
        public String Situacao { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataCredito { get; set; }

        public Fluxo Fluxo { get; set; }
        public Convenio Convenio { get; set; }
        public NotaFiscal NotaFiscal { get; set; }
        public ICollection<Glosa> Glosas{ get; set; }
        public ICollection<Credito> Creditos { get; set; }

        public Demonstrativo()
        {
            Glosas = new List<Glosa>();
            Creditos = new List<Credito>();
        }
    }
}
