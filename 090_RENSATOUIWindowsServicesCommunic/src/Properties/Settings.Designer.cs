namespace RENSATO.UI.WindowsServices.Communicator.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.issnetonline.com.br/webserviceabrasf/homologacao/servicos.asmx")]
        public string IP_UI_WindowsServices_Communicator_wsAbrasf_Servicos {
            get {
                return ((string)(this["IP_UI_WindowsServices_Communicator_wsAbrasf_Servicos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:50354/Servicos.asmx")]
        public string IP_UI_WindowsServices_Communicator_wsAbrasfTeste_Servico {
            get {
                return ((string)(this["IP_UI_WindowsServices_Communicator_wsAbrasfTeste_Servico"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.issnetonline.com.br/webserviceabrasf/novohamburgo/servicos.asmx")]
        public string IP_UI_WindowsServices_Communicator_wsAbrasfHomologacao_Servicos {
            get {
                return ((string)(this["IP_UI_WindowsServices_Communicator_wsAbrasfHomologacao_Servicos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.issnetonline.com.br/webserviceabrasf/novohamburgo/servicos.asmx")]
        public string IP_UI_WindowsServices_Communicator_wsAbrasfProducao_Servicos {
            get {
                return ((string)(this["IP_UI_WindowsServices_Communicator_wsAbrasfProducao_Servicos"]));
            }
        }
    }
}
