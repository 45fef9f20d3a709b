using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Situation of an invoice, coded as the invoice row stores it ("A" open, "I" printed, "C" cancelled).
    /// Open is 0, the default a new invoice is saved with; Todas is the search filter for any of them.
    /// </summary>
    public enum SituacaoNotaFiscal
    {
        [EnumDescription("A")] Aberto = 0,
        [EnumDescription("I")] Imprimir = 2,
        [EnumDescription("C")] Cancelamento = 3,
        [EnumDescription("T")] Todas = 4
    }
}
