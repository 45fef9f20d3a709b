namespace RENSATO.UI.Windows.PEP.Consentimento.Properties
{
    /// <summary>Acesso tipado a Resources.resx (como o gerador de recursos o escreve).</summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.PEP.Consentimento.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static System.Drawing.Bitmap Save_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save_16x16"); } }

        internal static System.Drawing.Bitmap Close_16x16 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close_16x16"); } }
    }
}
