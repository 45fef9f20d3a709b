namespace wcGmcTabelaPreco.TabelaPreco {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço TabelaPreco (wcGmc): a gravação dos acréscimos e as exclusões de exame, particularidade e acréscimo da tabela.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TabelaPrecoSoap", Namespace="http://services.example/")]
    public partial class TabelaPreco : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TabelaPreco() {
            this.Url = global::wcFenmetroTabelaPreco.Properties.Settings.Default.wcGmcTabelaPreco_TabelaPreco_TabelaPreco;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateTabelaExameAcrescimoFromTabelaPreco", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTabelaExameAcrescimoFromTabelaPreco(string pSessao, global::wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameAcrescimoDataTable pDataTable) {
            object[] results = this.Invoke("UpdateTabelaExameAcrescimoFromTabelaPreco", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/DeleteTabelaExame", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteTabelaExame(string pSessao, short pIdTabela, short pIdExame) {
            object[] results = this.Invoke("DeleteTabelaExame", new object[] {
                        pSessao,
                        pIdTabela,
                        pIdExame});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/DeleteTabelaExameParticularidade", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteTabelaExameParticularidade(string pSessao, int pIdParticularidade) {
            object[] results = this.Invoke("DeleteTabelaExameParticularidade", new object[] {
                        pSessao,
                        pIdParticularidade});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/DeleteTabelaExameAcrescimo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteTabelaExameAcrescimo(string pSessao, int pIdAcrescimo) {
            object[] results = this.Invoke("DeleteTabelaExameAcrescimo", new object[] {
                        pSessao,
                        pIdAcrescimo});
            return ((int)(results[0]));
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
