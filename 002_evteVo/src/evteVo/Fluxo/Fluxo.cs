namespace evteVo.Fluxo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço Fluxo: os dados que a tela de pagamento carrega (formas de pagamento,
    /// descrição padrão do processo e caixa da clínica).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FluxoSoap", Namespace="http://services.example/")]
    public partial class Fluxo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Fluxo() {
            this.Url = global::evteVo.Properties.Settings.Default.evteVo_Fluxo_Fluxo;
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
        
        /// <summary>
        /// FormaPgto: as formas ativas para o tipo (pagar ou receber) marcadas com pIndicaFormaPgto;
        /// DescricaoPadrao: as do processo pIndicaProcesso; CaixaFluxo: os caixas da clínica do tipo pIndicaTipo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/getDadosPagamento", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsFluxo getDadosPagamento(string pSessao, int pIdClinica, enTipo pTipo, string pIndicaFormaPgto, string pIndicaProcesso, string pIndicaTipo) {
            object[] results = this.Invoke("getDadosPagamento", new object[] {
                        pSessao,
                        pIdClinica,
                        pTipo,
                        pIndicaFormaPgto,
                        pIndicaProcesso,
                        pIndicaTipo});
            return ((dsFluxo)(results[0]));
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
    
    /// <summary>
    /// O lado do fluxo de caixa: contas a pagar ou contas a receber.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.example/")]
    public enum enTipo {
        
        Contas_a_Pagar,
        
        Contas_a_Receber,
    }
}
