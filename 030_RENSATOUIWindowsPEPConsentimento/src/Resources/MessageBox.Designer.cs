namespace RENSATO.UI.Windows.PEP.Consentimento.Resources
{
    /// <summary>Acesso tipado a MessageBox.resx (como o gerador de recursos o escreve).</summary>
    internal static class MessageBox
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.PEP.Consentimento.Resources.MessageBox", typeof(MessageBox).Assembly)); }
        }

        internal static string Caption { get { return ResourceManager.GetString("Caption"); } }

        internal static System.Drawing.Bitmap preview_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("preview_16x16"); } }
    }
}
