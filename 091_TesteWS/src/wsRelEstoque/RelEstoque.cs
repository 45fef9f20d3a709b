namespace TesteWS.wsRelEstoque {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RelEstoqueSoap", Namespace="http://www.estoque-servico.example/")]
    public class RelEstoque : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DataSetRelEstoqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaUsuarioDireitoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioRelacaoNotaCompraOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelEstoqueMargemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarregaFiltroEstoqueMargemGeralOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarregaFiltroEstoqueMargemClinicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarregaPrincipioAtivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioCMVInsumoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioDetalheDoInsumoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioRelacaoCompraInsumoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioControleEstoqueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersoesBrasindiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelEntradasSaidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelCurvaABCMateriaisInsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatorioEmprestimosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RelEstoque() {
            this.Url = global::TesteWS.Properties.Settings.Default.TesteWS_wsRelEstoque_RelEstoque;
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
        
        public event DataSetRelEstoqueCompletedEventHandler DataSetRelEstoqueCompleted;
        
        public event VerificaUsuarioDireitoCompletedEventHandler VerificaUsuarioDireitoCompleted;
        
        public event RelatorioRelacaoNotaCompraCompletedEventHandler RelatorioRelacaoNotaCompraCompleted;
        
        public event RelEstoqueMargemCompletedEventHandler RelEstoqueMargemCompleted;
        
        public event CarregaFiltroEstoqueMargemGeralCompletedEventHandler CarregaFiltroEstoqueMargemGeralCompleted;
        
        public event CarregaFiltroEstoqueMargemClinicaCompletedEventHandler CarregaFiltroEstoqueMargemClinicaCompleted;
        
        public event CarregaPrincipioAtivoCompletedEventHandler CarregaPrincipioAtivoCompleted;
        
        public event RelatorioCMVInsumoCompletedEventHandler RelatorioCMVInsumoCompleted;
        
        public event RelatorioDetalheDoInsumoCompletedEventHandler RelatorioDetalheDoInsumoCompleted;
        
        public event RelatorioRelacaoCompraInsumoCompletedEventHandler RelatorioRelacaoCompraInsumoCompleted;
        
        public event RelatorioControleEstoqueCompletedEventHandler RelatorioControleEstoqueCompleted;
        
        public event GetVersoesBrasindiceCompletedEventHandler GetVersoesBrasindiceCompleted;
        
        public event RelEntradasSaidasCompletedEventHandler RelEntradasSaidasCompleted;
        
        public event RelCurvaABCMateriaisInsumosCompletedEventHandler RelCurvaABCMateriaisInsumosCompleted;
        
        public event RelatorioEmprestimosCompletedEventHandler RelatorioEmprestimosCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/DataSetRelEstoque", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelEstoque DataSetRelEstoque() {
            object[] results = this.Invoke("DataSetRelEstoque", new object[0]);
            return ((dsRelEstoque)(results[0]));
        }
        
        public void DataSetRelEstoqueAsync() {
            this.DataSetRelEstoqueAsync(null);
        }
        
        public void DataSetRelEstoqueAsync(object userState) {
            if ((this.DataSetRelEstoqueOperationCompleted == null)) {
                this.DataSetRelEstoqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataSetRelEstoqueOperationCompleted);
            }
            this.InvokeAsync("DataSetRelEstoque", new object[0], this.DataSetRelEstoqueOperationCompleted, userState);
        }
        
        private void OnDataSetRelEstoqueOperationCompleted(object arg) {
            if ((this.DataSetRelEstoqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataSetRelEstoqueCompleted(this, new DataSetRelEstoqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/VerificaUsuarioDireito", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaUsuarioDireito(string pSessao, string pNomeObjeto, string pComponente, int pIdUsuario) {
            object[] results = this.Invoke("VerificaUsuarioDireito", new object[] {
                        pSessao,
                        pNomeObjeto,
                        pComponente,
                        pIdUsuario});
            return ((bool)(results[0]));
        }
        
        public void VerificaUsuarioDireitoAsync(string pSessao, string pNomeObjeto, string pComponente, int pIdUsuario) {
            this.VerificaUsuarioDireitoAsync(pSessao, pNomeObjeto, pComponente, pIdUsuario, null);
        }
        
        public void VerificaUsuarioDireitoAsync(string pSessao, string pNomeObjeto, string pComponente, int pIdUsuario, object userState) {
            if ((this.VerificaUsuarioDireitoOperationCompleted == null)) {
                this.VerificaUsuarioDireitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaUsuarioDireitoOperationCompleted);
            }
            this.InvokeAsync("VerificaUsuarioDireito", new object[] {
                        pSessao,
                        pNomeObjeto,
                        pComponente,
                        pIdUsuario}, this.VerificaUsuarioDireitoOperationCompleted, userState);
        }
        
        private void OnVerificaUsuarioDireitoOperationCompleted(object arg) {
            if ((this.VerificaUsuarioDireitoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaUsuarioDireitoCompleted(this, new VerificaUsuarioDireitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioRelacaoNotaCompra", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaCompra.v_NotaCompraDataTable RelatorioRelacaoNotaCompra(string pSessao, int pIdChClinica, int pIdChFornecedor, string pCampoData, System.DateTime pDataInicial, System.DateTime pDataFinal) {
            object[] results = this.Invoke("RelatorioRelacaoNotaCompra", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdChFornecedor,
                        pCampoData,
                        pDataInicial,
                        pDataFinal});
            return ((dsNotaCompra.v_NotaCompraDataTable)(results[0]));
        }
        
        public void RelatorioRelacaoNotaCompraAsync(string pSessao, int pIdChClinica, int pIdChFornecedor, string pCampoData, System.DateTime pDataInicial, System.DateTime pDataFinal) {
            this.RelatorioRelacaoNotaCompraAsync(pSessao, pIdChClinica, pIdChFornecedor, pCampoData, pDataInicial, pDataFinal, null);
        }
        
        public void RelatorioRelacaoNotaCompraAsync(string pSessao, int pIdChClinica, int pIdChFornecedor, string pCampoData, System.DateTime pDataInicial, System.DateTime pDataFinal, object userState) {
            if ((this.RelatorioRelacaoNotaCompraOperationCompleted == null)) {
                this.RelatorioRelacaoNotaCompraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioRelacaoNotaCompraOperationCompleted);
            }
            this.InvokeAsync("RelatorioRelacaoNotaCompra", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdChFornecedor,
                        pCampoData,
                        pDataInicial,
                        pDataFinal}, this.RelatorioRelacaoNotaCompraOperationCompleted, userState);
        }
        
        private void OnRelatorioRelacaoNotaCompraOperationCompleted(object arg) {
            if ((this.RelatorioRelacaoNotaCompraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioRelacaoNotaCompraCompleted(this, new RelatorioRelacaoNotaCompraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelEstoqueMargem", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelEstoque.EstoqueMargemDataTable RelEstoqueMargem(string pSessao, int pIdChClinica, string pOrigemInsumo, System.DateTime pDataPosicaoEstoque, string pTipoMovimento, System.DateTime pDataMovimento, string pTipoSaldo, bool pInsumoComSaldo, int pIdConvenio, int pVisaoBras, int pIdUEstoque, string pInIdPrincipio, enTipoPreco pTipoPreco) {
            object[] results = this.Invoke("RelEstoqueMargem", new object[] {
                        pSessao,
                        pIdChClinica,
                        pOrigemInsumo,
                        pDataPosicaoEstoque,
                        pTipoMovimento,
                        pDataMovimento,
                        pTipoSaldo,
                        pInsumoComSaldo,
                        pIdConvenio,
                        pVisaoBras,
                        pIdUEstoque,
                        pInIdPrincipio,
                        pTipoPreco});
            return ((dsRelEstoque.EstoqueMargemDataTable)(results[0]));
        }
        
        public void RelEstoqueMargemAsync(string pSessao, int pIdChClinica, string pOrigemInsumo, System.DateTime pDataPosicaoEstoque, string pTipoMovimento, System.DateTime pDataMovimento, string pTipoSaldo, bool pInsumoComSaldo, int pIdConvenio, int pVisaoBras, int pIdUEstoque, string pInIdPrincipio, enTipoPreco pTipoPreco) {
            this.RelEstoqueMargemAsync(pSessao, pIdChClinica, pOrigemInsumo, pDataPosicaoEstoque, pTipoMovimento, pDataMovimento, pTipoSaldo, pInsumoComSaldo, pIdConvenio, pVisaoBras, pIdUEstoque, pInIdPrincipio, pTipoPreco, null);
        }
        
        public void RelEstoqueMargemAsync(string pSessao, int pIdChClinica, string pOrigemInsumo, System.DateTime pDataPosicaoEstoque, string pTipoMovimento, System.DateTime pDataMovimento, string pTipoSaldo, bool pInsumoComSaldo, int pIdConvenio, int pVisaoBras, int pIdUEstoque, string pInIdPrincipio, enTipoPreco pTipoPreco, object userState) {
            if ((this.RelEstoqueMargemOperationCompleted == null)) {
                this.RelEstoqueMargemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelEstoqueMargemOperationCompleted);
            }
            this.InvokeAsync("RelEstoqueMargem", new object[] {
                        pSessao,
                        pIdChClinica,
                        pOrigemInsumo,
                        pDataPosicaoEstoque,
                        pTipoMovimento,
                        pDataMovimento,
                        pTipoSaldo,
                        pInsumoComSaldo,
                        pIdConvenio,
                        pVisaoBras,
                        pIdUEstoque,
                        pInIdPrincipio,
                        pTipoPreco}, this.RelEstoqueMargemOperationCompleted, userState);
        }
        
        private void OnRelEstoqueMargemOperationCompleted(object arg) {
            if ((this.RelEstoqueMargemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelEstoqueMargemCompleted(this, new RelEstoqueMargemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/CarregaFiltroEstoqueMargemGeral", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CarregaFiltroEstoqueMargemGeral(string pSessao, int pIdChClinica) {
            object[] results = this.Invoke("CarregaFiltroEstoqueMargemGeral", new object[] {
                        pSessao,
                        pIdChClinica});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CarregaFiltroEstoqueMargemGeralAsync(string pSessao, int pIdChClinica) {
            this.CarregaFiltroEstoqueMargemGeralAsync(pSessao, pIdChClinica, null);
        }
        
        public void CarregaFiltroEstoqueMargemGeralAsync(string pSessao, int pIdChClinica, object userState) {
            if ((this.CarregaFiltroEstoqueMargemGeralOperationCompleted == null)) {
                this.CarregaFiltroEstoqueMargemGeralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarregaFiltroEstoqueMargemGeralOperationCompleted);
            }
            this.InvokeAsync("CarregaFiltroEstoqueMargemGeral", new object[] {
                        pSessao,
                        pIdChClinica}, this.CarregaFiltroEstoqueMargemGeralOperationCompleted, userState);
        }
        
        private void OnCarregaFiltroEstoqueMargemGeralOperationCompleted(object arg) {
            if ((this.CarregaFiltroEstoqueMargemGeralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarregaFiltroEstoqueMargemGeralCompleted(this, new CarregaFiltroEstoqueMargemGeralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/CarregaFiltroEstoqueMargemClinica", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CarregaFiltroEstoqueMargemClinica(string pSessao, int pIdChClinica) {
            object[] results = this.Invoke("CarregaFiltroEstoqueMargemClinica", new object[] {
                        pSessao,
                        pIdChClinica});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CarregaFiltroEstoqueMargemClinicaAsync(string pSessao, int pIdChClinica) {
            this.CarregaFiltroEstoqueMargemClinicaAsync(pSessao, pIdChClinica, null);
        }
        
        public void CarregaFiltroEstoqueMargemClinicaAsync(string pSessao, int pIdChClinica, object userState) {
            if ((this.CarregaFiltroEstoqueMargemClinicaOperationCompleted == null)) {
                this.CarregaFiltroEstoqueMargemClinicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarregaFiltroEstoqueMargemClinicaOperationCompleted);
            }
            this.InvokeAsync("CarregaFiltroEstoqueMargemClinica", new object[] {
                        pSessao,
                        pIdChClinica}, this.CarregaFiltroEstoqueMargemClinicaOperationCompleted, userState);
        }
        
        private void OnCarregaFiltroEstoqueMargemClinicaOperationCompleted(object arg) {
            if ((this.CarregaFiltroEstoqueMargemClinicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarregaFiltroEstoqueMargemClinicaCompleted(this, new CarregaFiltroEstoqueMargemClinicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/CarregaPrincipioAtivo", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPrincipioAtivo.PrincipioAtivoDataTable CarregaPrincipioAtivo(string pSessao) {
            object[] results = this.Invoke("CarregaPrincipioAtivo", new object[] {
                        pSessao});
            return ((dsPrincipioAtivo.PrincipioAtivoDataTable)(results[0]));
        }
        
        public void CarregaPrincipioAtivoAsync(string pSessao) {
            this.CarregaPrincipioAtivoAsync(pSessao, null);
        }
        
        public void CarregaPrincipioAtivoAsync(string pSessao, object userState) {
            if ((this.CarregaPrincipioAtivoOperationCompleted == null)) {
                this.CarregaPrincipioAtivoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarregaPrincipioAtivoOperationCompleted);
            }
            this.InvokeAsync("CarregaPrincipioAtivo", new object[] {
                        pSessao}, this.CarregaPrincipioAtivoOperationCompleted, userState);
        }
        
        private void OnCarregaPrincipioAtivoOperationCompleted(object arg) {
            if ((this.CarregaPrincipioAtivoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarregaPrincipioAtivoCompleted(this, new CarregaPrincipioAtivoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioCMVInsumo", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelEstoque.CMVInsumoDataTable RelatorioCMVInsumo(string pSessao, int pIdChClinica, int[] pIdsPrincipios, string pTipoInsumo, System.DateTime pData, System.DateTime pDataFim, System.DateTime pDataFPer, int pIdUEstoque, string TipoData) {
            object[] results = this.Invoke("RelatorioCMVInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pData,
                        pDataFim,
                        pDataFPer,
                        pIdUEstoque,
                        TipoData});
            return ((dsRelEstoque.CMVInsumoDataTable)(results[0]));
        }
        
        public void RelatorioCMVInsumoAsync(string pSessao, int pIdChClinica, int[] pIdsPrincipios, string pTipoInsumo, System.DateTime pData, System.DateTime pDataFim, System.DateTime pDataFPer, int pIdUEstoque, string TipoData) {
            this.RelatorioCMVInsumoAsync(pSessao, pIdChClinica, pIdsPrincipios, pTipoInsumo, pData, pDataFim, pDataFPer, pIdUEstoque, TipoData, null);
        }
        
        public void RelatorioCMVInsumoAsync(string pSessao, int pIdChClinica, int[] pIdsPrincipios, string pTipoInsumo, System.DateTime pData, System.DateTime pDataFim, System.DateTime pDataFPer, int pIdUEstoque, string TipoData, object userState) {
            if ((this.RelatorioCMVInsumoOperationCompleted == null)) {
                this.RelatorioCMVInsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioCMVInsumoOperationCompleted);
            }
            this.InvokeAsync("RelatorioCMVInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pData,
                        pDataFim,
                        pDataFPer,
                        pIdUEstoque,
                        TipoData}, this.RelatorioCMVInsumoOperationCompleted, userState);
        }
        
        private void OnRelatorioCMVInsumoOperationCompleted(object arg) {
            if ((this.RelatorioCMVInsumoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioCMVInsumoCompleted(this, new RelatorioCMVInsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioDetalheDoInsumo", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RelatorioDetalheDoInsumo(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque, System.DateTime pDataInicial) {
            object[] results = this.Invoke("RelatorioDetalheDoInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pInsumoComSaldo,
                        pData,
                        pIdUEstoque,
                        pDataInicial});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void RelatorioDetalheDoInsumoAsync(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque, System.DateTime pDataInicial) {
            this.RelatorioDetalheDoInsumoAsync(pSessao, pIdChClinica, pSaldoDosagem, pSaldoQuebra, pIdsPrincipios, pTipoInsumo, pInsumoComSaldo, pData, pIdUEstoque, pDataInicial, null);
        }
        
        public void RelatorioDetalheDoInsumoAsync(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque, System.DateTime pDataInicial, object userState) {
            if ((this.RelatorioDetalheDoInsumoOperationCompleted == null)) {
                this.RelatorioDetalheDoInsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioDetalheDoInsumoOperationCompleted);
            }
            this.InvokeAsync("RelatorioDetalheDoInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pInsumoComSaldo,
                        pData,
                        pIdUEstoque,
                        pDataInicial}, this.RelatorioDetalheDoInsumoOperationCompleted, userState);
        }
        
        private void OnRelatorioDetalheDoInsumoOperationCompleted(object arg) {
            if ((this.RelatorioDetalheDoInsumoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioDetalheDoInsumoCompleted(this, new RelatorioDetalheDoInsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioRelacaoCompraInsumo", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsInsumo.v_NotaCompraInsumoDataTable RelatorioRelacaoCompraInsumo(string pSessao, int pIdChClinica, int pIdEstoque, string pOrigemInsumo, System.DateTime pDataIni, System.DateTime pDataFim, string pTipoData, int idFornecedor, int[] listaInsumo, bool detalharCompras) {
            object[] results = this.Invoke("RelatorioRelacaoCompraInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdEstoque,
                        pOrigemInsumo,
                        pDataIni,
                        pDataFim,
                        pTipoData,
                        idFornecedor,
                        listaInsumo,
                        detalharCompras});
            return ((dsInsumo.v_NotaCompraInsumoDataTable)(results[0]));
        }
        
        public void RelatorioRelacaoCompraInsumoAsync(string pSessao, int pIdChClinica, int pIdEstoque, string pOrigemInsumo, System.DateTime pDataIni, System.DateTime pDataFim, string pTipoData, int idFornecedor, int[] listaInsumo, bool detalharCompras) {
            this.RelatorioRelacaoCompraInsumoAsync(pSessao, pIdChClinica, pIdEstoque, pOrigemInsumo, pDataIni, pDataFim, pTipoData, idFornecedor, listaInsumo, detalharCompras, null);
        }
        
        public void RelatorioRelacaoCompraInsumoAsync(string pSessao, int pIdChClinica, int pIdEstoque, string pOrigemInsumo, System.DateTime pDataIni, System.DateTime pDataFim, string pTipoData, int idFornecedor, int[] listaInsumo, bool detalharCompras, object userState) {
            if ((this.RelatorioRelacaoCompraInsumoOperationCompleted == null)) {
                this.RelatorioRelacaoCompraInsumoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioRelacaoCompraInsumoOperationCompleted);
            }
            this.InvokeAsync("RelatorioRelacaoCompraInsumo", new object[] {
                        pSessao,
                        pIdChClinica,
                        pIdEstoque,
                        pOrigemInsumo,
                        pDataIni,
                        pDataFim,
                        pTipoData,
                        idFornecedor,
                        listaInsumo,
                        detalharCompras}, this.RelatorioRelacaoCompraInsumoOperationCompleted, userState);
        }
        
        private void OnRelatorioRelacaoCompraInsumoOperationCompleted(object arg) {
            if ((this.RelatorioRelacaoCompraInsumoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioRelacaoCompraInsumoCompleted(this, new RelatorioRelacaoCompraInsumoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioControleEstoque", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RelatorioControleEstoque(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque) {
            object[] results = this.Invoke("RelatorioControleEstoque", new object[] {
                        pSessao,
                        pIdChClinica,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pInsumoComSaldo,
                        pData,
                        pIdUEstoque});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void RelatorioControleEstoqueAsync(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque) {
            this.RelatorioControleEstoqueAsync(pSessao, pIdChClinica, pSaldoDosagem, pSaldoQuebra, pIdsPrincipios, pTipoInsumo, pInsumoComSaldo, pData, pIdUEstoque, null);
        }
        
        public void RelatorioControleEstoqueAsync(string pSessao, int pIdChClinica, bool pSaldoDosagem, bool pSaldoQuebra, int[] pIdsPrincipios, string pTipoInsumo, bool pInsumoComSaldo, System.DateTime pData, int pIdUEstoque, object userState) {
            if ((this.RelatorioControleEstoqueOperationCompleted == null)) {
                this.RelatorioControleEstoqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioControleEstoqueOperationCompleted);
            }
            this.InvokeAsync("RelatorioControleEstoque", new object[] {
                        pSessao,
                        pIdChClinica,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pIdsPrincipios,
                        pTipoInsumo,
                        pInsumoComSaldo,
                        pData,
                        pIdUEstoque}, this.RelatorioControleEstoqueOperationCompleted, userState);
        }
        
        private void OnRelatorioControleEstoqueOperationCompleted(object arg) {
            if ((this.RelatorioControleEstoqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioControleEstoqueCompleted(this, new RelatorioControleEstoqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/GetVersoesBrasindice", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsBrasindice.BrasEdicaoDataTable GetVersoesBrasindice(string pSessao) {
            object[] results = this.Invoke("GetVersoesBrasindice", new object[] {
                        pSessao});
            return ((dsBrasindice.BrasEdicaoDataTable)(results[0]));
        }
        
        public void GetVersoesBrasindiceAsync(string pSessao) {
            this.GetVersoesBrasindiceAsync(pSessao, null);
        }
        
        public void GetVersoesBrasindiceAsync(string pSessao, object userState) {
            if ((this.GetVersoesBrasindiceOperationCompleted == null)) {
                this.GetVersoesBrasindiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersoesBrasindiceOperationCompleted);
            }
            this.InvokeAsync("GetVersoesBrasindice", new object[] {
                        pSessao}, this.GetVersoesBrasindiceOperationCompleted, userState);
        }
        
        private void OnGetVersoesBrasindiceOperationCompleted(object arg) {
            if ((this.GetVersoesBrasindiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersoesBrasindiceCompleted(this, new GetVersoesBrasindiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelEntradasSaidas", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsRelEstoque.RelEntradaSaidaTableDataTable RelEntradasSaidas(string pSessao, int pIdChClinica, System.Data.DataTable pTablePrincipios, int pSaldoDosagem, int pSaldoQuebra, char[] pListTipoInsumo, System.DateTime pDataInicial, System.DateTime pDataFinal, int[] pListIdUEstoque, bool pMostraTodosOs) {
            object[] results = this.Invoke("RelEntradasSaidas", new object[] {
                        pSessao,
                        pIdChClinica,
                        pTablePrincipios,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pListTipoInsumo,
                        pDataInicial,
                        pDataFinal,
                        pListIdUEstoque,
                        pMostraTodosOs});
            return ((dsRelEstoque.RelEntradaSaidaTableDataTable)(results[0]));
        }
        
        public void RelEntradasSaidasAsync(string pSessao, int pIdChClinica, System.Data.DataTable pTablePrincipios, int pSaldoDosagem, int pSaldoQuebra, char[] pListTipoInsumo, System.DateTime pDataInicial, System.DateTime pDataFinal, int[] pListIdUEstoque, bool pMostraTodosOs) {
            this.RelEntradasSaidasAsync(pSessao, pIdChClinica, pTablePrincipios, pSaldoDosagem, pSaldoQuebra, pListTipoInsumo, pDataInicial, pDataFinal, pListIdUEstoque, pMostraTodosOs, null);
        }
        
        public void RelEntradasSaidasAsync(string pSessao, int pIdChClinica, System.Data.DataTable pTablePrincipios, int pSaldoDosagem, int pSaldoQuebra, char[] pListTipoInsumo, System.DateTime pDataInicial, System.DateTime pDataFinal, int[] pListIdUEstoque, bool pMostraTodosOs, object userState) {
            if ((this.RelEntradasSaidasOperationCompleted == null)) {
                this.RelEntradasSaidasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelEntradasSaidasOperationCompleted);
            }
            this.InvokeAsync("RelEntradasSaidas", new object[] {
                        pSessao,
                        pIdChClinica,
                        pTablePrincipios,
                        pSaldoDosagem,
                        pSaldoQuebra,
                        pListTipoInsumo,
                        pDataInicial,
                        pDataFinal,
                        pListIdUEstoque,
                        pMostraTodosOs}, this.RelEntradasSaidasOperationCompleted, userState);
        }
        
        private void OnRelEntradasSaidasOperationCompleted(object arg) {
            if ((this.RelEntradasSaidasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelEntradasSaidasCompleted(this, new RelEntradasSaidasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelCurvaABCMateriaisInsumos", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RelCurvaABCMateriaisInsumos(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal, string pTipo, int pIdUnidadeEstoque, int pDiff) {
            object[] results = this.Invoke("RelCurvaABCMateriaisInsumos", new object[] {
                        pSessao,
                        pIdChClinica,
                        pDataInicial,
                        pDataFinal,
                        pTipo,
                        pIdUnidadeEstoque,
                        pDiff});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void RelCurvaABCMateriaisInsumosAsync(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal, string pTipo, int pIdUnidadeEstoque, int pDiff) {
            this.RelCurvaABCMateriaisInsumosAsync(pSessao, pIdChClinica, pDataInicial, pDataFinal, pTipo, pIdUnidadeEstoque, pDiff, null);
        }
        
        public void RelCurvaABCMateriaisInsumosAsync(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal, string pTipo, int pIdUnidadeEstoque, int pDiff, object userState) {
            if ((this.RelCurvaABCMateriaisInsumosOperationCompleted == null)) {
                this.RelCurvaABCMateriaisInsumosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelCurvaABCMateriaisInsumosOperationCompleted);
            }
            this.InvokeAsync("RelCurvaABCMateriaisInsumos", new object[] {
                        pSessao,
                        pIdChClinica,
                        pDataInicial,
                        pDataFinal,
                        pTipo,
                        pIdUnidadeEstoque,
                        pDiff}, this.RelCurvaABCMateriaisInsumosOperationCompleted, userState);
        }
        
        private void OnRelCurvaABCMateriaisInsumosOperationCompleted(object arg) {
            if ((this.RelCurvaABCMateriaisInsumosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelCurvaABCMateriaisInsumosCompleted(this, new RelCurvaABCMateriaisInsumosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.estoque-servico.example/RelatorioEmprestimos", RequestNamespace="http://www.estoque-servico.example/", ResponseNamespace="http://www.estoque-servico.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatorioEmprestimoItem[] RelatorioEmprestimos(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal) {
            object[] results = this.Invoke("RelatorioEmprestimos", new object[] {
                        pSessao,
                        pIdChClinica,
                        pDataInicial,
                        pDataFinal});
            return ((RelatorioEmprestimoItem[])(results[0]));
        }
        
        public void RelatorioEmprestimosAsync(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal) {
            this.RelatorioEmprestimosAsync(pSessao, pIdChClinica, pDataInicial, pDataFinal, null);
        }
        
        public void RelatorioEmprestimosAsync(string pSessao, int pIdChClinica, System.DateTime pDataInicial, System.DateTime pDataFinal, object userState) {
            if ((this.RelatorioEmprestimosOperationCompleted == null)) {
                this.RelatorioEmprestimosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatorioEmprestimosOperationCompleted);
            }
            this.InvokeAsync("RelatorioEmprestimos", new object[] {
                        pSessao,
                        pIdChClinica,
                        pDataInicial,
                        pDataFinal}, this.RelatorioEmprestimosOperationCompleted, userState);
        }
        
        private void OnRelatorioEmprestimosOperationCompleted(object arg) {
            if ((this.RelatorioEmprestimosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatorioEmprestimosCompleted(this, new RelatorioEmprestimosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
