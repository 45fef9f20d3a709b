/*
 * Holds the addresses of the NotaFiscal, Clinica, Portador and Convenio web services as
 * application-scoped settings, read through one synchronized shared instance. Each property reads
 * its value from configuration under its own name and falls back to its attribute's default when
 * configuration has none. None of the properties has a setter.
 */
namespace wcGmcNotaFiscal.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so that threads reading settings share one
        /// lock-protected object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Returns the same shared instance on every read.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// WebServiceUrl marks the value as a service address. The default is a loopback address on
        /// port 8089, so any other host needs a configuration entry.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/NotaFiscal.asmx")]
        public string wcGmcNotaFiscal_NotaFiscal_NotaFiscal {
            get {
                // The key must match the property name, because the settings base registers each
                // property under its own name. Renaming one without the other breaks the lookup.
                return ((string)(this["wcGmcNotaFiscal_NotaFiscal_NotaFiscal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Clinica.asmx")]
        public string wcGmcNotaFiscal_Clinica_Clinica {
            // Same lookup as above, keyed by this property's name.
            get {
                return ((string)(this["wcGmcNotaFiscal_Clinica_Clinica"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Portador.asmx")]
        public string wcGmcNotaFiscal_Portador_Portador {
            // Same lookup as above, keyed by this property's name.
            get {
                return ((string)(this["wcGmcNotaFiscal_Portador_Portador"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Convenio.asmx")]
        public string wcGmcNotaFiscal_Convenio_Convenio {
            // Same lookup as above, keyed by this property's name.
            get {
                return ((string)(this["wcGmcNotaFiscal_Convenio_Convenio"]));
            }
        }
    }
}
