using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// A denial of an authorisation as the appeal screens read it: its value, what was recovered and its situation.
    /// </summary>
    public class AutorizacaoGlosaFinanceiro
    {
        public int IdAutorizacaoGlosa { get; set; }
        public DateTime? Data { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorRecuperado { get; set; }
        public string Justificativa { get; set; }
        public SituacaoGlosa Situacao { get; set; }
        public GlosaCategoria GlosaCategoria { get; set; }
    }
}
