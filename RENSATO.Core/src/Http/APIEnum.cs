namespace RENSATO.Core.Http
{
    /// <summary>
    /// APIs do servidor de aplicação. Cada item responde sob o prefixo /api/&lt;nome em minúsculas&gt;/.
    /// </summary>
    public enum APIEnum
    {
        Faturamento,
        Seguranca
    }
}
