namespace RENSATO.UI.Windows.Core.Mensagem
{
    /// <summary>
    /// Ícone da caixa de mensagem. ERROR é a grafia antiga de Error; Attention e Exclamation
    /// mostram o mesmo aviso que Warning.
    /// </summary>
    public enum IPMessageBoxIcon
    {
        Default,
        Information,
        Success,
        Warning,
        Exclamation,
        Attention,
        Error,
        ERROR = Error
    }
}
