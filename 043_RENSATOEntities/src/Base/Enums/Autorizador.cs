namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>The contingency authoriser of a state's NF-e: SVC-AN or SVC-RS.</summary>
    public enum Autorizador
    {
        SVCAN = 1,
        SVCRS = 2
    }
}
