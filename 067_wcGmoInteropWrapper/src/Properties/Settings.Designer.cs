namespace wcGmoInteropWrapper.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://gemedhomolog.vendor.example/wsInteropEstoque/Estoque.asmx")]
        public string wcGmoInteropWrapper_wsEstoque1_Estoque {
            get {
                return ((string)(this["wcGmoInteropWrapper_wsEstoque1_Estoque"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://gemedhomolog.vendor.example/wsInteropNotaFiscal/NotaFiscal.asmx")]
        public string wcGmoInteropWrapper_wsNotaFiscal_NotaFiscal {
            get {
                return ((string)(this["wcGmoInteropWrapper_wsNotaFiscal_NotaFiscal"]));
            }
        }
    }
}
