namespace wcGmoInteropWrapper.wsEstoque1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EstoqueSoap", Namespace="http://www.vendor.example/")]
    public class Estoque : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback FechaEstoqueOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Estoque() {
            this.Url = global::wcGmoInteropWrapper.Properties.Settings.Default.wcGmoInteropWrapper_wsEstoque1_Estoque;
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
        public event FechaEstoqueCompletedEventHandler FechaEstoqueCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/FechaEstoque", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FechaEstoque(string sessao, int idChClinica, int idUEstoque, System.DateTime dataInicio, System.DateTime dataFim) {
            object[] results = this.Invoke("FechaEstoque", new object[] {
                        sessao,
                        idChClinica,
                        idUEstoque,
                        dataInicio,
                        dataFim});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void FechaEstoqueAsync(string sessao, int idChClinica, int idUEstoque, System.DateTime dataInicio, System.DateTime dataFim) {
            this.FechaEstoqueAsync(sessao, idChClinica, idUEstoque, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void FechaEstoqueAsync(string sessao, int idChClinica, int idUEstoque, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.FechaEstoqueOperationCompleted == null)) {
                this.FechaEstoqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFechaEstoqueOperationCompleted);
            }
            this.InvokeAsync("FechaEstoque", new object[] {
                        sessao,
                        idChClinica,
                        idUEstoque,
                        dataInicio,
                        dataFim}, this.FechaEstoqueOperationCompleted, userState);
        }
        
        private void OnFechaEstoqueOperationCompleted(object arg) {
            if ((this.FechaEstoqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FechaEstoqueCompleted(this, new FechaEstoqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
