namespace RENSATO.Entities.Seguranca.Enum
{
    /// <summary>
    /// A natureza de um registro do log de segurança.
    /// </summary>
    public enum TipoLog
    {
        Geral = 0
    }
}
