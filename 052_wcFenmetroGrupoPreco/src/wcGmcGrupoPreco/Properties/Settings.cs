/*
 * Exposes four read-only, application-scoped strings, each the address of one SOAP service,
 * through a single shared instance. Each getter looks up its value under the property's own name.
 * The settings base reads that entry from the config file's applicationSettings section and falls
 * back to the DefaultSettingValue attribute when the entry is absent. No setters are declared, so
 * these values are never changed through this class.
 */
namespace wcGmcGrupoPreco.Properties {
    
    
    /// <summary>
    /// The web services' URLs (the proxies' defaults; Sistema.CriarWebService points them at the server's URL).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that concurrent reads from several threads are
        /// serialised. It is built once, when Settings is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The setting name is taken from the property name, so the config entry must carry exactly
        /// that name. WebServiceUrl marks the value as a service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Convenio.asmx")]
        public string wcGmcGrupoPreco_Convenio_Convenio {
            get {
                return ((string)(this["wcGmcGrupoPreco_Convenio_Convenio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Portador.asmx")]
        public string wcGmcGrupoPreco_Portador_Portador {
            get {
                return ((string)(this["wcGmcGrupoPreco_Portador_Portador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/GrupoPreco.asmx")]
        public string wcGmcGrupoPreco_GrupoPreco_GrupoPreco {
            get {
                return ((string)(this["wcGmcGrupoPreco_GrupoPreco_GrupoPreco"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/GrupoPrecoClinica.asmx")]
        public string wcGmcGrupoPreco_GrupoPrecoClinica_GrupoPrecoClinica {
            get {
                // The indexer key must equal the property name exactly; any other string throws
                // SettingsPropertyNotFoundException instead of returning the default.
                return ((string)(this["wcGmcGrupoPreco_GrupoPrecoClinica_GrupoPrecoClinica"]));
            }
        }
    }
}
