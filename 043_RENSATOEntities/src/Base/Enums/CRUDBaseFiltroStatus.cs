namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Status filter of a list screen.
    /// </summary>
    public enum CRUDBaseFiltroStatus
    {
        Todos = 0,
        Ativos = 1,
        Inativos = 2
    }
}
