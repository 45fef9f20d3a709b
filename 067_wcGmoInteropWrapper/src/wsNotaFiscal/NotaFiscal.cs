namespace wcGmoInteropWrapper.wsNotaFiscal {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NotaFiscalSoap", Namespace="http://www.softwarevendor.example/")]
    public class NotaFiscal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaNotaFiscalParaImpressaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaNumeracaoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public NotaFiscal() {
            this.Url = global::wcGmoInteropWrapper.Properties.Settings.Default.wcGmoInteropWrapper_wsNotaFiscal_NotaFiscal;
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
        
        public event ConsultaNotaFiscalParaImpressaoCompletedEventHandler ConsultaNotaFiscalParaImpressaoCompleted;
        
        public event AtualizaNumeracaoCompletedEventHandler AtualizaNumeracaoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.softwarevendor.example/ConsultaNotaFiscalParaImpressao", RequestNamespace="http://www.softwarevendor.example/", ResponseNamespace="http://www.softwarevendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaFiscal ConsultaNotaFiscalParaImpressao(string pSessao, int pIdNFiscal) {
            object[] results = this.Invoke("ConsultaNotaFiscalParaImpressao", new object[] {
                        pSessao,
                        pIdNFiscal});
            return ((dsNotaFiscal)(results[0]));
        }
        
        public void ConsultaNotaFiscalParaImpressaoAsync(string pSessao, int pIdNFiscal) {
            this.ConsultaNotaFiscalParaImpressaoAsync(pSessao, pIdNFiscal, null);
        }
        
        public void ConsultaNotaFiscalParaImpressaoAsync(string pSessao, int pIdNFiscal, object userState) {
            if ((this.ConsultaNotaFiscalParaImpressaoOperationCompleted == null)) {
                this.ConsultaNotaFiscalParaImpressaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaNotaFiscalParaImpressaoOperationCompleted);
            }
            this.InvokeAsync("ConsultaNotaFiscalParaImpressao", new object[] {
                        pSessao,
                        pIdNFiscal}, this.ConsultaNotaFiscalParaImpressaoOperationCompleted, userState);
        }
        
        private void OnConsultaNotaFiscalParaImpressaoOperationCompleted(object arg) {
            if ((this.ConsultaNotaFiscalParaImpressaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaNotaFiscalParaImpressaoCompleted(this, new ConsultaNotaFiscalParaImpressaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.softwarevendor.example/AtualizaNumeracao", RequestNamespace="http://www.softwarevendor.example/", ResponseNamespace="http://www.softwarevendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AtualizaNumeracao(string pSessao, int pNumero, string pDataEmissao, int pIdNFiscal, int pIdSerie) {
            object[] results = this.Invoke("AtualizaNumeracao", new object[] {
                        pSessao,
                        pNumero,
                        pDataEmissao,
                        pIdNFiscal,
                        pIdSerie});
            return ((int)(results[0]));
        }
        
        public void AtualizaNumeracaoAsync(string pSessao, int pNumero, string pDataEmissao, int pIdNFiscal, int pIdSerie) {
            this.AtualizaNumeracaoAsync(pSessao, pNumero, pDataEmissao, pIdNFiscal, pIdSerie, null);
        }
        
        public void AtualizaNumeracaoAsync(string pSessao, int pNumero, string pDataEmissao, int pIdNFiscal, int pIdSerie, object userState) {
            if ((this.AtualizaNumeracaoOperationCompleted == null)) {
                this.AtualizaNumeracaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaNumeracaoOperationCompleted);
            }
            this.InvokeAsync("AtualizaNumeracao", new object[] {
                        pSessao,
                        pNumero,
                        pDataEmissao,
                        pIdNFiscal,
                        pIdSerie}, this.AtualizaNumeracaoOperationCompleted, userState);
        }
        
        private void OnAtualizaNumeracaoOperationCompleted(object arg) {
            if ((this.AtualizaNumeracaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaNumeracaoCompleted(this, new AtualizaNumeracaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
