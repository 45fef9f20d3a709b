namespace meltaNo.WebServiceFinanceiro {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço Financeiro: o repasse a terceiros (prescrições sem lote, lotes de repasse e seus vínculos).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FinanceiroSoap", Namespace="http://services.example/")]
    public partial class Financeiro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CriaDataSetPrescricoesSemLoteRepasseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvarDataSetRepasseOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Financeiro() {
            this.Url = global::meltaNo.Properties.Settings.Default.meltaNo_WebServiceFinanceiro_Financeiro;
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
        
        public event CriaDataSetPrescricoesSemLoteRepasseCompletedEventHandler CriaDataSetPrescricoesSemLoteRepasseCompleted;
        
        public event SalvarDataSetRepasseCompletedEventHandler SalvarDataSetRepasseCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CriaDataSetPrescricoesSemLoteRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CriaDataSetPrescricoesSemLoteRepasse(string sessao) {
            object[] results = this.Invoke("CriaDataSetPrescricoesSemLoteRepasse", new object[] {
                        sessao});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CriaDataSetPrescricoesSemLoteRepasseAsync(string sessao) {
            this.CriaDataSetPrescricoesSemLoteRepasseAsync(sessao, null);
        }
        
        public void CriaDataSetPrescricoesSemLoteRepasseAsync(string sessao, object userState) {
            if ((this.CriaDataSetPrescricoesSemLoteRepasseOperationCompleted == null)) {
                this.CriaDataSetPrescricoesSemLoteRepasseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaDataSetPrescricoesSemLoteRepasseOperationCompleted);
            }
            this.InvokeAsync("CriaDataSetPrescricoesSemLoteRepasse", new object[] {
                        sessao}, this.CriaDataSetPrescricoesSemLoteRepasseOperationCompleted, userState);
        }
        
        private void OnCriaDataSetPrescricoesSemLoteRepasseOperationCompleted(object arg) {
            if ((this.CriaDataSetPrescricoesSemLoteRepasseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaDataSetPrescricoesSemLoteRepasseCompleted(this, new CriaDataSetPrescricoesSemLoteRepasseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/SalvarDataSetRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SalvarDataSetRepasse(string sessao, System.Data.DataSet dsRepasse) {
            object[] results = this.Invoke("SalvarDataSetRepasse", new object[] {
                        sessao,
                        dsRepasse});
            return ((bool)(results[0]));
        }
        
        public void SalvarDataSetRepasseAsync(string sessao, System.Data.DataSet dsRepasse) {
            this.SalvarDataSetRepasseAsync(sessao, dsRepasse, null);
        }
        
        public void SalvarDataSetRepasseAsync(string sessao, System.Data.DataSet dsRepasse, object userState) {
            if ((this.SalvarDataSetRepasseOperationCompleted == null)) {
                this.SalvarDataSetRepasseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvarDataSetRepasseOperationCompleted);
            }
            this.InvokeAsync("SalvarDataSetRepasse", new object[] {
                        sessao,
                        dsRepasse}, this.SalvarDataSetRepasseOperationCompleted, userState);
        }
        
        private void OnSalvarDataSetRepasseOperationCompleted(object arg) {
            if ((this.SalvarDataSetRepasseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvarDataSetRepasseCompleted(this, new SalvarDataSetRepasseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CarregarLotesRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CarregarLotesRepasse(string sessao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> idLoteRepasse, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataRepasseInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataRepasseFinal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> idAgendaSubClassificacao) {
            object[] results = this.Invoke("CarregarLotesRepasse", new object[] {
                        sessao,
                        idLoteRepasse,
                        dataRepasseInicial,
                        dataRepasseFinal,
                        idAgendaSubClassificacao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CarregarPrescricoesDeUmLoteRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CarregarPrescricoesDeUmLoteRepasse(string sessao, int idLoteRepasse) {
            object[] results = this.Invoke("CarregarPrescricoesDeUmLoteRepasse", new object[] {
                        sessao,
                        idLoteRepasse});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CarregarAgendaSubClassificacaoAtivos", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CarregarAgendaSubClassificacaoAtivos(string sessao) {
            object[] results = this.Invoke("CarregarAgendaSubClassificacaoAtivos", new object[] {
                        sessao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CarregarMedicoEncaminhador", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CarregarMedicoEncaminhador(string sessao) {
            object[] results = this.Invoke("CarregarMedicoEncaminhador", new object[] {
                        sessao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/QuantidadePrescricoesLote", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QuantidadePrescricoesLote(string sessao, int idLoteRepasse) {
            object[] results = this.Invoke("QuantidadePrescricoesLote", new object[] {
                        sessao,
                        idLoteRepasse});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/VincularDesvincularPrescricaoDoLoteRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VincularDesvincularPrescricaoDoLoteRepasse(string sessao, System.Data.DataSet dsLoteRepasse) {
            this.Invoke("VincularDesvincularPrescricaoDoLoteRepasse", new object[] {
                        sessao,
                        dsLoteRepasse});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ExcluirLoteRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExcluirLoteRepasse(string sessao, int idLoteRepasse) {
            this.Invoke("ExcluirLoteRepasse", new object[] {
                        sessao,
                        idLoteRepasse});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/SalvarDataSetLoteRepasse", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalvarDataSetLoteRepasse(string sessao, System.Data.DataSet dsLoteRepasse) {
            this.Invoke("SalvarDataSetLoteRepasse", new object[] {
                        sessao,
                        dsLoteRepasse});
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void CriaDataSetPrescricoesSemLoteRepasseCompletedEventHandler(object sender, CriaDataSetPrescricoesSemLoteRepasseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CriaDataSetPrescricoesSemLoteRepasseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CriaDataSetPrescricoesSemLoteRepasseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void SalvarDataSetRepasseCompletedEventHandler(object sender, SalvarDataSetRepasseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SalvarDataSetRepasseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalvarDataSetRepasseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
