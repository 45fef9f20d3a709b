
namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// One denial code appealed in full on a guide, with its value and justification.
    /// </summary>
    public class AutorizacaoRecGlosaCompleta
    {
        public int IdAutoGlosaCompleta { get; set; }
        public TISSCodGlosa TISSCodGlosa { get; set; }
        public decimal Valor { get; set; }
        public string Justificativa { get; set; }

        /// <summary>The guide's appeal this item belongs to; sent by the server on a read, not sent back.</summary>
        public AutorizacaoRecGlosa AutorizacaoRecGlosa { get; set; }

        public bool ShouldSerializeAutorizacaoRecGlosa() => false;
    }
}
