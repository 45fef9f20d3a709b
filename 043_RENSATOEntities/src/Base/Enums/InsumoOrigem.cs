namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Where a billed item comes from; the value is the origin's letter as stored (P, D, H).
    /// Items of other origins keep their letter's code and fall outside these names.
    /// </summary>
    public enum InsumoOrigem
    {
        ProcedimentoCadastroProfissional = 'P',
        ProcedimentoDinamico = 'D',
        TaxaDinamica = 'H'
    }
}
