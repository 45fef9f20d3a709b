namespace RENSATO.Entities.Gemed.Financeiro.Enums
{
    /// <summary>
    /// Appeal type of a denied guide, in the order of the wizard's radio column ("", "I", "P", "C").
    /// The step controls name the partial and full types Glosa and GlosaParcial.
    /// </summary>
    public enum TipoRecurso
    {
        Sem = 0,
        NaoCabeRecurso = 1,
        Parcial = 2,
        Completo = 3,
        Glosa = Parcial,
        GlosaParcial = Completo
    }
}
