namespace RENSATO.Entities.Gemed.Financeiro.Enums
{
    /// <summary>
    /// Situation of a guide's denial: open, appealed and waiting for payment, definitive (can only be recovered), recovered.
    /// </summary>
    public enum SituacaoGlosa
    {
        Pendente = 0,
        AguardandoPagamento = 1,
        Definitiva = 2,
        Resgatada = 3
    }
}
