namespace RENSATO.Entities.Gemed.PEP.Enums
{
    /// <summary>
    /// Situação da prescrição; Cancelado e Cancelada são o mesmo valor, pelos dois nomes que os chamadores usam.
    /// </summary>
    public enum PrescricaoSituacao
    {
        Aberta = 0,
        Liberada = 1,
        Fechado = 2,
        Suspensa = 3,
        Cancelado = 4,
        Cancelada = 4
    }
}
