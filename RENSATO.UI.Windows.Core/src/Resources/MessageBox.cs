namespace RENSATO.UI.Windows.Core.Resources
{
    /// <summary>
    /// Textos comuns das caixas de mensagem.
    /// </summary>
    public static class MessageBox
    {
        public static string Caption
        {
            get { return "Atenção"; }
        }
    }
}
