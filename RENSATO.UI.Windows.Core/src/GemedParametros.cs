namespace RENSATO.UI.Windows.Core
{
    /// <summary>
    /// Os nomes dos parâmetros por módulo, pelo nome que as telas do Gemed usam (GemedParametros.LGPD...).
    /// </summary>
    public abstract class GemedParametros : ParametrosManager.Parametros
    {
    }
}
