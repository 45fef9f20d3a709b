/*
 * Holds the read-only endpoint settings of eight web services and serves them through one shared
 * instance. Each property reads its value by name from the application settings section of the
 * configuration file, and the DefaultSettingValue attribute supplies the value when the file has
 * no entry.
 */
namespace wcGmcRelatorios.Properties {
    
    
    // Os endereços dos serviços SOAP deste assembly (Sistema.CriarWebService os troca pelo do servidor configurado).
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so calls from several threads are serialized; the field
        /// is set once, when the type initializes.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Callers reach the settings through this shared instance.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// ApplicationScopedSetting makes the value fixed for the run, so the property has only a
        /// getter; WebServiceUrl marks it as a service endpoint, and DebuggerNonUserCode lets the
        /// debugger step over the getter.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Paciente.asmx")]
        public string wcGmcRelatorios_Paciente_Paciente {
            get {
                // The indexer key must equal the property name; an unknown name throws
                // SettingsPropertyNotFoundException when read.
                return ((string)(this["wcGmcRelatorios_Paciente_Paciente"]));
            }
        }
        
        /// <summary>
        /// Changing the server means editing the configuration entry rather than this default,
        /// since the file's value wins when present.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Relatorio.asmx")]
        public string wcGmcRelatorios_Relatorios_Relatorio {
            get {
                return ((string)(this["wcGmcRelatorios_Relatorios_Relatorio"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Portador.asmx")]
        public string wcGmcRelatorios_Portador_Portador {
            get {
                return ((string)(this["wcGmcRelatorios_Portador_Portador"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Usuario.asmx")]
        public string wcGmcRelatorios_Usuario_Usuario {
            get {
                return ((string)(this["wcGmcRelatorios_Usuario_Usuario"]));
            }
        }
        
        /// <summary>
        /// Each endpoint setting is read on its own, so services can point at different servers
        /// when the configuration gives them different values.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Seguranca.asmx")]
        public string wcGmcRelatorios_Seguranca_Seguranca {
            get {
                return ((string)(this["wcGmcRelatorios_Seguranca_Seguranca"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Exame.asmx")]
        public string wcGmcRelatorios_Exame_Exame {
            get {
                return ((string)(this["wcGmcRelatorios_Exame_Exame"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Agenda.asmx")]
        public string wcGmcRelatorios_Agenda_Agenda {
            get {
                return ((string)(this["wcGmcRelatorios_Agenda_Agenda"]));
            }
        }
        
        /// <summary>
        /// Adding a service means another property with these four attributes and an indexer key
        /// matching its name.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/Autorizacao.asmx")]
        public string wcGmcRelatorios_Autorizacao_Autorizacao {
            get {
                return ((string)(this["wcGmcRelatorios_Autorizacao_Autorizacao"]));
            }
        }
    }
}
