using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums.NotaFiscalEletronica
{
    /// <summary>
    /// To whom an invoice is issued, coded as the invoice row stores it: "P" a patient, "L" any other taker.
    /// 0 is not informed.
    /// </summary>
    public enum SituacaoDistribuicao
    {
        [EnumDescription("P")] Paciente = 1,
        [EnumDescription("L")] Livre = 2
    }
}
