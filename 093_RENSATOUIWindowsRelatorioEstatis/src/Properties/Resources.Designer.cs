namespace RENSATO.UI.Windows.Relatorio.Estatistica.Properties
{
    /// <summary>
    /// Os textos das mensagens dos relatórios de estatística (Resources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.Relatorio.Estatistica.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Validacao_Dados { get { return ResourceManager.GetString("Validacao_Dados", resourceCulture); } }

        internal static string Validacao_DataInicio { get { return ResourceManager.GetString("Validacao_DataInicio", resourceCulture); } }

        internal static string Validacao_DataFim { get { return ResourceManager.GetString("Validacao_DataFim", resourceCulture); } }

        internal static string Validacao_Tipo { get { return ResourceManager.GetString("Validacao_Tipo", resourceCulture); } }

        internal static string Erro_Requisicao { get { return ResourceManager.GetString("Erro_Requisicao", resourceCulture); } }

        internal static string Segurancao_SemPermissao { get { return ResourceManager.GetString("Segurancao_SemPermissao", resourceCulture); } }

        internal static string Erro_Permissao { get { return ResourceManager.GetString("Erro_Permissao", resourceCulture); } }
    }
}
