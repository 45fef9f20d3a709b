/*
 * Holds the web service addresses that the TesteWS SOAP proxies read in their constructors, such
 * as Faturamento and Paciente. One shared Settings object exposes each address as a read-only
 * string, and the declared default applies unless the application's configuration supplies another
 * value.
 */
namespace TesteWS.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that every caller of Default shares it, with
        /// access serialized across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // The web references' addresses point at the stand-in server on this machine.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/RelEstoque.asmx")]
        public string TesteWS_wsRelEstoque_RelEstoque {
            get {
                return ((string)(this["TesteWS_wsRelEstoque_RelEstoque"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Paciente.asmx")]
        public string TesteWS_wsPaciente_Paciente {
            get {
                // This string is assigned to Paciente.Url when a Paciente proxy is built.
                return ((string)(this["TesteWS_wsPaciente_Paciente"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Faturamento.asmx")]
        public string TesteWS_wsFaturamento_Faturamento {
            get {
                // This string is assigned to Faturamento.Url when a Faturamento proxy is built.
                return ((string)(this["TesteWS_wsFaturamento_Faturamento"]));
            }
        }
    }
}
