/*
 * Exposes application settings through one shared, synchronized instance. Each property reads an
 * application-scoped value by its key string and casts it to string. All four values are marked as
 * web service URL settings. The TabelaPreco proxy's constructor takes its Url from
 * wcFenmetroTabelaPreco_TabelaPreco_TabelaPreco. Being application-scoped, the values are
 * read-only at run time. Each comes from the configuration file or, failing that, from the
 * attribute default.
 */
namespace wcFenmetroTabelaPreco.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that all callers share one thread-safe object. It is
        /// created once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/TabelaPreco.asmx")]
        public string wcFenmetroTabelaPreco_TabelaPreco_TabelaPreco {
            get {
                // The key string must match the property name, because the base indexer looks up
                // the setting by that name.
                return ((string)(this["wcFenmetroTabelaPreco_TabelaPreco_TabelaPreco"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/TabelaPreco.asmx")]
        public string wcGmcTabelaPreco_TabelaPreco_TabelaPreco {
            get {
                // Read the same way as the first value. Each key has its own configuration entry,
                // so changing one endpoint does not change the others.
                return ((string)(this["wcGmcTabelaPreco_TabelaPreco_TabelaPreco"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Convenio.asmx")]
        public string wcGmcTabelaPreco_Convenio_Convenio {
            get {
                return ((string)(this["wcGmcTabelaPreco_Convenio_Convenio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/PrecoExame.asmx")]
        public string wcGmcTabelaPreco_PrecoExame_PrecoExame {
            get {
                return ((string)(this["wcGmcTabelaPreco_PrecoExame_PrecoExame"]));
            }
        }
    }
}
