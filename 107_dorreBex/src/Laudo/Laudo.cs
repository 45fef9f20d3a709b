namespace dorreBex.Laudo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço Laudo: as medidas normais dos componentes do laudo e os dados do paciente que os painéis de eco leem.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LaudoSoap", Namespace="http://services.example/")]
    public partial class Laudo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Laudo() {
            this.Url = global::dorreBex.Properties.Settings.Default.dorreBex_Laudo_Laudo;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetComponenteParametros", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsLaudo.ComponenteLaudoParametrosDataTable GetComponenteParametros(string pSessao, string pComponente, string pGrupo) {
            object[] results = this.Invoke("GetComponenteParametros", new object[] {
                        pSessao,
                        pComponente,
                        pGrupo});
            return ((dsLaudo.ComponenteLaudoParametrosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetComponenteParametrosByParametro", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsLaudo.ComponenteLaudoParametrosDataTable GetComponenteParametrosByParametro(string pSessao, string pParametro) {
            object[] results = this.Invoke("GetComponenteParametrosByParametro", new object[] {
                        pSessao,
                        pParametro});
            return ((dsLaudo.ComponenteLaudoParametrosDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetSexoDoPaciente", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSexoDoPaciente(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("GetSexoDoPaciente", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetDadosAgenda", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDadosAgenda(string pSessao, int pIdAgenda) {
            object[] results = this.Invoke("GetDadosAgenda", new object[] {
                        pSessao,
                        pIdAgenda});
            return ((System.Data.DataTable)(results[0]));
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
