namespace wcGmcRelatorios.Relatorios {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;


    /// <summary>
    /// Proxy SOAP do serviço Relatorio: o catálogo de relatórios e os dados do caixa diário.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RelatorioSoap", Namespace="http://valrenia.com.br/")]
    public partial class Relatorio : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private bool useDefaultCredentialsSetExplicitly;

        public Relatorio() {
            this.Url = global::wcGmcRelatorios.Properties.Settings.Default.wcGmcRelatorios_Relatorios_Relatorio;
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelatorios", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelatorio.RelatorioDataTable GetRelatorios(string pSessao, short pIdUsuario) {
            object[] results = this.Invoke("GetRelatorios", new object[] {
                        pSessao,
                        pIdUsuario});
            return ((dsRelatorio.RelatorioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelCaixaDiario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelatorio.RelCaixaDiarioDataTable GetRelCaixaDiario(string pSessao, System.DateTime pDataInicio, System.DateTime pDataFim, int pIdClinica, int pIdUsuario) {
            object[] results = this.Invoke("GetRelCaixaDiario", new object[] {
                        pSessao,
                        pDataInicio,
                        pDataFim,
                        pIdClinica,
                        pIdUsuario});
            return ((dsRelatorio.RelCaixaDiarioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelCaixaDiario2", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelatorio.ReportCaixaDiarioDataTable GetRelCaixaDiario2(string pSessao, System.DateTime pDataInicio, System.DateTime pDataFim, int pIdClinica, int pIdUsuario) {
            object[] results = this.Invoke("GetRelCaixaDiario2", new object[] {
                        pSessao,
                        pDataInicio,
                        pDataFim,
                        pIdClinica,
                        pIdUsuario});
            return ((dsRelatorio.ReportCaixaDiarioDataTable)(results[0]));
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
