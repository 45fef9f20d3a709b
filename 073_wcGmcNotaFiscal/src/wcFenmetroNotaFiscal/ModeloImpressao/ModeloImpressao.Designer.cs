#pragma warning disable 1591

namespace wcFenmetroNotaFiscal.ModeloImpressao {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="ModeloImpressaoSoap", Namespace="http://tempuri.org/")]
    public partial class ModeloImpressao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetModeloOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModeloCamposOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ModeloImpressao() {
            this.Url = global::wcFenmetroNotaFiscal.Properties.Settings.Default.wcFenmetroNotaFiscal_ModeloImpressao_ModeloImpressao;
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
        
        public event GetModeloCompletedEventHandler GetModeloCompleted;
        
        public event GetModeloCamposCompletedEventHandler GetModeloCamposCompleted;
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModelo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wcFenmetroNotaFiscal.ModeloImpressao.dsModeloImpressao.IpModeloDataTable GetModelo(string pSessao, string pTipo) {
            object[] results = this.Invoke("GetModelo", new object[] {
                        pSessao,
                        pTipo});
            return ((wcFenmetroNotaFiscal.ModeloImpressao.dsModeloImpressao.IpModeloDataTable)(results[0]));
        }
        
        public void GetModeloAsync(string pSessao, string pTipo) {
            this.GetModeloAsync(pSessao, pTipo, null);
        }
        
        public void GetModeloAsync(string pSessao, string pTipo, object userState) {
            if ((this.GetModeloOperationCompleted == null)) {
                this.GetModeloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeloOperationCompleted);
            }
            this.InvokeAsync("GetModelo", new object[] {
                        pSessao,
                        pTipo}, this.GetModeloOperationCompleted, userState);
        }
        
        private void OnGetModeloOperationCompleted(object arg) {
            if ((this.GetModeloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModeloCompleted(this, new GetModeloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModeloCampos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetModeloCampos(string pSessao, short pIdModelo) {
            object[] results = this.Invoke("GetModeloCampos", new object[] {
                        pSessao,
                        pIdModelo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetModeloCamposAsync(string pSessao, short pIdModelo) {
            this.GetModeloCamposAsync(pSessao, pIdModelo, null);
        }
        
        public void GetModeloCamposAsync(string pSessao, short pIdModelo, object userState) {
            if ((this.GetModeloCamposOperationCompleted == null)) {
                this.GetModeloCamposOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeloCamposOperationCompleted);
            }
            this.InvokeAsync("GetModeloCampos", new object[] {
                        pSessao,
                        pIdModelo}, this.GetModeloCamposOperationCompleted, userState);
        }
        
        private void OnGetModeloCamposOperationCompleted(object arg) {
            if ((this.GetModeloCamposCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModeloCamposCompleted(this, new GetModeloCamposCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
                        && (string.Compare(wsUri.Host, "localHost", global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
