namespace wcGmcRelatorios.Usuario {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;


    /// <summary>
    /// Proxy SOAP do serviço Usuario: os usuários do sistema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UsuarioSoap", Namespace="http://valrenia.com.br/")]
    public partial class Usuario : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private bool useDefaultCredentialsSetExplicitly;

        public Usuario() {
            this.Url = global::wcGmcRelatorios.Properties.Settings.Default.wcGmcRelatorios_Usuario_Usuario;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaUsuario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaUsuario(string pSessao, bool pMostrarInativos) {
            object[] results = this.Invoke("ConsultaUsuario", new object[] {
                        pSessao,
                        pMostrarInativos});
            return ((DTO)(results[0]));
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
