namespace RENSATO.UI.Windows.PEP.Laboratorio.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Rotulos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Rotulos() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos", typeof(Rotulos).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BotaoAtiva {
            get {
                return ResourceManager.GetString("BotaoAtiva", resourceCulture);
            }
        }
        
        internal static string BotaoInativa {
            get {
                return ResourceManager.GetString("BotaoInativa", resourceCulture);
            }
        }
        
        internal static string CabecalhoAtivo {
            get {
                return ResourceManager.GetString("CabecalhoAtivo", resourceCulture);
            }
        }
        
        internal static string CabecalhoInativo {
            get {
                return ResourceManager.GetString("CabecalhoInativo", resourceCulture);
            }
        }
        
        internal static string FiltroAtivo {
            get {
                return ResourceManager.GetString("FiltroAtivo", resourceCulture);
            }
        }
        
        internal static string FiltroInativo {
            get {
                return ResourceManager.GetString("FiltroInativo", resourceCulture);
            }
        }
    }
}
