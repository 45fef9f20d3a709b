namespace wcFenmetroDicionario.Dicionario {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço Dicionario: os dicionários de laudos, suas frases e a associação aos modelos de laudo.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DicionarioSoap", Namespace="http://services.example/")]
    public partial class Dicionario : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Dicionario() {
            this.Url = global::wcFenmetroDicionario.Properties.Settings.Default.wcFenmetroDicionario_Dicionario_Dicionario;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetDicionario", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsDicionario.DicionarioDataTable GetDicionario(string pSessao) {
            object[] results = this.Invoke("GetDicionario", new object[] {
                        pSessao});
            return ((dsDicionario.DicionarioDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetDicionariosPorModelo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsDicionario.DicionarioDataTable GetDicionariosPorModelo(string pSessao, short pIdModelo) {
            object[] results = this.Invoke("GetDicionariosPorModelo", new object[] {
                        pSessao,
                        pIdModelo});
            return ((dsDicionario.DicionarioDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetDicionarioFrase", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsDicionario.DicionarioFraseDataTable GetDicionarioFrase(string pSessao, short pIdDicionario) {
            object[] results = this.Invoke("GetDicionarioFrase", new object[] {
                        pSessao,
                        pIdDicionario});
            return ((dsDicionario.DicionarioFraseDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateDicionarioFrase", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDicionarioFrase(string pSessao, dsDicionario.DicionarioFraseDataTable pDicionarioFrase) {
            this.Invoke("UpdateDicionarioFrase", new object[] {
                        pSessao,
                        pDicionarioFrase});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateDicionarioEAssociaAoModeloLaudo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDicionarioEAssociaAoModeloLaudo(string pSessao, dsDicionario.DicionarioDataTable pDicionario, short pIdModelo) {
            this.Invoke("UpdateDicionarioEAssociaAoModeloLaudo", new object[] {
                        pSessao,
                        pDicionario,
                        pIdModelo});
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
