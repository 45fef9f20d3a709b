namespace RENSATO.UI.Windows.Interop.Prescricao.Resources
{
    /// <summary>
    /// Os modelos de parâmetros das chamadas ao VB6 ("Nome|@Valor" separados por ";"; InteropPrescricao.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InteropPrescricao
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal InteropPrescricao()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.Interop.Prescricao.Resources.InteropPrescricao", typeof(InteropPrescricao).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ParametrosAlterarPrescricao { get { return ResourceManager.GetString("ParametrosAlterarPrescricao", resourceCulture); } }

        internal static string ParametrosPrescrever { get { return ResourceManager.GetString("ParametrosPrescrever", resourceCulture); } }

        internal static string ParametrosAgendaOcorrencia { get { return ResourceManager.GetString("ParametrosAgendaOcorrencia", resourceCulture); } }

        internal static string ParametrosImpressaoPrescricao { get { return ResourceManager.GetString("ParametrosImpressaoPrescricao", resourceCulture); } }

        internal static string ParametrosPrescricaoVersao { get { return ResourceManager.GetString("ParametrosPrescricaoVersao", resourceCulture); } }
    }
}
