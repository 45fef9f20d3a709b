using System;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// One item (procedure) of a guide appealed in part: what was done, its denial code, value and justification.
    /// </summary>
    public class AutorizacaoRecGlosaParcial
    {
        public DateTime DataRealizacao { get; set; }
        public string Tabela { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public TISSCodGlosa TISSCodGlosa { get; set; }
        public string Justificativa { get; set; }
        public decimal Valor { get; set; }

        /// <summary>The guide's appeal this item belongs to; sent by the server on a read, not sent back.</summary>
        public AutorizacaoRecGlosa AutorizacaoRecGlosa { get; set; }

        public bool ShouldSerializeAutorizacaoRecGlosa() => false;
    }
}
