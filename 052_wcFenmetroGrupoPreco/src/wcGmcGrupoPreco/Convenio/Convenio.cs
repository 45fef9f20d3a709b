namespace wcFenmetroGrupoPreco.Convenio {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConvenioSoap", Namespace="http://valrenia.com.br/")]
    public class Convenio : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAtivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAtivosFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByIdConvenioAndStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByIdConvenioAndStatusFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByIdConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertNovoTipoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTipoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStatusTipoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoAtendimentoByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTipoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioPlanosPorIdTipoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManterPlanosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManterCategoriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManterExcecoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManterNaoCobertosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExcecoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNaoCobertosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmiteNFiscalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosRelacionadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosAtivosEInativosFaturamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosAtivosFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosAtivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosComProfissionalDaAgendaAssociadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByGrupoPrecoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosByPlanoFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAndNaoCobertosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDadosCoberturaConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAndNaoCobertosVariosExamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExcecoesByIdPlanoAndIdExameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByIdPlanoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriasByIdConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioPlanoLeftCopartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioPlanoLeftCopartByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriasAndValorExameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriasAndValorExameAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdTabelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdTabelaConsultaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosAtivosForTabelaPrecoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioConsultaPrecoERegrasOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Convenio() {
            this.Url = global::wcGmcGrupoPreco.Properties.Settings.Default.wcGmcGrupoPreco_Convenio_Convenio;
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
        public event ConsultaCompletedEventHandler ConsultaCompleted;
        
        /// <remarks/>
        public event AlteraStatusCompletedEventHandler AlteraStatusCompleted;
        
        /// <remarks/>
        public event GetPlanosCompletedEventHandler GetPlanosCompleted;
        
        /// <remarks/>
        public event GetPlanosAtivosCompletedEventHandler GetPlanosAtivosCompleted;
        
        /// <remarks/>
        public event GetPlanosAtivosFiltroCompletedEventHandler GetPlanosAtivosFiltroCompleted;
        
        /// <remarks/>
        public event GetPlanosByIdConvenioAndStatusCompletedEventHandler GetPlanosByIdConvenioAndStatusCompleted;
        
        /// <remarks/>
        public event GetPlanosByIdConvenioAndStatusFiltroCompletedEventHandler GetPlanosByIdConvenioAndStatusFiltroCompleted;
        
        /// <remarks/>
        public event GetPlanosByIdConvenioCompletedEventHandler GetPlanosByIdConvenioCompleted;
        
        /// <remarks/>
        public event InsertNovoTipoAtendimentoCompletedEventHandler InsertNovoTipoAtendimentoCompleted;
        
        /// <remarks/>
        public event UpdateTipoAtendimentoCompletedEventHandler UpdateTipoAtendimentoCompleted;
        
        /// <remarks/>
        public event UpdateStatusTipoAtendimentoCompletedEventHandler UpdateStatusTipoAtendimentoCompleted;
        
        /// <remarks/>
        public event GetTipoAtendimentoByIdCompletedEventHandler GetTipoAtendimentoByIdCompleted;
        
        /// <remarks/>
        public event GetTipoAtendimentoCompletedEventHandler GetTipoAtendimentoCompleted;
        
        /// <remarks/>
        public event GetConvenioPlanosPorIdTipoAtendimentoCompletedEventHandler GetConvenioPlanosPorIdTipoAtendimentoCompleted;
        
        /// <remarks/>
        public event ManterPlanosCompletedEventHandler ManterPlanosCompleted;
        
        /// <remarks/>
        public event ManterCategoriasCompletedEventHandler ManterCategoriasCompleted;
        
        /// <remarks/>
        public event ManterExcecoesCompletedEventHandler ManterExcecoesCompleted;
        
        /// <remarks/>
        public event ManterNaoCobertosCompletedEventHandler ManterNaoCobertosCompleted;
        
        /// <remarks/>
        public event GetExcecoesCompletedEventHandler GetExcecoesCompleted;
        
        /// <remarks/>
        public event GetNaoCobertosCompletedEventHandler GetNaoCobertosCompleted;
        
        /// <remarks/>
        public event GetCategoriasCompletedEventHandler GetCategoriasCompleted;
        
        /// <remarks/>
        public event GetEmiteNFiscalCompletedEventHandler GetEmiteNFiscalCompleted;
        
        /// <remarks/>
        public event GetPlanosRelacionadosCompletedEventHandler GetPlanosRelacionadosCompleted;
        
        /// <remarks/>
        public event GetConveniosAtivosEInativosFaturamentoCompletedEventHandler GetConveniosAtivosEInativosFaturamentoCompleted;
        
        /// <remarks/>
        public event GetConveniosAtivosFiltroCompletedEventHandler GetConveniosAtivosFiltroCompleted;
        
        /// <remarks/>
        public event GetConveniosAtivosCompletedEventHandler GetConveniosAtivosCompleted;
        
        /// <remarks/>
        public event GetConveniosComProfissionalDaAgendaAssociadoCompletedEventHandler GetConveniosComProfissionalDaAgendaAssociadoCompleted;
        
        /// <remarks/>
        public event GetPlanosByGrupoPrecoCompletedEventHandler GetPlanosByGrupoPrecoCompleted;
        
        /// <remarks/>
        public event GetConveniosByStatusCompletedEventHandler GetConveniosByStatusCompleted;
        
        /// <remarks/>
        public event GetConveniosByPlanoFiltroCompletedEventHandler GetConveniosByPlanoFiltroCompleted;
        
        /// <remarks/>
        public event GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventHandler GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompleted;
        
        /// <remarks/>
        public event GetPlanosAndNaoCobertosCompletedEventHandler GetPlanosAndNaoCobertosCompleted;
        
        /// <remarks/>
        public event GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventHandler GetPlanosAndNaoCobertosValidandoIdTabelaCompleted;
        
        /// <remarks/>
        public event GetDadosCoberturaConvenioCompletedEventHandler GetDadosCoberturaConvenioCompleted;
        
        /// <remarks/>
        public event GetPlanosAndNaoCobertosVariosExamesCompletedEventHandler GetPlanosAndNaoCobertosVariosExamesCompleted;
        
        /// <remarks/>
        public event GetExcecoesByIdPlanoAndIdExameCompletedEventHandler GetExcecoesByIdPlanoAndIdExameCompleted;
        
        /// <remarks/>
        public event GetPlanosByIdPlanoCompletedEventHandler GetPlanosByIdPlanoCompleted;
        
        /// <remarks/>
        public event GetCategoriasByIdConvenioCompletedEventHandler GetCategoriasByIdConvenioCompleted;
        
        /// <remarks/>
        public event GetConvenioPlanoLeftCopartCompletedEventHandler GetConvenioPlanoLeftCopartCompleted;
        
        /// <remarks/>
        public event GetConvenioPlanoLeftCopartByStatusCompletedEventHandler GetConvenioPlanoLeftCopartByStatusCompleted;
        
        /// <remarks/>
        public event GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventHandler GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompleted;
        
        /// <remarks/>
        public event GetCategoriasAndValorExameCompletedEventHandler GetCategoriasAndValorExameCompleted;
        
        /// <remarks/>
        public event GetCategoriasAndValorExameAgendaCompletedEventHandler GetCategoriasAndValorExameAgendaCompleted;
        
        /// <remarks/>
        public event GetIdTabelaCompletedEventHandler GetIdTabelaCompleted;
        
        /// <remarks/>
        public event GetIdTabelaConsultaCompletedEventHandler GetIdTabelaConsultaCompleted;
        
        /// <remarks/>
        public event GetConveniosAtivosForTabelaPrecoCompletedEventHandler GetConveniosAtivosForTabelaPrecoCompleted;
        
        /// <remarks/>
        public event GetConvenioConsultaPrecoERegrasCompletedEventHandler GetConvenioConsultaPrecoERegrasCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/Consulta", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO Consulta(string pSessao, string pStatus) {
            object[] results = this.Invoke("Consulta", new object[] {
                        pSessao,
                        pStatus});
            return ((DTO)(results[0]));
        }

        /// <remarks/>
        public void ConsultaAsync(string pSessao, string pStatus) {
            this.ConsultaAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void ConsultaAsync(string pSessao, string pStatus, object userState) {
            if ((this.ConsultaOperationCompleted == null)) {
                this.ConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaOperationCompleted);
            }
            this.InvokeAsync("Consulta", new object[] {
                        pSessao,
                        pStatus}, this.ConsultaOperationCompleted, userState);
        }
        
        private void OnConsultaOperationCompleted(object arg) {
            if ((this.ConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaCompleted(this, new ConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/AlteraStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO AlteraStatus(string pSessao, string pStatus, int pIdConvenio) {
            object[] results = this.Invoke("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdConvenio});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdConvenio) {
            this.AlteraStatusAsync(pSessao, pStatus, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdConvenio, object userState) {
            if ((this.AlteraStatusOperationCompleted == null)) {
                this.AlteraStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraStatusOperationCompleted);
            }
            this.InvokeAsync("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdConvenio}, this.AlteraStatusOperationCompleted, userState);
        }
        
        private void OnAlteraStatusOperationCompleted(object arg) {
            if ((this.AlteraStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraStatusCompleted(this, new AlteraStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlanos(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanos", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAsync(string pSessao, int pIdConvenio) {
            this.GetPlanosAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetPlanosAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetPlanosOperationCompleted == null)) {
                this.GetPlanosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosOperationCompleted);
            }
            this.InvokeAsync("GetPlanos", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetPlanosOperationCompleted, userState);
        }
        
        private void OnGetPlanosOperationCompleted(object arg) {
            if ((this.GetPlanosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosCompleted(this, new GetPlanosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAtivos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosAtivos(string pSessao) {
            object[] results = this.Invoke("GetPlanosAtivos", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAtivosAsync(string pSessao) {
            this.GetPlanosAtivosAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetPlanosAtivosAsync(string pSessao, object userState) {
            if ((this.GetPlanosAtivosOperationCompleted == null)) {
                this.GetPlanosAtivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAtivosOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAtivos", new object[] {
                        pSessao}, this.GetPlanosAtivosOperationCompleted, userState);
        }
        
        private void OnGetPlanosAtivosOperationCompleted(object arg) {
            if ((this.GetPlanosAtivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAtivosCompleted(this, new GetPlanosAtivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAtivosFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosAtivosFiltro(string pSessao) {
            object[] results = this.Invoke("GetPlanosAtivosFiltro", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAtivosFiltroAsync(string pSessao) {
            this.GetPlanosAtivosFiltroAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetPlanosAtivosFiltroAsync(string pSessao, object userState) {
            if ((this.GetPlanosAtivosFiltroOperationCompleted == null)) {
                this.GetPlanosAtivosFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAtivosFiltroOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAtivosFiltro", new object[] {
                        pSessao}, this.GetPlanosAtivosFiltroOperationCompleted, userState);
        }
        
        private void OnGetPlanosAtivosFiltroOperationCompleted(object arg) {
            if ((this.GetPlanosAtivosFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAtivosFiltroCompleted(this, new GetPlanosAtivosFiltroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenioAndStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenioAndStatus(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetPlanosByIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAndStatusAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetPlanosByIdConvenioAndStatusAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAndStatusAsync(string pSessao, int pIdConvenio, string pStatus, object userState) {
            if ((this.GetPlanosByIdConvenioAndStatusOperationCompleted == null)) {
                this.GetPlanosByIdConvenioAndStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosByIdConvenioAndStatusOperationCompleted);
            }
            this.InvokeAsync("GetPlanosByIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus}, this.GetPlanosByIdConvenioAndStatusOperationCompleted, userState);
        }
        
        private void OnGetPlanosByIdConvenioAndStatusOperationCompleted(object arg) {
            if ((this.GetPlanosByIdConvenioAndStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosByIdConvenioAndStatusCompleted(this, new GetPlanosByIdConvenioAndStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenioAndStatusFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenioAndStatusFiltro(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetPlanosByIdConvenioAndStatusFiltro", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAndStatusFiltroAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetPlanosByIdConvenioAndStatusFiltroAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAndStatusFiltroAsync(string pSessao, int pIdConvenio, string pStatus, object userState) {
            if ((this.GetPlanosByIdConvenioAndStatusFiltroOperationCompleted == null)) {
                this.GetPlanosByIdConvenioAndStatusFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosByIdConvenioAndStatusFiltroOperationCompleted);
            }
            this.InvokeAsync("GetPlanosByIdConvenioAndStatusFiltro", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus}, this.GetPlanosByIdConvenioAndStatusFiltroOperationCompleted, userState);
        }
        
        private void OnGetPlanosByIdConvenioAndStatusFiltroOperationCompleted(object arg) {
            if ((this.GetPlanosByIdConvenioAndStatusFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosByIdConvenioAndStatusFiltroCompleted(this, new GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenio(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAsync(string pSessao, int pIdConvenio) {
            this.GetPlanosByIdConvenioAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetPlanosByIdConvenioAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetPlanosByIdConvenioOperationCompleted == null)) {
                this.GetPlanosByIdConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosByIdConvenioOperationCompleted);
            }
            this.InvokeAsync("GetPlanosByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetPlanosByIdConvenioOperationCompleted, userState);
        }
        
        private void OnGetPlanosByIdConvenioOperationCompleted(object arg) {
            if ((this.GetPlanosByIdConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosByIdConvenioCompleted(this, new GetPlanosByIdConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/InsertNovoTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertNovoTipoAtendimento(string pSessao, string pDescricao, string pExigeQuartoLeito, string pTipo) {
            object[] results = this.Invoke("InsertNovoTipoAtendimento", new object[] {
                        pSessao,
                        pDescricao,
                        pExigeQuartoLeito,
                        pTipo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertNovoTipoAtendimentoAsync(string pSessao, string pDescricao, string pExigeQuartoLeito, string pTipo) {
            this.InsertNovoTipoAtendimentoAsync(pSessao, pDescricao, pExigeQuartoLeito, pTipo, null);
        }
        
        /// <remarks/>
        public void InsertNovoTipoAtendimentoAsync(string pSessao, string pDescricao, string pExigeQuartoLeito, string pTipo, object userState) {
            if ((this.InsertNovoTipoAtendimentoOperationCompleted == null)) {
                this.InsertNovoTipoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertNovoTipoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("InsertNovoTipoAtendimento", new object[] {
                        pSessao,
                        pDescricao,
                        pExigeQuartoLeito,
                        pTipo}, this.InsertNovoTipoAtendimentoOperationCompleted, userState);
        }
        
        private void OnInsertNovoTipoAtendimentoOperationCompleted(object arg) {
            if ((this.InsertNovoTipoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertNovoTipoAtendimentoCompleted(this, new InsertNovoTipoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateTipoAtendimento(string pSessao, int pIdTipoAtendimento, string pDescricao, string pExigeQuartoLeito, string pTipo, string pStatus) {
            object[] results = this.Invoke("UpdateTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento,
                        pDescricao,
                        pExigeQuartoLeito,
                        pTipo,
                        pStatus});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pDescricao, string pExigeQuartoLeito, string pTipo, string pStatus) {
            this.UpdateTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, pDescricao, pExigeQuartoLeito, pTipo, pStatus, null);
        }
        
        /// <remarks/>
        public void UpdateTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pDescricao, string pExigeQuartoLeito, string pTipo, string pStatus, object userState) {
            if ((this.UpdateTipoAtendimentoOperationCompleted == null)) {
                this.UpdateTipoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTipoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("UpdateTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento,
                        pDescricao,
                        pExigeQuartoLeito,
                        pTipo,
                        pStatus}, this.UpdateTipoAtendimentoOperationCompleted, userState);
        }
        
        private void OnUpdateTipoAtendimentoOperationCompleted(object arg) {
            if ((this.UpdateTipoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTipoAtendimentoCompleted(this, new UpdateTipoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateStatusTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateStatusTipoAtendimento(string pSessao, int pIdTipoAtendimento, string pStatus) {
            object[] results = this.Invoke("UpdateStatusTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento,
                        pStatus});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateStatusTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pStatus) {
            this.UpdateStatusTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, pStatus, null);
        }
        
        /// <remarks/>
        public void UpdateStatusTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pStatus, object userState) {
            if ((this.UpdateStatusTipoAtendimentoOperationCompleted == null)) {
                this.UpdateStatusTipoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStatusTipoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("UpdateStatusTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento,
                        pStatus}, this.UpdateStatusTipoAtendimentoOperationCompleted, userState);
        }
        
        private void OnUpdateStatusTipoAtendimentoOperationCompleted(object arg) {
            if ((this.UpdateStatusTipoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateStatusTipoAtendimentoCompleted(this, new UpdateStatusTipoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetTipoAtendimentoById", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.TipoAtendimentoDataTable GetTipoAtendimentoById(string pSessao, int pIdTipoAtendimento) {
            object[] results = this.Invoke("GetTipoAtendimentoById", new object[] {
                        pSessao,
                        pIdTipoAtendimento});
            return ((dsConvenioPlano.TipoAtendimentoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetTipoAtendimentoByIdAsync(string pSessao, int pIdTipoAtendimento) {
            this.GetTipoAtendimentoByIdAsync(pSessao, pIdTipoAtendimento, null);
        }
        
        /// <remarks/>
        public void GetTipoAtendimentoByIdAsync(string pSessao, int pIdTipoAtendimento, object userState) {
            if ((this.GetTipoAtendimentoByIdOperationCompleted == null)) {
                this.GetTipoAtendimentoByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoAtendimentoByIdOperationCompleted);
            }
            this.InvokeAsync("GetTipoAtendimentoById", new object[] {
                        pSessao,
                        pIdTipoAtendimento}, this.GetTipoAtendimentoByIdOperationCompleted, userState);
        }
        
        private void OnGetTipoAtendimentoByIdOperationCompleted(object arg) {
            if ((this.GetTipoAtendimentoByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipoAtendimentoByIdCompleted(this, new GetTipoAtendimentoByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.TipoAtendimentoDataTable GetTipoAtendimento(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetTipoAtendimento", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.TipoAtendimentoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetTipoAtendimentoAsync(string pSessao, string pStatus) {
            this.GetTipoAtendimentoAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void GetTipoAtendimentoAsync(string pSessao, string pStatus, object userState) {
            if ((this.GetTipoAtendimentoOperationCompleted == null)) {
                this.GetTipoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTipoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("GetTipoAtendimento", new object[] {
                        pSessao,
                        pStatus}, this.GetTipoAtendimentoOperationCompleted, userState);
        }
        
        private void OnGetTipoAtendimentoOperationCompleted(object arg) {
            if ((this.GetTipoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTipoAtendimentoCompleted(this, new GetTipoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanosPorIdTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable GetConvenioPlanosPorIdTipoAtendimento(string pSessao, int pIdTipoAtendimento) {
            object[] results = this.Invoke("GetConvenioPlanosPorIdTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento});
            return ((dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioPlanosPorIdTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento) {
            this.GetConvenioPlanosPorIdTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, null);
        }
        
        /// <remarks/>
        public void GetConvenioPlanosPorIdTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, object userState) {
            if ((this.GetConvenioPlanosPorIdTipoAtendimentoOperationCompleted == null)) {
                this.GetConvenioPlanosPorIdTipoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioPlanosPorIdTipoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("GetConvenioPlanosPorIdTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento}, this.GetConvenioPlanosPorIdTipoAtendimentoOperationCompleted, userState);
        }
        
        private void OnGetConvenioPlanosPorIdTipoAtendimentoOperationCompleted(object arg) {
            if ((this.GetConvenioPlanosPorIdTipoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioPlanosPorIdTipoAtendimentoCompleted(this, new GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterPlanos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterPlanos(string pSessao, dsConvenioPlano.ConvenioPlanoDataTable pPlanos) {
            object[] results = this.Invoke("ManterPlanos", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManterPlanosAsync(string pSessao, dsConvenioPlano.ConvenioPlanoDataTable pPlanos) {
            this.ManterPlanosAsync(pSessao, pPlanos, null);
        }
        
        /// <remarks/>
        public void ManterPlanosAsync(string pSessao, dsConvenioPlano.ConvenioPlanoDataTable pPlanos, object userState) {
            if ((this.ManterPlanosOperationCompleted == null)) {
                this.ManterPlanosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManterPlanosOperationCompleted);
            }
            this.InvokeAsync("ManterPlanos", new object[] {
                        pSessao,
                        pPlanos}, this.ManterPlanosOperationCompleted, userState);
        }
        
        private void OnManterPlanosOperationCompleted(object arg) {
            if ((this.ManterPlanosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManterPlanosCompleted(this, new ManterPlanosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterCategorias", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterCategorias(string pSessao, dsConvenioPlano.ConvenioPlanoCopartDataTable pPlanos) {
            object[] results = this.Invoke("ManterCategorias", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManterCategoriasAsync(string pSessao, dsConvenioPlano.ConvenioPlanoCopartDataTable pPlanos) {
            this.ManterCategoriasAsync(pSessao, pPlanos, null);
        }
        
        /// <remarks/>
        public void ManterCategoriasAsync(string pSessao, dsConvenioPlano.ConvenioPlanoCopartDataTable pPlanos, object userState) {
            if ((this.ManterCategoriasOperationCompleted == null)) {
                this.ManterCategoriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManterCategoriasOperationCompleted);
            }
            this.InvokeAsync("ManterCategorias", new object[] {
                        pSessao,
                        pPlanos}, this.ManterCategoriasOperationCompleted, userState);
        }
        
        private void OnManterCategoriasOperationCompleted(object arg) {
            if ((this.ManterCategoriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManterCategoriasCompleted(this, new ManterCategoriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterExcecoes", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterExcecoes(string pSessao, dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable pPlanos) {
            object[] results = this.Invoke("ManterExcecoes", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManterExcecoesAsync(string pSessao, dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable pPlanos) {
            this.ManterExcecoesAsync(pSessao, pPlanos, null);
        }
        
        /// <remarks/>
        public void ManterExcecoesAsync(string pSessao, dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable pPlanos, object userState) {
            if ((this.ManterExcecoesOperationCompleted == null)) {
                this.ManterExcecoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManterExcecoesOperationCompleted);
            }
            this.InvokeAsync("ManterExcecoes", new object[] {
                        pSessao,
                        pPlanos}, this.ManterExcecoesOperationCompleted, userState);
        }
        
        private void OnManterExcecoesOperationCompleted(object arg) {
            if ((this.ManterExcecoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManterExcecoesCompleted(this, new ManterExcecoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterNaoCobertos(string pSessao, dsConvenioPlano.ExameNaoCobertoExtDataTable pPlanos) {
            object[] results = this.Invoke("ManterNaoCobertos", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ManterNaoCobertosAsync(string pSessao, dsConvenioPlano.ExameNaoCobertoExtDataTable pPlanos) {
            this.ManterNaoCobertosAsync(pSessao, pPlanos, null);
        }
        
        /// <remarks/>
        public void ManterNaoCobertosAsync(string pSessao, dsConvenioPlano.ExameNaoCobertoExtDataTable pPlanos, object userState) {
            if ((this.ManterNaoCobertosOperationCompleted == null)) {
                this.ManterNaoCobertosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManterNaoCobertosOperationCompleted);
            }
            this.InvokeAsync("ManterNaoCobertos", new object[] {
                        pSessao,
                        pPlanos}, this.ManterNaoCobertosOperationCompleted, userState);
        }
        
        private void OnManterNaoCobertosOperationCompleted(object arg) {
            if ((this.ManterNaoCobertosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManterNaoCobertosCompleted(this, new ManterNaoCobertosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExcecoes", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable GetExcecoes(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetExcecoes", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetExcecoesAsync(string pSessao, short pIdPlano) {
            this.GetExcecoesAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetExcecoesAsync(string pSessao, short pIdPlano, object userState) {
            if ((this.GetExcecoesOperationCompleted == null)) {
                this.GetExcecoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExcecoesOperationCompleted);
            }
            this.InvokeAsync("GetExcecoes", new object[] {
                        pSessao,
                        pIdPlano}, this.GetExcecoesOperationCompleted, userState);
        }
        
        private void OnGetExcecoesOperationCompleted(object arg) {
            if ((this.GetExcecoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExcecoesCompleted(this, new GetExcecoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ExameNaoCobertoExtDataTable GetNaoCobertos(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetNaoCobertos", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ExameNaoCobertoExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetNaoCobertosAsync(string pSessao, short pIdPlano) {
            this.GetNaoCobertosAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetNaoCobertosAsync(string pSessao, short pIdPlano, object userState) {
            if ((this.GetNaoCobertosOperationCompleted == null)) {
                this.GetNaoCobertosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNaoCobertosOperationCompleted);
            }
            this.InvokeAsync("GetNaoCobertos", new object[] {
                        pSessao,
                        pIdPlano}, this.GetNaoCobertosOperationCompleted, userState);
        }
        
        private void OnGetNaoCobertosOperationCompleted(object arg) {
            if ((this.GetNaoCobertosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNaoCobertosCompleted(this, new GetNaoCobertosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategorias", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoCopartDataTable GetCategorias(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetCategorias", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoriasAsync(string pSessao, short pIdPlano) {
            this.GetCategoriasAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetCategoriasAsync(string pSessao, short pIdPlano, object userState) {
            if ((this.GetCategoriasOperationCompleted == null)) {
                this.GetCategoriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriasOperationCompleted);
            }
            this.InvokeAsync("GetCategorias", new object[] {
                        pSessao,
                        pIdPlano}, this.GetCategoriasOperationCompleted, userState);
        }
        
        private void OnGetCategoriasOperationCompleted(object arg) {
            if ((this.GetCategoriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoriasCompleted(this, new GetCategoriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetEmiteNFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmiteNFiscal(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetEmiteNFiscal", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmiteNFiscalAsync(string pSessao, int pIdConvenio) {
            this.GetEmiteNFiscalAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetEmiteNFiscalAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetEmiteNFiscalOperationCompleted == null)) {
                this.GetEmiteNFiscalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmiteNFiscalOperationCompleted);
            }
            this.InvokeAsync("GetEmiteNFiscal", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetEmiteNFiscalOperationCompleted, userState);
        }
        
        private void OnGetEmiteNFiscalOperationCompleted(object arg) {
            if ((this.GetEmiteNFiscalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmiteNFiscalCompleted(this, new GetEmiteNFiscalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosRelacionados", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosRelacionados(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetPlanosRelacionados", new object[] {
                        pSessao,
                        pIdPlano});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosRelacionadosAsync(string pSessao, short pIdPlano) {
            this.GetPlanosRelacionadosAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetPlanosRelacionadosAsync(string pSessao, short pIdPlano, object userState) {
            if ((this.GetPlanosRelacionadosOperationCompleted == null)) {
                this.GetPlanosRelacionadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosRelacionadosOperationCompleted);
            }
            this.InvokeAsync("GetPlanosRelacionados", new object[] {
                        pSessao,
                        pIdPlano}, this.GetPlanosRelacionadosOperationCompleted, userState);
        }
        
        private void OnGetPlanosRelacionadosOperationCompleted(object arg) {
            if ((this.GetPlanosRelacionadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosRelacionadosCompleted(this, new GetPlanosRelacionadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosEInativosFaturamento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioFaturamentoDataTable GetConveniosAtivosEInativosFaturamento(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosEInativosFaturamento", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioFaturamentoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosAtivosEInativosFaturamentoAsync(string pSessao) {
            this.GetConveniosAtivosEInativosFaturamentoAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConveniosAtivosEInativosFaturamentoAsync(string pSessao, object userState) {
            if ((this.GetConveniosAtivosEInativosFaturamentoOperationCompleted == null)) {
                this.GetConveniosAtivosEInativosFaturamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosAtivosEInativosFaturamentoOperationCompleted);
            }
            this.InvokeAsync("GetConveniosAtivosEInativosFaturamento", new object[] {
                        pSessao}, this.GetConveniosAtivosEInativosFaturamentoOperationCompleted, userState);
        }
        
        private void OnGetConveniosAtivosEInativosFaturamentoOperationCompleted(object arg) {
            if ((this.GetConveniosAtivosEInativosFaturamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosAtivosEInativosFaturamentoCompleted(this, new GetConveniosAtivosEInativosFaturamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosAtivosFiltro(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosFiltro", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosAtivosFiltroAsync(string pSessao) {
            this.GetConveniosAtivosFiltroAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConveniosAtivosFiltroAsync(string pSessao, object userState) {
            if ((this.GetConveniosAtivosFiltroOperationCompleted == null)) {
                this.GetConveniosAtivosFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosAtivosFiltroOperationCompleted);
            }
            this.InvokeAsync("GetConveniosAtivosFiltro", new object[] {
                        pSessao}, this.GetConveniosAtivosFiltroOperationCompleted, userState);
        }
        
        private void OnGetConveniosAtivosFiltroOperationCompleted(object arg) {
            if ((this.GetConveniosAtivosFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosAtivosFiltroCompleted(this, new GetConveniosAtivosFiltroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosAtivos(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivos", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosAtivosAsync(string pSessao) {
            this.GetConveniosAtivosAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConveniosAtivosAsync(string pSessao, object userState) {
            if ((this.GetConveniosAtivosOperationCompleted == null)) {
                this.GetConveniosAtivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosAtivosOperationCompleted);
            }
            this.InvokeAsync("GetConveniosAtivos", new object[] {
                        pSessao}, this.GetConveniosAtivosOperationCompleted, userState);
        }
        
        private void OnGetConveniosAtivosOperationCompleted(object arg) {
            if ((this.GetConveniosAtivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosAtivosCompleted(this, new GetConveniosAtivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosComProfissionalDaAgendaAssociado", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosComProfissionalDaAgendaAssociado(string pSessao) {
            object[] results = this.Invoke("GetConveniosComProfissionalDaAgendaAssociado", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosComProfissionalDaAgendaAssociadoAsync(string pSessao) {
            this.GetConveniosComProfissionalDaAgendaAssociadoAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConveniosComProfissionalDaAgendaAssociadoAsync(string pSessao, object userState) {
            if ((this.GetConveniosComProfissionalDaAgendaAssociadoOperationCompleted == null)) {
                this.GetConveniosComProfissionalDaAgendaAssociadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosComProfissionalDaAgendaAssociadoOperationCompleted);
            }
            this.InvokeAsync("GetConveniosComProfissionalDaAgendaAssociado", new object[] {
                        pSessao}, this.GetConveniosComProfissionalDaAgendaAssociadoOperationCompleted, userState);
        }
        
        private void OnGetConveniosComProfissionalDaAgendaAssociadoOperationCompleted(object arg) {
            if ((this.GetConveniosComProfissionalDaAgendaAssociadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosComProfissionalDaAgendaAssociadoCompleted(this, new GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByGrupoPreco(string pSessao) {
            object[] results = this.Invoke("GetPlanosByGrupoPreco", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosByGrupoPrecoAsync(string pSessao) {
            this.GetPlanosByGrupoPrecoAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetPlanosByGrupoPrecoAsync(string pSessao, object userState) {
            if ((this.GetPlanosByGrupoPrecoOperationCompleted == null)) {
                this.GetPlanosByGrupoPrecoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosByGrupoPrecoOperationCompleted);
            }
            this.InvokeAsync("GetPlanosByGrupoPreco", new object[] {
                        pSessao}, this.GetPlanosByGrupoPrecoOperationCompleted, userState);
        }
        
        private void OnGetPlanosByGrupoPrecoOperationCompleted(object arg) {
            if ((this.GetPlanosByGrupoPrecoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosByGrupoPrecoCompleted(this, new GetPlanosByGrupoPrecoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetConveniosByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosByStatusAsync(string pSessao, string pStatus) {
            this.GetConveniosByStatusAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void GetConveniosByStatusAsync(string pSessao, string pStatus, object userState) {
            if ((this.GetConveniosByStatusOperationCompleted == null)) {
                this.GetConveniosByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosByStatusOperationCompleted);
            }
            this.InvokeAsync("GetConveniosByStatus", new object[] {
                        pSessao,
                        pStatus}, this.GetConveniosByStatusOperationCompleted, userState);
        }
        
        private void OnGetConveniosByStatusOperationCompleted(object arg) {
            if ((this.GetConveniosByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosByStatusCompleted(this, new GetConveniosByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosByPlanoFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosByPlanoFiltro(string pSessao, int pIdPlano) {
            object[] results = this.Invoke("GetConveniosByPlanoFiltro", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosByPlanoFiltroAsync(string pSessao, int pIdPlano) {
            this.GetConveniosByPlanoFiltroAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetConveniosByPlanoFiltroAsync(string pSessao, int pIdPlano, object userState) {
            if ((this.GetConveniosByPlanoFiltroOperationCompleted == null)) {
                this.GetConveniosByPlanoFiltroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosByPlanoFiltroOperationCompleted);
            }
            this.InvokeAsync("GetConveniosByPlanoFiltro", new object[] {
                        pSessao,
                        pIdPlano}, this.GetConveniosByPlanoFiltroOperationCompleted, userState);
        }
        
        private void OnGetConveniosByPlanoFiltroOperationCompleted(object arg) {
            if ((this.GetConveniosByPlanoFiltroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosByPlanoFiltroCompleted(this, new GetConveniosByPlanoFiltroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExameNaoCobertoByIdExameAndIdConvenioAndStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ExameNaoCobertoDataTable GetExameNaoCobertoByIdExameAndIdConvenioAndStatus(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            object[] results = this.Invoke("GetExameNaoCobertoByIdExameAndIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano});
            return ((dsConvenioPlano.ExameNaoCobertoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetExameNaoCobertoByIdExameAndIdConvenioAndStatusAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, null);
        }
        
        /// <remarks/>
        public void GetExameNaoCobertoByIdExameAndIdConvenioAndStatusAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, object userState) {
            if ((this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted == null)) {
                this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted);
            }
            this.InvokeAsync("GetExameNaoCobertoByIdExameAndIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano}, this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted, userState);
        }
        
        private void OnGetExameNaoCobertoByIdExameAndIdConvenioAndStatusOperationCompleted(object arg) {
            if ((this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompleted(this, new GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAndNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosAndNaoCobertos(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            object[] results = this.Invoke("GetPlanosAndNaoCobertos", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            this.GetPlanosAndNaoCobertosAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, null);
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, object userState) {
            if ((this.GetPlanosAndNaoCobertosOperationCompleted == null)) {
                this.GetPlanosAndNaoCobertosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAndNaoCobertosOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAndNaoCobertos", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano}, this.GetPlanosAndNaoCobertosOperationCompleted, userState);
        }
        
        private void OnGetPlanosAndNaoCobertosOperationCompleted(object arg) {
            if ((this.GetPlanosAndNaoCobertosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAndNaoCobertosCompleted(this, new GetPlanosAndNaoCobertosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAndNaoCobertosValidandoIdTabela", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosAndNaoCobertosValidandoIdTabela(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, string pTipoExame, out string pMensagemErroRetorno) {
            object[] results = this.Invoke("GetPlanosAndNaoCobertosValidandoIdTabela", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano,
                        pTipoExame});
            pMensagemErroRetorno = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosValidandoIdTabelaAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, string pTipoExame) {
            this.GetPlanosAndNaoCobertosValidandoIdTabelaAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, pTipoExame, null);
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosValidandoIdTabelaAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, string pTipoExame, object userState) {
            if ((this.GetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted == null)) {
                this.GetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAndNaoCobertosValidandoIdTabela", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano,
                        pTipoExame}, this.GetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted, userState);
        }
        
        private void OnGetPlanosAndNaoCobertosValidandoIdTabelaOperationCompleted(object arg) {
            if ((this.GetPlanosAndNaoCobertosValidandoIdTabelaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAndNaoCobertosValidandoIdTabelaCompleted(this, new GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetDadosCoberturaConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDadosCoberturaConvenio(string pSessao, int pIdConvenio, short pIdExamePrincipalSelecionado, string pTipoExamePrincipalSelecionado, ref System.Data.DataTable pDTExames, out string pMensagemErroRetorno) {
            object[] results = this.Invoke("GetDadosCoberturaConvenio", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdExamePrincipalSelecionado,
                        pTipoExamePrincipalSelecionado,
                        pDTExames});
            pDTExames = ((System.Data.DataTable)(results[1]));
            pMensagemErroRetorno = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDadosCoberturaConvenioAsync(string pSessao, int pIdConvenio, short pIdExamePrincipalSelecionado, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames) {
            this.GetDadosCoberturaConvenioAsync(pSessao, pIdConvenio, pIdExamePrincipalSelecionado, pTipoExamePrincipalSelecionado, pDTExames, null);
        }
        
        /// <remarks/>
        public void GetDadosCoberturaConvenioAsync(string pSessao, int pIdConvenio, short pIdExamePrincipalSelecionado, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames, object userState) {
            if ((this.GetDadosCoberturaConvenioOperationCompleted == null)) {
                this.GetDadosCoberturaConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosCoberturaConvenioOperationCompleted);
            }
            this.InvokeAsync("GetDadosCoberturaConvenio", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdExamePrincipalSelecionado,
                        pTipoExamePrincipalSelecionado,
                        pDTExames}, this.GetDadosCoberturaConvenioOperationCompleted, userState);
        }
        
        private void OnGetDadosCoberturaConvenioOperationCompleted(object arg) {
            if ((this.GetDadosCoberturaConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDadosCoberturaConvenioCompleted(this, new GetDadosCoberturaConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAndNaoCobertosVariosExames", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosAndNaoCobertosVariosExames(string pSessao, string pIdExamesSeparadosPorVirgula, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosAndNaoCobertosVariosExames", new object[] {
                        pSessao,
                        pIdExamesSeparadosPorVirgula,
                        pIdConvenio});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosVariosExamesAsync(string pSessao, string pIdExamesSeparadosPorVirgula, int pIdConvenio) {
            this.GetPlanosAndNaoCobertosVariosExamesAsync(pSessao, pIdExamesSeparadosPorVirgula, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetPlanosAndNaoCobertosVariosExamesAsync(string pSessao, string pIdExamesSeparadosPorVirgula, int pIdConvenio, object userState) {
            if ((this.GetPlanosAndNaoCobertosVariosExamesOperationCompleted == null)) {
                this.GetPlanosAndNaoCobertosVariosExamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAndNaoCobertosVariosExamesOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAndNaoCobertosVariosExames", new object[] {
                        pSessao,
                        pIdExamesSeparadosPorVirgula,
                        pIdConvenio}, this.GetPlanosAndNaoCobertosVariosExamesOperationCompleted, userState);
        }
        
        private void OnGetPlanosAndNaoCobertosVariosExamesOperationCompleted(object arg) {
            if ((this.GetPlanosAndNaoCobertosVariosExamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAndNaoCobertosVariosExamesCompleted(this, new GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExcecoesByIdPlanoAndIdExame", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoExcecaoDataTable GetExcecoesByIdPlanoAndIdExame(string pSessao, short pIdPlano, short pIdExame) {
            object[] results = this.Invoke("GetExcecoesByIdPlanoAndIdExame", new object[] {
                        pSessao,
                        pIdPlano,
                        pIdExame});
            return ((dsConvenioPlano.ConvenioPlanoExcecaoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetExcecoesByIdPlanoAndIdExameAsync(string pSessao, short pIdPlano, short pIdExame) {
            this.GetExcecoesByIdPlanoAndIdExameAsync(pSessao, pIdPlano, pIdExame, null);
        }
        
        /// <remarks/>
        public void GetExcecoesByIdPlanoAndIdExameAsync(string pSessao, short pIdPlano, short pIdExame, object userState) {
            if ((this.GetExcecoesByIdPlanoAndIdExameOperationCompleted == null)) {
                this.GetExcecoesByIdPlanoAndIdExameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExcecoesByIdPlanoAndIdExameOperationCompleted);
            }
            this.InvokeAsync("GetExcecoesByIdPlanoAndIdExame", new object[] {
                        pSessao,
                        pIdPlano,
                        pIdExame}, this.GetExcecoesByIdPlanoAndIdExameOperationCompleted, userState);
        }
        
        private void OnGetExcecoesByIdPlanoAndIdExameOperationCompleted(object arg) {
            if ((this.GetExcecoesByIdPlanoAndIdExameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExcecoesByIdPlanoAndIdExameCompleted(this, new GetExcecoesByIdPlanoAndIdExameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdPlano", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdPlano(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetPlanosByIdPlano", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPlanosByIdPlanoAsync(string pSessao, short pIdPlano) {
            this.GetPlanosByIdPlanoAsync(pSessao, pIdPlano, null);
        }
        
        /// <remarks/>
        public void GetPlanosByIdPlanoAsync(string pSessao, short pIdPlano, object userState) {
            if ((this.GetPlanosByIdPlanoOperationCompleted == null)) {
                this.GetPlanosByIdPlanoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosByIdPlanoOperationCompleted);
            }
            this.InvokeAsync("GetPlanosByIdPlano", new object[] {
                        pSessao,
                        pIdPlano}, this.GetPlanosByIdPlanoOperationCompleted, userState);
        }
        
        private void OnGetPlanosByIdPlanoOperationCompleted(object arg) {
            if ((this.GetPlanosByIdPlanoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosByIdPlanoCompleted(this, new GetPlanosByIdPlanoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategoriasByIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoCopartDataTable GetCategoriasByIdConvenio(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetCategoriasByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoriasByIdConvenioAsync(string pSessao, int pIdConvenio) {
            this.GetCategoriasByIdConvenioAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetCategoriasByIdConvenioAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetCategoriasByIdConvenioOperationCompleted == null)) {
                this.GetCategoriasByIdConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriasByIdConvenioOperationCompleted);
            }
            this.InvokeAsync("GetCategoriasByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetCategoriasByIdConvenioOperationCompleted, userState);
        }
        
        private void OnGetCategoriasByIdConvenioOperationCompleted(object arg) {
            if ((this.GetCategoriasByIdConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoriasByIdConvenioCompleted(this, new GetCategoriasByIdConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopart", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopart(string pSessao) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopart", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartAsync(string pSessao) {
            this.GetConvenioPlanoLeftCopartAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartAsync(string pSessao, object userState) {
            if ((this.GetConvenioPlanoLeftCopartOperationCompleted == null)) {
                this.GetConvenioPlanoLeftCopartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioPlanoLeftCopartOperationCompleted);
            }
            this.InvokeAsync("GetConvenioPlanoLeftCopart", new object[] {
                        pSessao}, this.GetConvenioPlanoLeftCopartOperationCompleted, userState);
        }
        
        private void OnGetConvenioPlanoLeftCopartOperationCompleted(object arg) {
            if ((this.GetConvenioPlanoLeftCopartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioPlanoLeftCopartCompleted(this, new GetConvenioPlanoLeftCopartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopartByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopartByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopartByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartByStatusAsync(string pSessao, string pStatus) {
            this.GetConvenioPlanoLeftCopartByStatusAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartByStatusAsync(string pSessao, string pStatus, object userState) {
            if ((this.GetConvenioPlanoLeftCopartByStatusOperationCompleted == null)) {
                this.GetConvenioPlanoLeftCopartByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioPlanoLeftCopartByStatusOperationCompleted);
            }
            this.InvokeAsync("GetConvenioPlanoLeftCopartByStatus", new object[] {
                        pSessao,
                        pStatus}, this.GetConvenioPlanoLeftCopartByStatusOperationCompleted, userState);
        }
        
        private void OnGetConvenioPlanoLeftCopartByStatusOperationCompleted(object arg) {
            if ((this.GetConvenioPlanoLeftCopartByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioPlanoLeftCopartByStatusCompleted(this, new GetConvenioPlanoLeftCopartByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopartByStatusAndIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopartByStatusAndIdConvenio(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopartByStatusAndIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartByStatusAndIdConvenioAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
        /// <remarks/>
        public void GetConvenioPlanoLeftCopartByStatusAndIdConvenioAsync(string pSessao, int pIdConvenio, string pStatus, object userState) {
            if ((this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted == null)) {
                this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted);
            }
            this.InvokeAsync("GetConvenioPlanoLeftCopartByStatusAndIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus}, this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted, userState);
        }
        
        private void OnGetConvenioPlanoLeftCopartByStatusAndIdConvenioOperationCompleted(object arg) {
            if ((this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompleted(this, new GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategoriasAndValorExame", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCategoriasAndValorExame(string pSessao, int pIdExame, short pIdPlano, int pIdProfissional, int pIdClinica) {
            object[] results = this.Invoke("GetCategoriasAndValorExame", new object[] {
                        pSessao,
                        pIdExame,
                        pIdPlano,
                        pIdProfissional,
                        pIdClinica});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoriasAndValorExameAsync(string pSessao, int pIdExame, short pIdPlano, int pIdProfissional, int pIdClinica) {
            this.GetCategoriasAndValorExameAsync(pSessao, pIdExame, pIdPlano, pIdProfissional, pIdClinica, null);
        }
        
        /// <remarks/>
        public void GetCategoriasAndValorExameAsync(string pSessao, int pIdExame, short pIdPlano, int pIdProfissional, int pIdClinica, object userState) {
            if ((this.GetCategoriasAndValorExameOperationCompleted == null)) {
                this.GetCategoriasAndValorExameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriasAndValorExameOperationCompleted);
            }
            this.InvokeAsync("GetCategoriasAndValorExame", new object[] {
                        pSessao,
                        pIdExame,
                        pIdPlano,
                        pIdProfissional,
                        pIdClinica}, this.GetCategoriasAndValorExameOperationCompleted, userState);
        }
        
        private void OnGetCategoriasAndValorExameOperationCompleted(object arg) {
            if ((this.GetCategoriasAndValorExameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoriasAndValorExameCompleted(this, new GetCategoriasAndValorExameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategoriasAndValorExameAgenda", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCategoriasAndValorExameAgenda(string pSessao, int pIdExamePrincipalSelecionado, short pIdPlano, int pIdConvenio, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames, int pIdProfissional, int pIdClinica) {
            object[] results = this.Invoke("GetCategoriasAndValorExameAgenda", new object[] {
                        pSessao,
                        pIdExamePrincipalSelecionado,
                        pIdPlano,
                        pIdConvenio,
                        pTipoExamePrincipalSelecionado,
                        pDTExames,
                        pIdProfissional,
                        pIdClinica});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoriasAndValorExameAgendaAsync(string pSessao, int pIdExamePrincipalSelecionado, short pIdPlano, int pIdConvenio, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames, int pIdProfissional, int pIdClinica) {
            this.GetCategoriasAndValorExameAgendaAsync(pSessao, pIdExamePrincipalSelecionado, pIdPlano, pIdConvenio, pTipoExamePrincipalSelecionado, pDTExames, pIdProfissional, pIdClinica, null);
        }
        
        /// <remarks/>
        public void GetCategoriasAndValorExameAgendaAsync(string pSessao, int pIdExamePrincipalSelecionado, short pIdPlano, int pIdConvenio, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames, int pIdProfissional, int pIdClinica, object userState) {
            if ((this.GetCategoriasAndValorExameAgendaOperationCompleted == null)) {
                this.GetCategoriasAndValorExameAgendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriasAndValorExameAgendaOperationCompleted);
            }
            this.InvokeAsync("GetCategoriasAndValorExameAgenda", new object[] {
                        pSessao,
                        pIdExamePrincipalSelecionado,
                        pIdPlano,
                        pIdConvenio,
                        pTipoExamePrincipalSelecionado,
                        pDTExames,
                        pIdProfissional,
                        pIdClinica}, this.GetCategoriasAndValorExameAgendaOperationCompleted, userState);
        }
        
        private void OnGetCategoriasAndValorExameAgendaOperationCompleted(object arg) {
            if ((this.GetCategoriasAndValorExameAgendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoriasAndValorExameAgendaCompleted(this, new GetCategoriasAndValorExameAgendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetIdTabela", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> GetIdTabela(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetIdTabela", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Nullable<short>)(results[0]));
        }
        
        /// <remarks/>
        public void GetIdTabelaAsync(string pSessao, int pIdConvenio) {
            this.GetIdTabelaAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetIdTabelaAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetIdTabelaOperationCompleted == null)) {
                this.GetIdTabelaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdTabelaOperationCompleted);
            }
            this.InvokeAsync("GetIdTabela", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetIdTabelaOperationCompleted, userState);
        }
        
        private void OnGetIdTabelaOperationCompleted(object arg) {
            if ((this.GetIdTabelaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdTabelaCompleted(this, new GetIdTabelaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetIdTabelaConsulta", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> GetIdTabelaConsulta(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetIdTabelaConsulta", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Nullable<short>)(results[0]));
        }
        
        /// <remarks/>
        public void GetIdTabelaConsultaAsync(string pSessao, int pIdConvenio) {
            this.GetIdTabelaConsultaAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetIdTabelaConsultaAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetIdTabelaConsultaOperationCompleted == null)) {
                this.GetIdTabelaConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdTabelaConsultaOperationCompleted);
            }
            this.InvokeAsync("GetIdTabelaConsulta", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetIdTabelaConsultaOperationCompleted, userState);
        }
        
        private void OnGetIdTabelaConsultaOperationCompleted(object arg) {
            if ((this.GetIdTabelaConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdTabelaConsultaCompleted(this, new GetIdTabelaConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosForTabelaPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioTabelaPrecoDataTable GetConveniosAtivosForTabelaPreco(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosForTabelaPreco", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioTabelaPrecoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosAtivosForTabelaPrecoAsync(string pSessao) {
            this.GetConveniosAtivosForTabelaPrecoAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConveniosAtivosForTabelaPrecoAsync(string pSessao, object userState) {
            if ((this.GetConveniosAtivosForTabelaPrecoOperationCompleted == null)) {
                this.GetConveniosAtivosForTabelaPrecoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosAtivosForTabelaPrecoOperationCompleted);
            }
            this.InvokeAsync("GetConveniosAtivosForTabelaPreco", new object[] {
                        pSessao}, this.GetConveniosAtivosForTabelaPrecoOperationCompleted, userState);
        }
        
        private void OnGetConveniosAtivosForTabelaPrecoOperationCompleted(object arg) {
            if ((this.GetConveniosAtivosForTabelaPrecoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosAtivosForTabelaPrecoCompleted(this, new GetConveniosAtivosForTabelaPrecoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioConsultaPrecoERegras", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable GetConvenioConsultaPrecoERegras(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetConvenioConsultaPrecoERegras", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioConsultaPrecoERegrasAsync(string pSessao, int pIdConvenio) {
            this.GetConvenioConsultaPrecoERegrasAsync(pSessao, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void GetConvenioConsultaPrecoERegrasAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetConvenioConsultaPrecoERegrasOperationCompleted == null)) {
                this.GetConvenioConsultaPrecoERegrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioConsultaPrecoERegrasOperationCompleted);
            }
            this.InvokeAsync("GetConvenioConsultaPrecoERegras", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetConvenioConsultaPrecoERegrasOperationCompleted, userState);
        }
        
        private void OnGetConvenioConsultaPrecoERegrasOperationCompleted(object arg) {
            if ((this.GetConvenioConsultaPrecoERegrasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioConsultaPrecoERegrasCompleted(this, new GetConvenioConsultaPrecoERegrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
