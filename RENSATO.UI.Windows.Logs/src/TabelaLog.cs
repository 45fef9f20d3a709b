namespace RENSATO.UI.Windows.Logs
{
    /// <summary>
    /// A tabela de logs que fVisualizacaoLog lê na API de segurança.
    /// FileLogs: o log de alterações (controller Log), onde as telas gravam com Log/Inserir.
    /// </summary>
    public enum TabelaLog
    {
        FileLogs
    }
}
