using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Situation of an invoice, coded as the invoice row stores it ("A" open, "I" printed, "C" cancelled).
    /// 0 is no situation; Todas is the search filter for any of them.
    /// </summary>
    public enum SituacaoNotaFiscal
    {
        [EnumDescription("A")] Aberto = 1,
        [EnumDescription("I")] Imprimir = 2,
        [EnumDescription("C")] Cancelamento = 3,
        [EnumDescription("T")] Todas = 4
    }
}
