namespace wcFenmetroTabelaPreco.TabelaPreco {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço TabelaPreco: as tabelas de preço, seus exames (CH e código), particularidades, acréscimos e insumos.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TabelaPrecoSoap", Namespace="http://services.example/")]
    public partial class TabelaPreco : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TabelaPreco() {
            this.Url = global::wcFenmetroTabelaPreco.Properties.Settings.Default.wcFenmetroTabelaPreco_TabelaPreco_TabelaPreco;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/Tabela", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTabelaPreco.TabelaDataTable Tabela(string pSessao) {
            object[] results = this.Invoke("Tabela", new object[] {
                        pSessao});
            return ((dsTabelaPreco.TabelaDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateStatusTabela", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateStatusTabela(string pSessao, short pIdTabela, string pStatus) {
            object[] results = this.Invoke("UpdateStatusTabela", new object[] {
                        pSessao,
                        pIdTabela,
                        pStatus});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateTabela", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTabela(string pSessao, dsTabelaPreco.TabelaDataTable pTabela) {
            object[] results = this.Invoke("UpdateTabela", new object[] {
                        pSessao,
                        pTabela});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ConsultaDadosTabelaPrecoDetalhes", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ConsultaDadosTabelaPrecoDetalhes(string pSessao, short pIdTabela) {
            object[] results = this.Invoke("ConsultaDadosTabelaPrecoDetalhes", new object[] {
                        pSessao,
                        pIdTabela});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/TabelaExameTotal", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TabelaExameTotal(string pSessao, short pIdTabela) {
            object[] results = this.Invoke("TabelaExameTotal", new object[] {
                        pSessao,
                        pIdTabela});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/TabelaExameParticularidadeJoinConvenioPlano", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TabelaExameParticularidadeJoinConvenioPlano(string pSessao, short pIdExame, short pIdTabela) {
            object[] results = this.Invoke("TabelaExameParticularidadeJoinConvenioPlano", new object[] {
                        pSessao,
                        pIdExame,
                        pIdTabela});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/TabelaExameAcrescimo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTabelaPreco.TabelaExameAcrescimoDataTable TabelaExameAcrescimo(string pSessao, short pIdExame, short pIdTabela) {
            object[] results = this.Invoke("TabelaExameAcrescimo", new object[] {
                        pSessao,
                        pIdExame,
                        pIdTabela});
            return ((dsTabelaPreco.TabelaExameAcrescimoDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateTabelaExameParticularidadeFromTabelaPreco", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTabelaExameParticularidadeFromTabelaPreco(string pSessao, dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable pDataTable) {
            object[] results = this.Invoke("UpdateTabelaExameParticularidadeFromTabelaPreco", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ConsultaTabelaInsumo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTabelaPreco.TabelaInsumoDataTable ConsultaTabelaInsumo(string pSessao, short pIdTabela) {
            object[] results = this.Invoke("ConsultaTabelaInsumo", new object[] {
                        pSessao,
                        pIdTabela});
            return ((dsTabelaPreco.TabelaInsumoDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateInsertTabelaInsumo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateInsertTabelaInsumo(string pSessao, dsTabelaPreco.TabelaInsumoDataTable pTabelaInsumo, short pIdTabela) {
            object[] results = this.Invoke("UpdateInsertTabelaInsumo", new object[] {
                        pSessao,
                        pTabelaInsumo,
                        pIdTabela});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/DeleteTabelaInsumo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteTabelaInsumo(string pSessao, short pIdTabela, int pIdInsumo) {
            object[] results = this.Invoke("DeleteTabelaInsumo", new object[] {
                        pSessao,
                        pIdTabela,
                        pIdInsumo});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/TabelaExame", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTabelaPreco.TabelaExameDataTable TabelaExame(string pSessao, short pIdTabela, short pIdExame) {
            object[] results = this.Invoke("TabelaExame", new object[] {
                        pSessao,
                        pIdTabela,
                        pIdExame});
            return ((dsTabelaPreco.TabelaExameDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/RecuperarApenasDadosExame", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTabelaPreco.TabelaExameDataTable RecuperarApenasDadosExame(string pSessao, short pIdExame) {
            object[] results = this.Invoke("RecuperarApenasDadosExame", new object[] {
                        pSessao,
                        pIdExame});
            return ((dsTabelaPreco.TabelaExameDataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/VerificarExistenciaTabelaExame", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerificarExistenciaTabelaExame(string pSessao, short pIdExame, short pIdTabela) {
            object[] results = this.Invoke("VerificarExistenciaTabelaExame", new object[] {
                        pSessao,
                        pIdExame,
                        pIdTabela});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/UpdateTabelaExame", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTabelaExame(string pSessao, short pIdTabela, short pIdExame, decimal pQtdeCH, string pCodigo, string pDescricaoExame) {
            object[] results = this.Invoke("UpdateTabelaExame", new object[] {
                        pSessao,
                        pIdTabela,
                        pIdExame,
                        pQtdeCH,
                        pCodigo,
                        pDescricaoExame});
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
