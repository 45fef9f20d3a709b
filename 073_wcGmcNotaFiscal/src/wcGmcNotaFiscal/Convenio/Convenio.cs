namespace wcGmcNotaFiscal.Convenio {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConvenioSoap", Namespace="http://valrenia.com.br/")]
    public class Convenio : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosAtivosEInativosOperationCompleted;
        
        private System.Threading.SendOrPostCallback OncoGetCategoriasOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetConveniosCredenciadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosComProfissionalDaAgendaAssociadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanosByGrupoPrecoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaConvenioParticularOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosByPlanoFiltroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdConvenioByPlanoOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback BuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarSeqNrNotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSeqNrNotaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Convenio() {
            this.Url = global::wcGmcNotaFiscal.Properties.Settings.Default.wcGmcNotaFiscal_Convenio_Convenio;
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
        
        public event ConsultaCompletedEventHandler ConsultaCompleted;
        
        public event AlteraStatusCompletedEventHandler AlteraStatusCompleted;
        
        public event GetPlanosCompletedEventHandler GetPlanosCompleted;
        
        public event GetPlanosAtivosEInativosCompletedEventHandler GetPlanosAtivosEInativosCompleted;
        
        public event OncoGetCategoriasCompletedEventHandler OncoGetCategoriasCompleted;
        
        public event GetPlanosAtivosCompletedEventHandler GetPlanosAtivosCompleted;
        
        public event GetPlanosAtivosFiltroCompletedEventHandler GetPlanosAtivosFiltroCompleted;
        
        public event GetPlanosByIdConvenioAndStatusCompletedEventHandler GetPlanosByIdConvenioAndStatusCompleted;
        
        public event GetPlanosByIdConvenioAndStatusFiltroCompletedEventHandler GetPlanosByIdConvenioAndStatusFiltroCompleted;
        
        public event GetPlanosByIdConvenioCompletedEventHandler GetPlanosByIdConvenioCompleted;
        
        public event InsertNovoTipoAtendimentoCompletedEventHandler InsertNovoTipoAtendimentoCompleted;
        
        public event UpdateTipoAtendimentoCompletedEventHandler UpdateTipoAtendimentoCompleted;
        
        public event UpdateStatusTipoAtendimentoCompletedEventHandler UpdateStatusTipoAtendimentoCompleted;
        
        public event GetTipoAtendimentoByIdCompletedEventHandler GetTipoAtendimentoByIdCompleted;
        
        public event GetTipoAtendimentoCompletedEventHandler GetTipoAtendimentoCompleted;
        
        public event GetConvenioPlanosPorIdTipoAtendimentoCompletedEventHandler GetConvenioPlanosPorIdTipoAtendimentoCompleted;
        
        public event ManterPlanosCompletedEventHandler ManterPlanosCompleted;
        
        public event ManterCategoriasCompletedEventHandler ManterCategoriasCompleted;
        
        public event ManterExcecoesCompletedEventHandler ManterExcecoesCompleted;
        
        public event ManterNaoCobertosCompletedEventHandler ManterNaoCobertosCompleted;
        
        public event GetExcecoesCompletedEventHandler GetExcecoesCompleted;
        
        public event GetNaoCobertosCompletedEventHandler GetNaoCobertosCompleted;
        
        public event GetCategoriasCompletedEventHandler GetCategoriasCompleted;

        public event GetEmiteNFiscalCompletedEventHandler GetEmiteNFiscalCompleted;

        public event GetPlanosRelacionadosCompletedEventHandler GetPlanosRelacionadosCompleted;
        
        public event GetConveniosAtivosEInativosFaturamentoCompletedEventHandler GetConveniosAtivosEInativosFaturamentoCompleted;
        
        public event GetConveniosAtivosFiltroCompletedEventHandler GetConveniosAtivosFiltroCompleted;
        
        public event GetConveniosAtivosCompletedEventHandler GetConveniosAtivosCompleted;
        
        public event GetConveniosCredenciadosCompletedEventHandler GetConveniosCredenciadosCompleted;
        
        public event GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventHandler GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompleted;
        
        public event GetConveniosComProfissionalDaAgendaAssociadoCompletedEventHandler GetConveniosComProfissionalDaAgendaAssociadoCompleted;
        
        public event GetPlanosByGrupoPrecoCompletedEventHandler GetPlanosByGrupoPrecoCompleted;
        
        public event GetConveniosByStatusCompletedEventHandler GetConveniosByStatusCompleted;
        
        public event RetornaConvenioParticularCompletedEventHandler RetornaConvenioParticularCompleted;
        
        public event GetConveniosByPlanoFiltroCompletedEventHandler GetConveniosByPlanoFiltroCompleted;
        
        public event GetIdConvenioByPlanoCompletedEventHandler GetIdConvenioByPlanoCompleted;
        
        public event GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventHandler GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompleted;
        
        public event GetPlanosAndNaoCobertosCompletedEventHandler GetPlanosAndNaoCobertosCompleted;
        
        public event GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventHandler GetPlanosAndNaoCobertosValidandoIdTabelaCompleted;
        
        public event GetDadosCoberturaConvenioCompletedEventHandler GetDadosCoberturaConvenioCompleted;
        
        public event GetPlanosAndNaoCobertosVariosExamesCompletedEventHandler GetPlanosAndNaoCobertosVariosExamesCompleted;
        
        public event GetExcecoesByIdPlanoAndIdExameCompletedEventHandler GetExcecoesByIdPlanoAndIdExameCompleted;
        
        public event GetPlanosByIdPlanoCompletedEventHandler GetPlanosByIdPlanoCompleted;
        
        public event GetCategoriasByIdConvenioCompletedEventHandler GetCategoriasByIdConvenioCompleted;
        
        public event GetConvenioPlanoLeftCopartCompletedEventHandler GetConvenioPlanoLeftCopartCompleted;
        
        public event GetConvenioPlanoLeftCopartByStatusCompletedEventHandler GetConvenioPlanoLeftCopartByStatusCompleted;
        
        public event GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventHandler GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompleted;
        
        public event GetCategoriasAndValorExameCompletedEventHandler GetCategoriasAndValorExameCompleted;
        
        public event GetCategoriasAndValorExameAgendaCompletedEventHandler GetCategoriasAndValorExameAgendaCompleted;
        
        public event GetIdTabelaCompletedEventHandler GetIdTabelaCompleted;
        
        public event GetIdTabelaConsultaCompletedEventHandler GetIdTabelaConsultaCompleted;
        
        public event GetConveniosAtivosForTabelaPrecoCompletedEventHandler GetConveniosAtivosForTabelaPrecoCompleted;
        
        public event GetConvenioConsultaPrecoERegrasCompletedEventHandler GetConvenioConsultaPrecoERegrasCompleted;
        
        public event BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventHandler BuscaUtilizaMesmaGuiaPorCateogiraCompleted;
        
        public event AtualizarSeqNrNotaCompletedEventHandler AtualizarSeqNrNotaCompleted;
        
        public event ObterSeqNrNotaCompletedEventHandler ObterSeqNrNotaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/Consulta", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO Consulta(string pSessao, string pStatus) {
            object[] results = this.Invoke("Consulta", new object[] {
                        pSessao,
                        pStatus});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaAsync(string pSessao, string pStatus) {
            this.ConsultaAsync(pSessao, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/AlteraStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO AlteraStatus(string pSessao, string pStatus, int pIdConvenio) {
            object[] results = this.Invoke("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdConvenio});
            return ((DTO)(results[0]));
        }
        
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdConvenio) {
            this.AlteraStatusAsync(pSessao, pStatus, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlanos(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanos", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPlanosAsync(string pSessao, int pIdConvenio) {
            this.GetPlanosAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAtivosEInativos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlanosAtivosEInativos(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosAtivosEInativos", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPlanosAtivosEInativosAsync(string pSessao, int pIdConvenio) {
            this.GetPlanosAtivosEInativosAsync(pSessao, pIdConvenio, null);
        }
        
        public void GetPlanosAtivosEInativosAsync(string pSessao, int pIdConvenio, object userState) {
            if ((this.GetPlanosAtivosEInativosOperationCompleted == null)) {
                this.GetPlanosAtivosEInativosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanosAtivosEInativosOperationCompleted);
            }
            this.InvokeAsync("GetPlanosAtivosEInativos", new object[] {
                        pSessao,
                        pIdConvenio}, this.GetPlanosAtivosEInativosOperationCompleted, userState);
        }
        
        private void OnGetPlanosAtivosEInativosOperationCompleted(object arg) {
            if ((this.GetPlanosAtivosEInativosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanosAtivosEInativosCompleted(this, new GetPlanosAtivosEInativosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/OncoGetCategorias", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OncoGetCategorias(string pSessao, int pIdCategoria) {
            object[] results = this.Invoke("OncoGetCategorias", new object[] {
                        pSessao,
                        pIdCategoria});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OncoGetCategoriasAsync(string pSessao, int pIdCategoria) {
            this.OncoGetCategoriasAsync(pSessao, pIdCategoria, null);
        }
        
        public void OncoGetCategoriasAsync(string pSessao, int pIdCategoria, object userState) {
            if ((this.OncoGetCategoriasOperationCompleted == null)) {
                this.OncoGetCategoriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOncoGetCategoriasOperationCompleted);
            }
            this.InvokeAsync("OncoGetCategorias", new object[] {
                        pSessao,
                        pIdCategoria}, this.OncoGetCategoriasOperationCompleted, userState);
        }
        
        private void OnOncoGetCategoriasOperationCompleted(object arg) {
            if ((this.OncoGetCategoriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OncoGetCategoriasCompleted(this, new OncoGetCategoriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAtivos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosAtivos(string pSessao) {
            object[] results = this.Invoke("GetPlanosAtivos", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosAtivosAsync(string pSessao) {
            this.GetPlanosAtivosAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAtivosFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosAtivosFiltro(string pSessao) {
            object[] results = this.Invoke("GetPlanosAtivosFiltro", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosAtivosFiltroAsync(string pSessao) {
            this.GetPlanosAtivosFiltroAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenioAndStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenioAndStatus(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetPlanosByIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosByIdConvenioAndStatusAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetPlanosByIdConvenioAndStatusAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenioAndStatusFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenioAndStatusFiltro(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetPlanosByIdConvenioAndStatusFiltro", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosByIdConvenioAndStatusFiltroAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetPlanosByIdConvenioAndStatusFiltroAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdConvenio(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosByIdConvenioAsync(string pSessao, int pIdConvenio) {
            this.GetPlanosByIdConvenioAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/InsertNovoTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertNovoTipoAtendimento(string pSessao, string pDescricao, string pExigeQuartoLeito, string pTipo) {
            object[] results = this.Invoke("InsertNovoTipoAtendimento", new object[] {
                        pSessao,
                        pDescricao,
                        pExigeQuartoLeito,
                        pTipo});
            return ((int)(results[0]));
        }
        
        public void InsertNovoTipoAtendimentoAsync(string pSessao, string pDescricao, string pExigeQuartoLeito, string pTipo) {
            this.InsertNovoTipoAtendimentoAsync(pSessao, pDescricao, pExigeQuartoLeito, pTipo, null);
        }
        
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
        
        public void UpdateTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pDescricao, string pExigeQuartoLeito, string pTipo, string pStatus) {
            this.UpdateTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, pDescricao, pExigeQuartoLeito, pTipo, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateStatusTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateStatusTipoAtendimento(string pSessao, int pIdTipoAtendimento, string pStatus) {
            object[] results = this.Invoke("UpdateStatusTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento,
                        pStatus});
            return ((int)(results[0]));
        }
        
        public void UpdateStatusTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento, string pStatus) {
            this.UpdateStatusTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetTipoAtendimentoById", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.TipoAtendimentoDataTable GetTipoAtendimentoById(string pSessao, int pIdTipoAtendimento) {
            object[] results = this.Invoke("GetTipoAtendimentoById", new object[] {
                        pSessao,
                        pIdTipoAtendimento});
            return ((dsConvenioPlano.TipoAtendimentoDataTable)(results[0]));
        }
        
        public void GetTipoAtendimentoByIdAsync(string pSessao, int pIdTipoAtendimento) {
            this.GetTipoAtendimentoByIdAsync(pSessao, pIdTipoAtendimento, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.TipoAtendimentoDataTable GetTipoAtendimento(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetTipoAtendimento", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.TipoAtendimentoDataTable)(results[0]));
        }
        
        public void GetTipoAtendimentoAsync(string pSessao, string pStatus) {
            this.GetTipoAtendimentoAsync(pSessao, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanosPorIdTipoAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable GetConvenioPlanosPorIdTipoAtendimento(string pSessao, int pIdTipoAtendimento) {
            object[] results = this.Invoke("GetConvenioPlanosPorIdTipoAtendimento", new object[] {
                        pSessao,
                        pIdTipoAtendimento});
            return ((dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable)(results[0]));
        }
        
        public void GetConvenioPlanosPorIdTipoAtendimentoAsync(string pSessao, int pIdTipoAtendimento) {
            this.GetConvenioPlanosPorIdTipoAtendimentoAsync(pSessao, pIdTipoAtendimento, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterPlanos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterPlanos(string pSessao, dsConvenioPlano.ConvenioPlanoDataTable pPlanos) {
            object[] results = this.Invoke("ManterPlanos", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        public void ManterPlanosAsync(string pSessao, dsConvenioPlano.ConvenioPlanoDataTable pPlanos) {
            this.ManterPlanosAsync(pSessao, pPlanos, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterCategorias", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterCategorias(string pSessao, dsConvenioPlano.ConvenioPlanoCopartDataTable pPlanos) {
            object[] results = this.Invoke("ManterCategorias", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        public void ManterCategoriasAsync(string pSessao, dsConvenioPlano.ConvenioPlanoCopartDataTable pPlanos) {
            this.ManterCategoriasAsync(pSessao, pPlanos, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterExcecoes", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterExcecoes(string pSessao, dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable pPlanos) {
            object[] results = this.Invoke("ManterExcecoes", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        public void ManterExcecoesAsync(string pSessao, dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable pPlanos) {
            this.ManterExcecoesAsync(pSessao, pPlanos, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ManterNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterNaoCobertos(string pSessao, dsConvenioPlano.ExameNaoCobertoExtDataTable pPlanos) {
            object[] results = this.Invoke("ManterNaoCobertos", new object[] {
                        pSessao,
                        pPlanos});
            return ((int)(results[0]));
        }
        
        public void ManterNaoCobertosAsync(string pSessao, dsConvenioPlano.ExameNaoCobertoExtDataTable pPlanos) {
            this.ManterNaoCobertosAsync(pSessao, pPlanos, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExcecoes", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable GetExcecoes(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetExcecoes", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable)(results[0]));
        }
        
        public void GetExcecoesAsync(string pSessao, short pIdPlano) {
            this.GetExcecoesAsync(pSessao, pIdPlano, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ExameNaoCobertoExtDataTable GetNaoCobertos(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetNaoCobertos", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ExameNaoCobertoExtDataTable)(results[0]));
        }
        
        public void GetNaoCobertosAsync(string pSessao, short pIdPlano) {
            this.GetNaoCobertosAsync(pSessao, pIdPlano, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategorias", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoCopartDataTable GetCategorias(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetCategorias", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(results[0]));
        }
        
        public void GetCategoriasAsync(string pSessao, short pIdPlano) {
            this.GetCategoriasAsync(pSessao, pIdPlano, null);
        }
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetEmiteNFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmiteNFiscal(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetEmiteNFiscal", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((string)(results[0]));
        }
        
        public void GetEmiteNFiscalAsync(string pSessao, int pIdConvenio) {
            this.GetEmiteNFiscalAsync(pSessao, pIdConvenio, null);
        }
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosRelacionados", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosRelacionados(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetPlanosRelacionados", new object[] {
                        pSessao,
                        pIdPlano});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPlanosRelacionadosAsync(string pSessao, short pIdPlano) {
            this.GetPlanosRelacionadosAsync(pSessao, pIdPlano, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosEInativosFaturamento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioFaturamentoDataTable GetConveniosAtivosEInativosFaturamento(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosEInativosFaturamento", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioFaturamentoDataTable)(results[0]));
        }
        
        public void GetConveniosAtivosEInativosFaturamentoAsync(string pSessao) {
            this.GetConveniosAtivosEInativosFaturamentoAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosAtivosFiltro(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosFiltro", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosAtivosFiltroAsync(string pSessao) {
            this.GetConveniosAtivosFiltroAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosAtivos(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivos", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosAtivosAsync(string pSessao) {
            this.GetConveniosAtivosAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosCredenciados", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosCredenciados(string pSessao, int idClinica) {
            object[] results = this.Invoke("GetConveniosCredenciados", new object[] {
                        pSessao,
                        idClinica});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosCredenciadosAsync(string pSessao, int idClinica) {
            this.GetConveniosCredenciadosAsync(pSessao, idClinica, null);
        }
        
        public void GetConveniosCredenciadosAsync(string pSessao, int idClinica, object userState) {
            if ((this.GetConveniosCredenciadosOperationCompleted == null)) {
                this.GetConveniosCredenciadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosCredenciadosOperationCompleted);
            }
            this.InvokeAsync("GetConveniosCredenciados", new object[] {
                        pSessao,
                        idClinica}, this.GetConveniosCredenciadosOperationCompleted, userState);
        }
        
        private void OnGetConveniosCredenciadosOperationCompleted(object arg) {
            if ((this.GetConveniosCredenciadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosCredenciadosCompleted(this, new GetConveniosCredenciadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosCredenciadosComProfissionalDaAgendaAssociado", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosCredenciadosComProfissionalDaAgendaAssociado(string pSessao, int idClinica) {
            object[] results = this.Invoke("GetConveniosCredenciadosComProfissionalDaAgendaAssociado", new object[] {
                        pSessao,
                        idClinica});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosCredenciadosComProfissionalDaAgendaAssociadoAsync(string pSessao, int idClinica) {
            this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoAsync(pSessao, idClinica, null);
        }
        
        public void GetConveniosCredenciadosComProfissionalDaAgendaAssociadoAsync(string pSessao, int idClinica, object userState) {
            if ((this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted == null)) {
                this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted);
            }
            this.InvokeAsync("GetConveniosCredenciadosComProfissionalDaAgendaAssociado", new object[] {
                        pSessao,
                        idClinica}, this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted, userState);
        }
        
        private void OnGetConveniosCredenciadosComProfissionalDaAgendaAssociadoOperationCompleted(object arg) {
            if ((this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompleted(this, new GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosComProfissionalDaAgendaAssociado", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosComProfissionalDaAgendaAssociado(string pSessao) {
            object[] results = this.Invoke("GetConveniosComProfissionalDaAgendaAssociado", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosComProfissionalDaAgendaAssociadoAsync(string pSessao) {
            this.GetConveniosComProfissionalDaAgendaAssociadoAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByGrupoPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByGrupoPreco(string pSessao) {
            object[] results = this.Invoke("GetPlanosByGrupoPreco", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosByGrupoPrecoAsync(string pSessao) {
            this.GetPlanosByGrupoPrecoAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetConveniosByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosByStatusAsync(string pSessao, string pStatus) {
            this.GetConveniosByStatusAsync(pSessao, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/RetornaConvenioParticular", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable RetornaConvenioParticular(string pSessao) {
            object[] results = this.Invoke("RetornaConvenioParticular", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void RetornaConvenioParticularAsync(string pSessao) {
            this.RetornaConvenioParticularAsync(pSessao, null);
        }
        
        public void RetornaConvenioParticularAsync(string pSessao, object userState) {
            if ((this.RetornaConvenioParticularOperationCompleted == null)) {
                this.RetornaConvenioParticularOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaConvenioParticularOperationCompleted);
            }
            this.InvokeAsync("RetornaConvenioParticular", new object[] {
                        pSessao}, this.RetornaConvenioParticularOperationCompleted, userState);
        }
        
        private void OnRetornaConvenioParticularOperationCompleted(object arg) {
            if ((this.RetornaConvenioParticularCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaConvenioParticularCompleted(this, new RetornaConvenioParticularCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosByPlanoFiltro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosByPlanoFiltro(string pSessao, int pIdPlano) {
            object[] results = this.Invoke("GetConveniosByPlanoFiltro", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }
        
        public void GetConveniosByPlanoFiltroAsync(string pSessao, int pIdPlano) {
            this.GetConveniosByPlanoFiltroAsync(pSessao, pIdPlano, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetIdConvenioByPlano", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetIdConvenioByPlano(string pSessao, int pIdPlano) {
            object[] results = this.Invoke("GetIdConvenioByPlano", new object[] {
                        pSessao,
                        pIdPlano});
            return ((int)(results[0]));
        }
        
        public void GetIdConvenioByPlanoAsync(string pSessao, int pIdPlano) {
            this.GetIdConvenioByPlanoAsync(pSessao, pIdPlano, null);
        }
        
        public void GetIdConvenioByPlanoAsync(string pSessao, int pIdPlano, object userState) {
            if ((this.GetIdConvenioByPlanoOperationCompleted == null)) {
                this.GetIdConvenioByPlanoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdConvenioByPlanoOperationCompleted);
            }
            this.InvokeAsync("GetIdConvenioByPlano", new object[] {
                        pSessao,
                        pIdPlano}, this.GetIdConvenioByPlanoOperationCompleted, userState);
        }
        
        private void OnGetIdConvenioByPlanoOperationCompleted(object arg) {
            if ((this.GetIdConvenioByPlanoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdConvenioByPlanoCompleted(this, new GetIdConvenioByPlanoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExameNaoCobertoByIdExameAndIdConvenioAndStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ExameNaoCobertoDataTable GetExameNaoCobertoByIdExameAndIdConvenioAndStatus(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            object[] results = this.Invoke("GetExameNaoCobertoByIdExameAndIdConvenioAndStatus", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano});
            return ((dsConvenioPlano.ExameNaoCobertoDataTable)(results[0]));
        }
        
        public void GetExameNaoCobertoByIdExameAndIdConvenioAndStatusAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            this.GetExameNaoCobertoByIdExameAndIdConvenioAndStatusAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, null);
        }
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAndNaoCobertos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosAndNaoCobertos(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            object[] results = this.Invoke("GetPlanosAndNaoCobertos", new object[] {
                        pSessao,
                        pIdExame,
                        pIdConvenio,
                        pStatusPlano});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPlanosAndNaoCobertosAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano) {
            this.GetPlanosAndNaoCobertosAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, null);
        }
        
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
        
        public void GetPlanosAndNaoCobertosValidandoIdTabelaAsync(string pSessao, short pIdExame, int pIdConvenio, string pStatusPlano, string pTipoExame) {
            this.GetPlanosAndNaoCobertosValidandoIdTabelaAsync(pSessao, pIdExame, pIdConvenio, pStatusPlano, pTipoExame, null);
        }
        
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
        
        public void GetDadosCoberturaConvenioAsync(string pSessao, int pIdConvenio, short pIdExamePrincipalSelecionado, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames) {
            this.GetDadosCoberturaConvenioAsync(pSessao, pIdConvenio, pIdExamePrincipalSelecionado, pTipoExamePrincipalSelecionado, pDTExames, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosAndNaoCobertosVariosExames", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPlanosAndNaoCobertosVariosExames(string pSessao, string pIdExamesSeparadosPorVirgula, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosAndNaoCobertosVariosExames", new object[] {
                        pSessao,
                        pIdExamesSeparadosPorVirgula,
                        pIdConvenio});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPlanosAndNaoCobertosVariosExamesAsync(string pSessao, string pIdExamesSeparadosPorVirgula, int pIdConvenio) {
            this.GetPlanosAndNaoCobertosVariosExamesAsync(pSessao, pIdExamesSeparadosPorVirgula, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExcecoesByIdPlanoAndIdExame", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoExcecaoDataTable GetExcecoesByIdPlanoAndIdExame(string pSessao, short pIdPlano, short pIdExame) {
            object[] results = this.Invoke("GetExcecoesByIdPlanoAndIdExame", new object[] {
                        pSessao,
                        pIdPlano,
                        pIdExame});
            return ((dsConvenioPlano.ConvenioPlanoExcecaoDataTable)(results[0]));
        }
        
        public void GetExcecoesByIdPlanoAndIdExameAsync(string pSessao, short pIdPlano, short pIdExame) {
            this.GetExcecoesByIdPlanoAndIdExameAsync(pSessao, pIdPlano, pIdExame, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPlanosByIdPlano", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoDataTable GetPlanosByIdPlano(string pSessao, short pIdPlano) {
            object[] results = this.Invoke("GetPlanosByIdPlano", new object[] {
                        pSessao,
                        pIdPlano});
            return ((dsConvenioPlano.ConvenioPlanoDataTable)(results[0]));
        }
        
        public void GetPlanosByIdPlanoAsync(string pSessao, short pIdPlano) {
            this.GetPlanosByIdPlanoAsync(pSessao, pIdPlano, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetCategoriasByIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoCopartDataTable GetCategoriasByIdConvenio(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetCategoriasByIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(results[0]));
        }
        
        public void GetCategoriasByIdConvenioAsync(string pSessao, int pIdConvenio) {
            this.GetCategoriasByIdConvenioAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopart", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopart(string pSessao) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopart", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        public void GetConvenioPlanoLeftCopartAsync(string pSessao) {
            this.GetConvenioPlanoLeftCopartAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopartByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopartByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopartByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        public void GetConvenioPlanoLeftCopartByStatusAsync(string pSessao, string pStatus) {
            this.GetConvenioPlanoLeftCopartByStatusAsync(pSessao, pStatus, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioPlanoLeftCopartByStatusAndIdConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable GetConvenioPlanoLeftCopartByStatusAndIdConvenio(string pSessao, int pIdConvenio, string pStatus) {
            object[] results = this.Invoke("GetConvenioPlanoLeftCopartByStatusAndIdConvenio", new object[] {
                        pSessao,
                        pIdConvenio,
                        pStatus});
            return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(results[0]));
        }
        
        public void GetConvenioPlanoLeftCopartByStatusAndIdConvenioAsync(string pSessao, int pIdConvenio, string pStatus) {
            this.GetConvenioPlanoLeftCopartByStatusAndIdConvenioAsync(pSessao, pIdConvenio, pStatus, null);
        }
        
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
        
        public void GetCategoriasAndValorExameAsync(string pSessao, int pIdExame, short pIdPlano, int pIdProfissional, int pIdClinica) {
            this.GetCategoriasAndValorExameAsync(pSessao, pIdExame, pIdPlano, pIdProfissional, pIdClinica, null);
        }
        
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
        
        public void GetCategoriasAndValorExameAgendaAsync(string pSessao, int pIdExamePrincipalSelecionado, short pIdPlano, int pIdConvenio, string pTipoExamePrincipalSelecionado, System.Data.DataTable pDTExames, int pIdProfissional, int pIdClinica) {
            this.GetCategoriasAndValorExameAgendaAsync(pSessao, pIdExamePrincipalSelecionado, pIdPlano, pIdConvenio, pTipoExamePrincipalSelecionado, pDTExames, pIdProfissional, pIdClinica, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetIdTabela", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> GetIdTabela(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetIdTabela", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Nullable<short>)(results[0]));
        }
        
        public void GetIdTabelaAsync(string pSessao, int pIdConvenio) {
            this.GetIdTabelaAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetIdTabelaConsulta", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> GetIdTabelaConsulta(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetIdTabelaConsulta", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Nullable<short>)(results[0]));
        }
        
        public void GetIdTabelaConsultaAsync(string pSessao, int pIdConvenio) {
            this.GetIdTabelaConsultaAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosAtivosForTabelaPreco", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioTabelaPrecoDataTable GetConveniosAtivosForTabelaPreco(string pSessao) {
            object[] results = this.Invoke("GetConveniosAtivosForTabelaPreco", new object[] {
                        pSessao});
            return ((dsConvenioPlano.ConvenioTabelaPrecoDataTable)(results[0]));
        }
        
        public void GetConveniosAtivosForTabelaPrecoAsync(string pSessao) {
            this.GetConveniosAtivosForTabelaPrecoAsync(pSessao, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioConsultaPrecoERegras", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable GetConvenioConsultaPrecoERegras(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetConvenioConsultaPrecoERegras", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable)(results[0]));
        }
        
        public void GetConvenioConsultaPrecoERegrasAsync(string pSessao, int pIdConvenio) {
            this.GetConvenioConsultaPrecoERegrasAsync(pSessao, pIdConvenio, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/BuscaUtilizaMesmaGuiaPorCateogira", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizaMesmaGuiaPorCateogira(string sessao, int idCategoria) {
            object[] results = this.Invoke("BuscaUtilizaMesmaGuiaPorCateogira", new object[] {
                        sessao,
                        idCategoria});
            return ((string)(results[0]));
        }
        
        public void BuscaUtilizaMesmaGuiaPorCateogiraAsync(string sessao, int idCategoria) {
            this.BuscaUtilizaMesmaGuiaPorCateogiraAsync(sessao, idCategoria, null);
        }
        
        public void BuscaUtilizaMesmaGuiaPorCateogiraAsync(string sessao, int idCategoria, object userState) {
            if ((this.BuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted == null)) {
                this.BuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted);
            }
            this.InvokeAsync("BuscaUtilizaMesmaGuiaPorCateogira", new object[] {
                        sessao,
                        idCategoria}, this.BuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted, userState);
        }
        
        private void OnBuscaUtilizaMesmaGuiaPorCateogiraOperationCompleted(object arg) {
            if ((this.BuscaUtilizaMesmaGuiaPorCateogiraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaUtilizaMesmaGuiaPorCateogiraCompleted(this, new BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/AtualizarSeqNrNota", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarSeqNrNota(string sessao, int idConvenio, int idClinica, int seqNrNota) {
            this.Invoke("AtualizarSeqNrNota", new object[] {
                        sessao,
                        idConvenio,
                        idClinica,
                        seqNrNota});
        }
        
        public void AtualizarSeqNrNotaAsync(string sessao, int idConvenio, int idClinica, int seqNrNota) {
            this.AtualizarSeqNrNotaAsync(sessao, idConvenio, idClinica, seqNrNota, null);
        }
        
        public void AtualizarSeqNrNotaAsync(string sessao, int idConvenio, int idClinica, int seqNrNota, object userState) {
            if ((this.AtualizarSeqNrNotaOperationCompleted == null)) {
                this.AtualizarSeqNrNotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarSeqNrNotaOperationCompleted);
            }
            this.InvokeAsync("AtualizarSeqNrNota", new object[] {
                        sessao,
                        idConvenio,
                        idClinica,
                        seqNrNota}, this.AtualizarSeqNrNotaOperationCompleted, userState);
        }
        
        private void OnAtualizarSeqNrNotaOperationCompleted(object arg) {
            if ((this.AtualizarSeqNrNotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarSeqNrNotaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ObterSeqNrNota", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ObterSeqNrNota(string sessao, int idConvenio, int idClinica) {
            object[] results = this.Invoke("ObterSeqNrNota", new object[] {
                        sessao,
                        idConvenio,
                        idClinica});
            return ((int)(results[0]));
        }
        
        public void ObterSeqNrNotaAsync(string sessao, int idConvenio, int idClinica) {
            this.ObterSeqNrNotaAsync(sessao, idConvenio, idClinica, null);
        }
        
        public void ObterSeqNrNotaAsync(string sessao, int idConvenio, int idClinica, object userState) {
            if ((this.ObterSeqNrNotaOperationCompleted == null)) {
                this.ObterSeqNrNotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSeqNrNotaOperationCompleted);
            }
            this.InvokeAsync("ObterSeqNrNota", new object[] {
                        sessao,
                        idConvenio,
                        idClinica}, this.ObterSeqNrNotaOperationCompleted, userState);
        }
        
        private void OnObterSeqNrNotaOperationCompleted(object arg) {
            if ((this.ObterSeqNrNotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSeqNrNotaCompleted(this, new ObterSeqNrNotaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
