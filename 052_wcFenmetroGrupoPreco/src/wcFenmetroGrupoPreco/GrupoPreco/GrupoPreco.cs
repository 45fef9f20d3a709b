namespace wcFenmetroGrupoPreco.GrupoPreco {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço GrupoPreco: os grupos de preço (CH), as suas vigências e os exames vinculados.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GrupoPrecoSoap", Namespace="http://valrenia.com.br/")]
    public partial class GrupoPreco : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GrupoPreco() {
            this.Url = global::wcGmcGrupoPreco.Properties.Settings.Default.wcGmcGrupoPreco_GrupoPreco_GrupoPreco;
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsGrupoPreco.GrupoPrecoJoinPlanoDataTable GetGrupoPreco(string pSessao) {
            object[] results = this.Invoke("GetGrupoPreco", new object[] {
                        pSessao});
            return ((dsGrupoPreco.GrupoPrecoJoinPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateGrupoPreco(string pSessao, dsGrupoPreco.GrupoPrecoJoinPlanoDataTable pDataTable) {
            object[] results = this.Invoke("UpdateGrupoPreco", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetGrupoPrecoVigencia", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsGrupoPreco.GrupoPrecoVigenciaDataTable GetGrupoPrecoVigencia(string pSessao, int pIdGrupoPreco) {
            object[] results = this.Invoke("GetGrupoPrecoVigencia", new object[] {
                        pSessao,
                        pIdGrupoPreco});
            return ((dsGrupoPreco.GrupoPrecoVigenciaDataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateGrupoPrecoVigencia", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateGrupoPrecoVigencia(string pSessao, dsGrupoPreco.GrupoPrecoVigenciaDataTable pDataTable) {
            object[] results = this.Invoke("UpdateGrupoPrecoVigencia", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/DeleteGrupoPrecoVigencia", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteGrupoPrecoVigencia(string pSessao, int pIdGrupoPrecoVigencia) {
            object[] results = this.Invoke("DeleteGrupoPrecoVigencia", new object[] {
                        pSessao,
                        pIdGrupoPrecoVigencia});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExamesByGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsGrupoPreco.GrupoPrecoExamesJoinDataTable GetExamesByGrupoPreco(string pSessao, int pIdGrupoPreco) {
            object[] results = this.Invoke("GetExamesByGrupoPreco", new object[] {
                        pSessao,
                        pIdGrupoPreco});
            return ((dsGrupoPreco.GrupoPrecoExamesJoinDataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExamesNotInGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsGrupoPreco.GrupoPrecoExamesJoinDataTable GetExamesNotInGrupoPreco(string pSessao, int pIdGrupoPreco) {
            object[] results = this.Invoke("GetExamesNotInGrupoPreco", new object[] {
                        pSessao,
                        pIdGrupoPreco});
            return ((dsGrupoPreco.GrupoPrecoExamesJoinDataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/InsertGrupoPrecoExames", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertGrupoPrecoExames(string pSessao, System.Data.DataSet pDataSet) {
            object[] results = this.Invoke("InsertGrupoPrecoExames", new object[] {
                        pSessao,
                        pDataSet});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/DeleteGrupoPrecoExames", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteGrupoPrecoExames(string pSessao, System.Data.DataSet pDataSet) {
            object[] results = this.Invoke("DeleteGrupoPrecoExames", new object[] {
                        pSessao,
                        pDataSet});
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
