namespace RENSATO.UI.Windows.PEP.Consentimento.Relatorios
{
    /// <summary>Acesso tipado a resRelatorio.resx (como o gerador de recursos o escreve).</summary>
    internal static class resRelatorio
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.PEP.Consentimento.Relatorios.resRelatorio", typeof(resRelatorio).Assembly)); }
        }

        internal static string TituloV4 { get { return ResourceManager.GetString("TituloV4"); } }
    }
}
