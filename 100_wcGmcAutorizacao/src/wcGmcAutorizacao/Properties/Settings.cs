// The web service URLs of the proxies (generated settings form), pointed at the stand-in server on this machine;
// Sistema.CriarWebService puts the server of UrlServidor in their place.
namespace wcGmcAutorizacao.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// A single shared instance, wrapped by Synchronized so that access to it from several
        /// threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every read goes to the same instance, so all proxies see the same configured values.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application scope makes the property read-only at run time. Its value comes from the
        /// application's configuration file, or from the default below when the file has no entry.
        /// WebServiceUrl marks the setting as a service address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Autorizacao.asmx")]
        public string wcGmcAutorizacao_wsAutorizacao_Autorizacao {
            get {
                // The indexer key must match the property name exactly, or the lookup throws
                // SettingsPropertyNotFoundException at run time.
                return ((string)(this["wcGmcAutorizacao_wsAutorizacao_Autorizacao"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Paciente.asmx")]
        public string wcGmcAutorizacao_wsPaciente_Paciente {
            get {
                return ((string)(this["wcGmcAutorizacao_wsPaciente_Paciente"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Convenio.asmx")]
        public string wcGmcAutorizacao_wsConvenio_Convenio {
            get {
                return ((string)(this["wcGmcAutorizacao_wsConvenio_Convenio"]));
            }
        }
    }
}
