namespace wcFenmetroGrupoPreco.Portador {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PortadorSoap", Namespace="http://valrenia.com.br/")]
    public class Portador : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GmoConsultaPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaRecursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaMedicoAssistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPortadorDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaClinicaDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaMedicoAssistenteDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaProfissionalDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaFornecedorDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaConvenioDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaConvenioClinicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaTabelaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaOrientacaoDoProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaCategoriaRegistroOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaUFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicaByIdEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorHorarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicaExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorVigenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePortadorHorarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHorarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExcecaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExcecaoPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteDetalhesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorByOrigemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorRecursoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorRecursoByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativaPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorByNomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMAssistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorIdPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteGenericoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteGenericoByTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteLikeRazaoPesquisaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteByRegistroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteByRegistroAndTipoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicaJoinPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicaJoinPortadorByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioJoinPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioJoinPortadorByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFornecedorJoinPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFornecedorLikeRazaoPesquisaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFornecedorLikeFantasiaPesquisaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionalJoinPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionalPorExameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionalByIdUsuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionaisAtivosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionaisAtivosQueRealizamExameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorAndEnderecoByIdPortadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortadorOrigemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelProducaoGetProfissionaisAndConveniosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConveniosNaoVinculadosAoProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfisionalConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProfissionalConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProfissionalConvenioMatriculaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfissionalConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarMedicoAssistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnidadeAtendimentoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Portador() {
            this.Url = global::wcGmcGrupoPreco.Properties.Settings.Default.wcGmcGrupoPreco_Portador_Portador;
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
        public event ConsultaPortadorCompletedEventHandler ConsultaPortadorCompleted;
        
        /// <remarks/>
        public event GmoConsultaPortadorCompletedEventHandler GmoConsultaPortadorCompleted;
        
        /// <remarks/>
        public event ConsultaRecursoCompletedEventHandler ConsultaRecursoCompleted;
        
        /// <remarks/>
        public event AlteraStatusCompletedEventHandler AlteraStatusCompleted;
        
        /// <remarks/>
        public event ConsultaProfissionalCompletedEventHandler ConsultaProfissionalCompleted;
        
        /// <remarks/>
        public event ConsultaMedicoAssistenteCompletedEventHandler ConsultaMedicoAssistenteCompleted;
        
        /// <remarks/>
        public event ConsultaPortadorDetalheCompletedEventHandler ConsultaPortadorDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaClinicaDetalheCompletedEventHandler ConsultaClinicaDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaMedicoAssistenteDetalheCompletedEventHandler ConsultaMedicoAssistenteDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaProfissionalDetalheCompletedEventHandler ConsultaProfissionalDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaFornecedorDetalheCompletedEventHandler ConsultaFornecedorDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaConvenioDetalheCompletedEventHandler ConsultaConvenioDetalheCompleted;
        
        /// <remarks/>
        public event ConsultaConvenioClinicaCompletedEventHandler ConsultaConvenioClinicaCompleted;
        
        /// <remarks/>
        public event ConsultaTabelaCompletedEventHandler ConsultaTabelaCompleted;
        
        /// <remarks/>
        public event GravarDataSetCompletedEventHandler GravarDataSetCompleted;
        
        /// <remarks/>
        public event ConsultaOrientacaoDoProfissionalCompletedEventHandler ConsultaOrientacaoDoProfissionalCompleted;
        
        /// <remarks/>
        public event ConsultaCategoriaRegistroCompletedEventHandler ConsultaCategoriaRegistroCompleted;
        
        /// <remarks/>
        public event ConsultaEspecialidadeCompletedEventHandler ConsultaEspecialidadeCompleted;
        
        /// <remarks/>
        public event ConsultaUFCompletedEventHandler ConsultaUFCompleted;
        
        /// <remarks/>
        public event GetClinicaByIdEmpresaCompletedEventHandler GetClinicaByIdEmpresaCompleted;
        
        /// <remarks/>
        public event GetPortadorHorarioCompletedEventHandler GetPortadorHorarioCompleted;
        
        /// <remarks/>
        public event GetPortadorExcecaoCompletedEventHandler GetPortadorExcecaoCompleted;
        
        /// <remarks/>
        public event GetClinicaExcecaoCompletedEventHandler GetClinicaExcecaoCompleted;
        
        /// <remarks/>
        public event GetPortadorVigenciaCompletedEventHandler GetPortadorVigenciaCompleted;
        
        /// <remarks/>
        public event UpdatePortadorHorarioCompletedEventHandler UpdatePortadorHorarioCompleted;
        
        /// <remarks/>
        public event UpdateHorarioCompletedEventHandler UpdateHorarioCompleted;
        
        /// <remarks/>
        public event UpdateExcecaoCompletedEventHandler UpdateExcecaoCompleted;
        
        /// <remarks/>
        public event GetExcecaoPortadorCompletedEventHandler GetExcecaoPortadorCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteDetalhesCompletedEventHandler GetMedicoAssistenteDetalhesCompleted;
        
        /// <remarks/>
        public event GetPortadorByOrigemCompletedEventHandler GetPortadorByOrigemCompleted;
        
        /// <remarks/>
        public event GetPortadorRecursoCompletedEventHandler GetPortadorRecursoCompleted;
        
        /// <remarks/>
        public event GetPortadorRecursoByStatusCompletedEventHandler GetPortadorRecursoByStatusCompleted;
        
        /// <remarks/>
        public event InativaPortadorCompletedEventHandler InativaPortadorCompleted;
        
        /// <remarks/>
        public event GetPortadorByNomeCompletedEventHandler GetPortadorByNomeCompleted;
        
        /// <remarks/>
        public event GetMAssistenteCompletedEventHandler GetMAssistenteCompleted;
        
        /// <remarks/>
        public event GetPortadorIdPortadorCompletedEventHandler GetPortadorIdPortadorCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteGenericoCompletedEventHandler GetMedicoAssistenteGenericoCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteGenericoByTipoCompletedEventHandler GetMedicoAssistenteGenericoByTipoCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteLikeRazaoPesquisaCompletedEventHandler GetMedicoAssistenteLikeRazaoPesquisaCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventHandler GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteByRegistroCompletedEventHandler GetMedicoAssistenteByRegistroCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteByRegistroAndTipoCompletedEventHandler GetMedicoAssistenteByRegistroAndTipoCompleted;
        
        /// <remarks/>
        public event GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventHandler GetMedicoAssistenteLikeFantasiaPesquisaCompleted;
        
        /// <remarks/>
        public event GetClinicaJoinPortadorCompletedEventHandler GetClinicaJoinPortadorCompleted;
        
        /// <remarks/>
        public event GetClinicaJoinPortadorByStatusCompletedEventHandler GetClinicaJoinPortadorByStatusCompleted;
        
        /// <remarks/>
        public event GetConvenioJoinPortadorCompletedEventHandler GetConvenioJoinPortadorCompleted;
        
        /// <remarks/>
        public event GetConvenioJoinPortadorByStatusCompletedEventHandler GetConvenioJoinPortadorByStatusCompleted;
        
        /// <remarks/>
        public event GetFornecedorJoinPortadorCompletedEventHandler GetFornecedorJoinPortadorCompleted;
        
        /// <remarks/>
        public event GetFornecedorLikeRazaoPesquisaCompletedEventHandler GetFornecedorLikeRazaoPesquisaCompleted;
        
        /// <remarks/>
        public event GetFornecedorLikeFantasiaPesquisaCompletedEventHandler GetFornecedorLikeFantasiaPesquisaCompleted;
        
        /// <remarks/>
        public event GetProfissionalJoinPortadorCompletedEventHandler GetProfissionalJoinPortadorCompleted;
        
        /// <remarks/>
        public event GetProfissionalPorExameCompletedEventHandler GetProfissionalPorExameCompleted;
        
        /// <remarks/>
        public event GetProfissionalByIdUsuarioCompletedEventHandler GetProfissionalByIdUsuarioCompleted;
        
        /// <remarks/>
        public event GetProfissionaisCompletedEventHandler GetProfissionaisCompleted;
        
        /// <remarks/>
        public event GetProfissionaisAtivosCompletedEventHandler GetProfissionaisAtivosCompleted;
        
        /// <remarks/>
        public event GetProfissionaisAtivosQueRealizamExameCompletedEventHandler GetProfissionaisAtivosQueRealizamExameCompleted;
        
        /// <remarks/>
        public event GetPortadorAndEnderecoByIdPortadorCompletedEventHandler GetPortadorAndEnderecoByIdPortadorCompleted;
        
        /// <remarks/>
        public event GetPortadorOrigemCompletedEventHandler GetPortadorOrigemCompleted;
        
        /// <remarks/>
        public event GetClinicaCompletedEventHandler GetClinicaCompleted;
        
        /// <remarks/>
        public event RelProducaoGetProfissionaisAndConveniosCompletedEventHandler RelProducaoGetProfissionaisAndConveniosCompleted;
        
        /// <remarks/>
        public event GetConveniosNaoVinculadosAoProfissionalCompletedEventHandler GetConveniosNaoVinculadosAoProfissionalCompleted;
        
        /// <remarks/>
        public event GetProfisionalConvenioCompletedEventHandler GetProfisionalConvenioCompleted;
        
        /// <remarks/>
        public event InsertProfissionalConvenioCompletedEventHandler InsertProfissionalConvenioCompleted;
        
        /// <remarks/>
        public event UpdateProfissionalConvenioMatriculaCompletedEventHandler UpdateProfissionalConvenioMatriculaCompleted;
        
        /// <remarks/>
        public event DeleteProfissionalConvenioCompletedEventHandler DeleteProfissionalConvenioCompleted;
        
        /// <remarks/>
        public event GravarMedicoAssistenteCompletedEventHandler GravarMedicoAssistenteCompleted;
        
        /// <remarks/>
        public event GetUnidadeAtendimentoCompletedEventHandler GetUnidadeAtendimentoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPortador(string pSessao, string pStatus, string pOrigem) {
            object[] results = this.Invoke("ConsultaPortador", new object[] {
                        pSessao,
                        pStatus,
                        pOrigem});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaPortadorAsync(string pSessao, string pStatus, string pOrigem) {
            this.ConsultaPortadorAsync(pSessao, pStatus, pOrigem, null);
        }
        
        /// <remarks/>
        public void ConsultaPortadorAsync(string pSessao, string pStatus, string pOrigem, object userState) {
            if ((this.ConsultaPortadorOperationCompleted == null)) {
                this.ConsultaPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPortadorOperationCompleted);
            }
            this.InvokeAsync("ConsultaPortador", new object[] {
                        pSessao,
                        pStatus,
                        pOrigem}, this.ConsultaPortadorOperationCompleted, userState);
        }
        
        private void OnConsultaPortadorOperationCompleted(object arg) {
            if ((this.ConsultaPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPortadorCompleted(this, new ConsultaPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GmoConsultaPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO GmoConsultaPortador(string pSessao, string pStatus, string pOrigem, int pIdClinica) {
            object[] results = this.Invoke("GmoConsultaPortador", new object[] {
                        pSessao,
                        pStatus,
                        pOrigem,
                        pIdClinica});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void GmoConsultaPortadorAsync(string pSessao, string pStatus, string pOrigem, int pIdClinica) {
            this.GmoConsultaPortadorAsync(pSessao, pStatus, pOrigem, pIdClinica, null);
        }
        
        /// <remarks/>
        public void GmoConsultaPortadorAsync(string pSessao, string pStatus, string pOrigem, int pIdClinica, object userState) {
            if ((this.GmoConsultaPortadorOperationCompleted == null)) {
                this.GmoConsultaPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGmoConsultaPortadorOperationCompleted);
            }
            this.InvokeAsync("GmoConsultaPortador", new object[] {
                        pSessao,
                        pStatus,
                        pOrigem,
                        pIdClinica}, this.GmoConsultaPortadorOperationCompleted, userState);
        }
        
        private void OnGmoConsultaPortadorOperationCompleted(object arg) {
            if ((this.GmoConsultaPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GmoConsultaPortadorCompleted(this, new GmoConsultaPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaRecurso", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaRecurso(string pSessao, string pStatus) {
            object[] results = this.Invoke("ConsultaRecurso", new object[] {
                        pSessao,
                        pStatus});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaRecursoAsync(string pSessao, string pStatus) {
            this.ConsultaRecursoAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void ConsultaRecursoAsync(string pSessao, string pStatus, object userState) {
            if ((this.ConsultaRecursoOperationCompleted == null)) {
                this.ConsultaRecursoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaRecursoOperationCompleted);
            }
            this.InvokeAsync("ConsultaRecurso", new object[] {
                        pSessao,
                        pStatus}, this.ConsultaRecursoOperationCompleted, userState);
        }
        
        private void OnConsultaRecursoOperationCompleted(object arg) {
            if ((this.ConsultaRecursoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaRecursoCompleted(this, new ConsultaRecursoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/AlteraStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO AlteraStatus(string pSessao, string pStatus, int pIdPortador) {
            object[] results = this.Invoke("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdPortador) {
            this.AlteraStatusAsync(pSessao, pStatus, pIdPortador, null);
        }
        
        /// <remarks/>
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdPortador, object userState) {
            if ((this.AlteraStatusOperationCompleted == null)) {
                this.AlteraStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraStatusOperationCompleted);
            }
            this.InvokeAsync("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdPortador}, this.AlteraStatusOperationCompleted, userState);
        }
        
        private void OnAlteraStatusOperationCompleted(object arg) {
            if ((this.AlteraStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraStatusCompleted(this, new AlteraStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaProfissional", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaProfissional(string pSessao, string pStatus) {
            object[] results = this.Invoke("ConsultaProfissional", new object[] {
                        pSessao,
                        pStatus});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaProfissionalAsync(string pSessao, string pStatus) {
            this.ConsultaProfissionalAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void ConsultaProfissionalAsync(string pSessao, string pStatus, object userState) {
            if ((this.ConsultaProfissionalOperationCompleted == null)) {
                this.ConsultaProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaProfissionalOperationCompleted);
            }
            this.InvokeAsync("ConsultaProfissional", new object[] {
                        pSessao,
                        pStatus}, this.ConsultaProfissionalOperationCompleted, userState);
        }
        
        private void OnConsultaProfissionalOperationCompleted(object arg) {
            if ((this.ConsultaProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaProfissionalCompleted(this, new ConsultaProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaMedicoAssistente", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaMedicoAssistente(string pSessao, string pStatus) {
            object[] results = this.Invoke("ConsultaMedicoAssistente", new object[] {
                        pSessao,
                        pStatus});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaMedicoAssistenteAsync(string pSessao, string pStatus) {
            this.ConsultaMedicoAssistenteAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void ConsultaMedicoAssistenteAsync(string pSessao, string pStatus, object userState) {
            if ((this.ConsultaMedicoAssistenteOperationCompleted == null)) {
                this.ConsultaMedicoAssistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaMedicoAssistenteOperationCompleted);
            }
            this.InvokeAsync("ConsultaMedicoAssistente", new object[] {
                        pSessao,
                        pStatus}, this.ConsultaMedicoAssistenteOperationCompleted, userState);
        }
        
        private void OnConsultaMedicoAssistenteOperationCompleted(object arg) {
            if ((this.ConsultaMedicoAssistenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaMedicoAssistenteCompleted(this, new ConsultaMedicoAssistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaPortadorDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPortadorDetalhe(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("ConsultaPortadorDetalhe", new object[] {
                        pSessao,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaPortadorDetalheAsync(string pSessao, int pIdPortador) {
            this.ConsultaPortadorDetalheAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void ConsultaPortadorDetalheAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.ConsultaPortadorDetalheOperationCompleted == null)) {
                this.ConsultaPortadorDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPortadorDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaPortadorDetalhe", new object[] {
                        pSessao,
                        pIdPortador}, this.ConsultaPortadorDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaPortadorDetalheOperationCompleted(object arg) {
            if ((this.ConsultaPortadorDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPortadorDetalheCompleted(this, new ConsultaPortadorDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaClinicaDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaClinicaDetalhe(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("ConsultaClinicaDetalhe", new object[] {
                        pSessao,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaClinicaDetalheAsync(string pSessao, int pIdPortador) {
            this.ConsultaClinicaDetalheAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void ConsultaClinicaDetalheAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.ConsultaClinicaDetalheOperationCompleted == null)) {
                this.ConsultaClinicaDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaClinicaDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaClinicaDetalhe", new object[] {
                        pSessao,
                        pIdPortador}, this.ConsultaClinicaDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaClinicaDetalheOperationCompleted(object arg) {
            if ((this.ConsultaClinicaDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaClinicaDetalheCompleted(this, new ConsultaClinicaDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaMedicoAssistenteDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaMedicoAssistenteDetalhe(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("ConsultaMedicoAssistenteDetalhe", new object[] {
                        pSessao,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaMedicoAssistenteDetalheAsync(string pSessao, int pIdPortador) {
            this.ConsultaMedicoAssistenteDetalheAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void ConsultaMedicoAssistenteDetalheAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.ConsultaMedicoAssistenteDetalheOperationCompleted == null)) {
                this.ConsultaMedicoAssistenteDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaMedicoAssistenteDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaMedicoAssistenteDetalhe", new object[] {
                        pSessao,
                        pIdPortador}, this.ConsultaMedicoAssistenteDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaMedicoAssistenteDetalheOperationCompleted(object arg) {
            if ((this.ConsultaMedicoAssistenteDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaMedicoAssistenteDetalheCompleted(this, new ConsultaMedicoAssistenteDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaProfissionalDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaProfissionalDetalhe(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("ConsultaProfissionalDetalhe", new object[] {
                        pSessao,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaProfissionalDetalheAsync(string pSessao, int pIdPortador) {
            this.ConsultaProfissionalDetalheAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void ConsultaProfissionalDetalheAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.ConsultaProfissionalDetalheOperationCompleted == null)) {
                this.ConsultaProfissionalDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaProfissionalDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaProfissionalDetalhe", new object[] {
                        pSessao,
                        pIdPortador}, this.ConsultaProfissionalDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaProfissionalDetalheOperationCompleted(object arg) {
            if ((this.ConsultaProfissionalDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaProfissionalDetalheCompleted(this, new ConsultaProfissionalDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaFornecedorDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaFornecedorDetalhe(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("ConsultaFornecedorDetalhe", new object[] {
                        pSessao,
                        pIdPortador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaFornecedorDetalheAsync(string pSessao, int pIdPortador) {
            this.ConsultaFornecedorDetalheAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void ConsultaFornecedorDetalheAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.ConsultaFornecedorDetalheOperationCompleted == null)) {
                this.ConsultaFornecedorDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaFornecedorDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaFornecedorDetalhe", new object[] {
                        pSessao,
                        pIdPortador}, this.ConsultaFornecedorDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaFornecedorDetalheOperationCompleted(object arg) {
            if ((this.ConsultaFornecedorDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaFornecedorDetalheCompleted(this, new ConsultaFornecedorDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaConvenioDetalhe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaConvenioDetalhe(string pSessao, int pIdConvenio, int pIdClinica) {
            object[] results = this.Invoke("ConsultaConvenioDetalhe", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdClinica});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaConvenioDetalheAsync(string pSessao, int pIdConvenio, int pIdClinica) {
            this.ConsultaConvenioDetalheAsync(pSessao, pIdConvenio, pIdClinica, null);
        }
        
        /// <remarks/>
        public void ConsultaConvenioDetalheAsync(string pSessao, int pIdConvenio, int pIdClinica, object userState) {
            if ((this.ConsultaConvenioDetalheOperationCompleted == null)) {
                this.ConsultaConvenioDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaConvenioDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaConvenioDetalhe", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdClinica}, this.ConsultaConvenioDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaConvenioDetalheOperationCompleted(object arg) {
            if ((this.ConsultaConvenioDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaConvenioDetalheCompleted(this, new ConsultaConvenioDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaConvenioClinica", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaConvenioClinica(string pSessao, int pIdConvenio, int pIdClinica) {
            object[] results = this.Invoke("ConsultaConvenioClinica", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdClinica});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaConvenioClinicaAsync(string pSessao, int pIdConvenio, int pIdClinica) {
            this.ConsultaConvenioClinicaAsync(pSessao, pIdConvenio, pIdClinica, null);
        }
        
        /// <remarks/>
        public void ConsultaConvenioClinicaAsync(string pSessao, int pIdConvenio, int pIdClinica, object userState) {
            if ((this.ConsultaConvenioClinicaOperationCompleted == null)) {
                this.ConsultaConvenioClinicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaConvenioClinicaOperationCompleted);
            }
            this.InvokeAsync("ConsultaConvenioClinica", new object[] {
                        pSessao,
                        pIdConvenio,
                        pIdClinica}, this.ConsultaConvenioClinicaOperationCompleted, userState);
        }
        
        private void OnConsultaConvenioClinicaOperationCompleted(object arg) {
            if ((this.ConsultaConvenioClinicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaConvenioClinicaCompleted(this, new ConsultaConvenioClinicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaTabela", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaTabela(string pSessao) {
            object[] results = this.Invoke("ConsultaTabela", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaTabelaAsync(string pSessao) {
            this.ConsultaTabelaAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void ConsultaTabelaAsync(string pSessao, object userState) {
            if ((this.ConsultaTabelaOperationCompleted == null)) {
                this.ConsultaTabelaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaTabelaOperationCompleted);
            }
            this.InvokeAsync("ConsultaTabela", new object[] {
                        pSessao}, this.ConsultaTabelaOperationCompleted, userState);
        }
        
        private void OnConsultaTabelaOperationCompleted(object arg) {
            if ((this.ConsultaTabelaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaTabelaCompleted(this, new ConsultaTabelaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GravarDataSet", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO GravarDataSet(string pSessao, System.Data.DataSet pDataSet) {
            object[] results = this.Invoke("GravarDataSet", new object[] {
                        pSessao,
                        pDataSet});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void GravarDataSetAsync(string pSessao, System.Data.DataSet pDataSet) {
            this.GravarDataSetAsync(pSessao, pDataSet, null);
        }
        
        /// <remarks/>
        public void GravarDataSetAsync(string pSessao, System.Data.DataSet pDataSet, object userState) {
            if ((this.GravarDataSetOperationCompleted == null)) {
                this.GravarDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarDataSetOperationCompleted);
            }
            this.InvokeAsync("GravarDataSet", new object[] {
                        pSessao,
                        pDataSet}, this.GravarDataSetOperationCompleted, userState);
        }
        
        private void OnGravarDataSetOperationCompleted(object arg) {
            if ((this.GravarDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarDataSetCompleted(this, new GravarDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaOrientacaoDoProfissional", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsultaOrientacaoDoProfissional(string pSessao, int pIdProfissional) {
            object[] results = this.Invoke("ConsultaOrientacaoDoProfissional", new object[] {
                        pSessao,
                        pIdProfissional});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaOrientacaoDoProfissionalAsync(string pSessao, int pIdProfissional) {
            this.ConsultaOrientacaoDoProfissionalAsync(pSessao, pIdProfissional, null);
        }
        
        /// <remarks/>
        public void ConsultaOrientacaoDoProfissionalAsync(string pSessao, int pIdProfissional, object userState) {
            if ((this.ConsultaOrientacaoDoProfissionalOperationCompleted == null)) {
                this.ConsultaOrientacaoDoProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaOrientacaoDoProfissionalOperationCompleted);
            }
            this.InvokeAsync("ConsultaOrientacaoDoProfissional", new object[] {
                        pSessao,
                        pIdProfissional}, this.ConsultaOrientacaoDoProfissionalOperationCompleted, userState);
        }
        
        private void OnConsultaOrientacaoDoProfissionalOperationCompleted(object arg) {
            if ((this.ConsultaOrientacaoDoProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaOrientacaoDoProfissionalCompleted(this, new ConsultaOrientacaoDoProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaCategoriaRegistro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaCategoriaRegistro(string pSessao, string pIndicador) {
            object[] results = this.Invoke("ConsultaCategoriaRegistro", new object[] {
                        pSessao,
                        pIndicador});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaCategoriaRegistroAsync(string pSessao, string pIndicador) {
            this.ConsultaCategoriaRegistroAsync(pSessao, pIndicador, null);
        }
        
        /// <remarks/>
        public void ConsultaCategoriaRegistroAsync(string pSessao, string pIndicador, object userState) {
            if ((this.ConsultaCategoriaRegistroOperationCompleted == null)) {
                this.ConsultaCategoriaRegistroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaCategoriaRegistroOperationCompleted);
            }
            this.InvokeAsync("ConsultaCategoriaRegistro", new object[] {
                        pSessao,
                        pIndicador}, this.ConsultaCategoriaRegistroOperationCompleted, userState);
        }
        
        private void OnConsultaCategoriaRegistroOperationCompleted(object arg) {
            if ((this.ConsultaCategoriaRegistroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaCategoriaRegistroCompleted(this, new ConsultaCategoriaRegistroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaEspecialidade", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaEspecialidade(string pSessao) {
            object[] results = this.Invoke("ConsultaEspecialidade", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaEspecialidadeAsync(string pSessao) {
            this.ConsultaEspecialidadeAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void ConsultaEspecialidadeAsync(string pSessao, object userState) {
            if ((this.ConsultaEspecialidadeOperationCompleted == null)) {
                this.ConsultaEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ConsultaEspecialidade", new object[] {
                        pSessao}, this.ConsultaEspecialidadeOperationCompleted, userState);
        }
        
        private void OnConsultaEspecialidadeOperationCompleted(object arg) {
            if ((this.ConsultaEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaEspecialidadeCompleted(this, new ConsultaEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/ConsultaUF", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaUF(string pSessao) {
            object[] results = this.Invoke("ConsultaUF", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        /// <remarks/>
        public void ConsultaUFAsync(string pSessao) {
            this.ConsultaUFAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void ConsultaUFAsync(string pSessao, object userState) {
            if ((this.ConsultaUFOperationCompleted == null)) {
                this.ConsultaUFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaUFOperationCompleted);
            }
            this.InvokeAsync("ConsultaUF", new object[] {
                        pSessao}, this.ConsultaUFOperationCompleted, userState);
        }
        
        private void OnConsultaUFOperationCompleted(object arg) {
            if ((this.ConsultaUFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaUFCompleted(this, new ConsultaUFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinicaByIdEmpresa", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ClinicaByIdEmpresaDataTable GetClinicaByIdEmpresa(string pSessao, int pIdEmpresa) {
            object[] results = this.Invoke("GetClinicaByIdEmpresa", new object[] {
                        pSessao,
                        pIdEmpresa});
            return ((dsPortador.ClinicaByIdEmpresaDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicaByIdEmpresaAsync(string pSessao, int pIdEmpresa) {
            this.GetClinicaByIdEmpresaAsync(pSessao, pIdEmpresa, null);
        }
        
        /// <remarks/>
        public void GetClinicaByIdEmpresaAsync(string pSessao, int pIdEmpresa, object userState) {
            if ((this.GetClinicaByIdEmpresaOperationCompleted == null)) {
                this.GetClinicaByIdEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicaByIdEmpresaOperationCompleted);
            }
            this.InvokeAsync("GetClinicaByIdEmpresa", new object[] {
                        pSessao,
                        pIdEmpresa}, this.GetClinicaByIdEmpresaOperationCompleted, userState);
        }
        
        private void OnGetClinicaByIdEmpresaOperationCompleted(object arg) {
            if ((this.GetClinicaByIdEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicaByIdEmpresaCompleted(this, new GetClinicaByIdEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorHorario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorHorarioDataTable GetPortadorHorario(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorHorario", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.PortadorHorarioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorHorarioAsync(string pSessao, int pIdPortador) {
            this.GetPortadorHorarioAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorHorarioAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorHorarioOperationCompleted == null)) {
                this.GetPortadorHorarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorHorarioOperationCompleted);
            }
            this.InvokeAsync("GetPortadorHorario", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorHorarioOperationCompleted, userState);
        }
        
        private void OnGetPortadorHorarioOperationCompleted(object arg) {
            if ((this.GetPortadorHorarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorHorarioCompleted(this, new GetPortadorHorarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorExcecao", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorExcecaoDataTable GetPortadorExcecao(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorExcecao", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.PortadorExcecaoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorExcecaoAsync(string pSessao, int pIdPortador) {
            this.GetPortadorExcecaoAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorExcecaoAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorExcecaoOperationCompleted == null)) {
                this.GetPortadorExcecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorExcecaoOperationCompleted);
            }
            this.InvokeAsync("GetPortadorExcecao", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorExcecaoOperationCompleted, userState);
        }
        
        private void OnGetPortadorExcecaoOperationCompleted(object arg) {
            if ((this.GetPortadorExcecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorExcecaoCompleted(this, new GetPortadorExcecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinicaExcecao", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorExcecaoDataTable GetClinicaExcecao(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetClinicaExcecao", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.PortadorExcecaoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicaExcecaoAsync(string pSessao, int pIdPortador) {
            this.GetClinicaExcecaoAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetClinicaExcecaoAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetClinicaExcecaoOperationCompleted == null)) {
                this.GetClinicaExcecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicaExcecaoOperationCompleted);
            }
            this.InvokeAsync("GetClinicaExcecao", new object[] {
                        pSessao,
                        pIdPortador}, this.GetClinicaExcecaoOperationCompleted, userState);
        }
        
        private void OnGetClinicaExcecaoOperationCompleted(object arg) {
            if ((this.GetClinicaExcecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicaExcecaoCompleted(this, new GetClinicaExcecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorVigencia", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorHorarioVigenciaDataTable GetPortadorVigencia(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorVigencia", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.PortadorHorarioVigenciaDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorVigenciaAsync(string pSessao, int pIdPortador) {
            this.GetPortadorVigenciaAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorVigenciaAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorVigenciaOperationCompleted == null)) {
                this.GetPortadorVigenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorVigenciaOperationCompleted);
            }
            this.InvokeAsync("GetPortadorVigencia", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorVigenciaOperationCompleted, userState);
        }
        
        private void OnGetPortadorVigenciaOperationCompleted(object arg) {
            if ((this.GetPortadorVigenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorVigenciaCompleted(this, new GetPortadorVigenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdatePortadorHorario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePortadorHorario(string pSessao, dsPortador.PortadorHorarioDataTable pDtHorario, dsPortador.PortadorExcecaoDataTable pDtExcecao) {
            object[] results = this.Invoke("UpdatePortadorHorario", new object[] {
                        pSessao,
                        pDtHorario,
                        pDtExcecao});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePortadorHorarioAsync(string pSessao, dsPortador.PortadorHorarioDataTable pDtHorario, dsPortador.PortadorExcecaoDataTable pDtExcecao) {
            this.UpdatePortadorHorarioAsync(pSessao, pDtHorario, pDtExcecao, null);
        }
        
        /// <remarks/>
        public void UpdatePortadorHorarioAsync(string pSessao, dsPortador.PortadorHorarioDataTable pDtHorario, dsPortador.PortadorExcecaoDataTable pDtExcecao, object userState) {
            if ((this.UpdatePortadorHorarioOperationCompleted == null)) {
                this.UpdatePortadorHorarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePortadorHorarioOperationCompleted);
            }
            this.InvokeAsync("UpdatePortadorHorario", new object[] {
                        pSessao,
                        pDtHorario,
                        pDtExcecao}, this.UpdatePortadorHorarioOperationCompleted, userState);
        }
        
        private void OnUpdatePortadorHorarioOperationCompleted(object arg) {
            if ((this.UpdatePortadorHorarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePortadorHorarioCompleted(this, new UpdatePortadorHorarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateHorario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateHorario(string pSessao, dsPortador.PortadorHorarioDataTable pDataTable) {
            object[] results = this.Invoke("UpdateHorario", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateHorarioAsync(string pSessao, dsPortador.PortadorHorarioDataTable pDataTable) {
            this.UpdateHorarioAsync(pSessao, pDataTable, null);
        }
        
        /// <remarks/>
        public void UpdateHorarioAsync(string pSessao, dsPortador.PortadorHorarioDataTable pDataTable, object userState) {
            if ((this.UpdateHorarioOperationCompleted == null)) {
                this.UpdateHorarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHorarioOperationCompleted);
            }
            this.InvokeAsync("UpdateHorario", new object[] {
                        pSessao,
                        pDataTable}, this.UpdateHorarioOperationCompleted, userState);
        }
        
        private void OnUpdateHorarioOperationCompleted(object arg) {
            if ((this.UpdateHorarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateHorarioCompleted(this, new UpdateHorarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateExcecao", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateExcecao(string pSessao, dsPortador.PortadorExcecaoDataTable pDataTable) {
            object[] results = this.Invoke("UpdateExcecao", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateExcecaoAsync(string pSessao, dsPortador.PortadorExcecaoDataTable pDataTable) {
            this.UpdateExcecaoAsync(pSessao, pDataTable, null);
        }
        
        /// <remarks/>
        public void UpdateExcecaoAsync(string pSessao, dsPortador.PortadorExcecaoDataTable pDataTable, object userState) {
            if ((this.UpdateExcecaoOperationCompleted == null)) {
                this.UpdateExcecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExcecaoOperationCompleted);
            }
            this.InvokeAsync("UpdateExcecao", new object[] {
                        pSessao,
                        pDataTable}, this.UpdateExcecaoOperationCompleted, userState);
        }
        
        private void OnUpdateExcecaoOperationCompleted(object arg) {
            if ((this.UpdateExcecaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateExcecaoCompleted(this, new UpdateExcecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetExcecaoPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorExcecaoDataTable GetExcecaoPortador(string pSessao, int pIdPortador, int pIdUAtebdimento, System.DateTime pDataInicio, System.DateTime pDataFim) {
            object[] results = this.Invoke("GetExcecaoPortador", new object[] {
                        pSessao,
                        pIdPortador,
                        pIdUAtebdimento,
                        pDataInicio,
                        pDataFim});
            return ((dsPortador.PortadorExcecaoDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetExcecaoPortadorAsync(string pSessao, int pIdPortador, int pIdUAtebdimento, System.DateTime pDataInicio, System.DateTime pDataFim) {
            this.GetExcecaoPortadorAsync(pSessao, pIdPortador, pIdUAtebdimento, pDataInicio, pDataFim, null);
        }
        
        /// <remarks/>
        public void GetExcecaoPortadorAsync(string pSessao, int pIdPortador, int pIdUAtebdimento, System.DateTime pDataInicio, System.DateTime pDataFim, object userState) {
            if ((this.GetExcecaoPortadorOperationCompleted == null)) {
                this.GetExcecaoPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExcecaoPortadorOperationCompleted);
            }
            this.InvokeAsync("GetExcecaoPortador", new object[] {
                        pSessao,
                        pIdPortador,
                        pIdUAtebdimento,
                        pDataInicio,
                        pDataFim}, this.GetExcecaoPortadorOperationCompleted, userState);
        }
        
        private void OnGetExcecaoPortadorOperationCompleted(object arg) {
            if ((this.GetExcecaoPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExcecaoPortadorCompleted(this, new GetExcecaoPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteDetalhes", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMedicoAssistenteDetalhes(string pSessao, int pIdMAssistente) {
            object[] results = this.Invoke("GetMedicoAssistenteDetalhes", new object[] {
                        pSessao,
                        pIdMAssistente});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteDetalhesAsync(string pSessao, int pIdMAssistente) {
            this.GetMedicoAssistenteDetalhesAsync(pSessao, pIdMAssistente, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteDetalhesAsync(string pSessao, int pIdMAssistente, object userState) {
            if ((this.GetMedicoAssistenteDetalhesOperationCompleted == null)) {
                this.GetMedicoAssistenteDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteDetalhesOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteDetalhes", new object[] {
                        pSessao,
                        pIdMAssistente}, this.GetMedicoAssistenteDetalhesOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteDetalhesOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteDetalhesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteDetalhesCompleted(this, new GetMedicoAssistenteDetalhesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorByOrigem", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPortadorByOrigem(string pSessao, string pOrigem, string pStatus) {
            object[] results = this.Invoke("GetPortadorByOrigem", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorByOrigemAsync(string pSessao, string pOrigem, string pStatus) {
            this.GetPortadorByOrigemAsync(pSessao, pOrigem, pStatus, null);
        }
        
        /// <remarks/>
        public void GetPortadorByOrigemAsync(string pSessao, string pOrigem, string pStatus, object userState) {
            if ((this.GetPortadorByOrigemOperationCompleted == null)) {
                this.GetPortadorByOrigemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorByOrigemOperationCompleted);
            }
            this.InvokeAsync("GetPortadorByOrigem", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus}, this.GetPortadorByOrigemOperationCompleted, userState);
        }
        
        private void OnGetPortadorByOrigemOperationCompleted(object arg) {
            if ((this.GetPortadorByOrigemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorByOrigemCompleted(this, new GetPortadorByOrigemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorRecurso", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorOrigemDataTable GetPortadorRecurso(string pSessao, string pOrigem) {
            object[] results = this.Invoke("GetPortadorRecurso", new object[] {
                        pSessao,
                        pOrigem});
            return ((dsPortador.PortadorOrigemDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorRecursoAsync(string pSessao, string pOrigem) {
            this.GetPortadorRecursoAsync(pSessao, pOrigem, null);
        }
        
        /// <remarks/>
        public void GetPortadorRecursoAsync(string pSessao, string pOrigem, object userState) {
            if ((this.GetPortadorRecursoOperationCompleted == null)) {
                this.GetPortadorRecursoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorRecursoOperationCompleted);
            }
            this.InvokeAsync("GetPortadorRecurso", new object[] {
                        pSessao,
                        pOrigem}, this.GetPortadorRecursoOperationCompleted, userState);
        }
        
        private void OnGetPortadorRecursoOperationCompleted(object arg) {
            if ((this.GetPortadorRecursoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorRecursoCompleted(this, new GetPortadorRecursoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorRecursoByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorOrigemDataTable GetPortadorRecursoByStatus(string pSessao, string pOrigem, string pStatus) {
            object[] results = this.Invoke("GetPortadorRecursoByStatus", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus});
            return ((dsPortador.PortadorOrigemDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorRecursoByStatusAsync(string pSessao, string pOrigem, string pStatus) {
            this.GetPortadorRecursoByStatusAsync(pSessao, pOrigem, pStatus, null);
        }
        
        /// <remarks/>
        public void GetPortadorRecursoByStatusAsync(string pSessao, string pOrigem, string pStatus, object userState) {
            if ((this.GetPortadorRecursoByStatusOperationCompleted == null)) {
                this.GetPortadorRecursoByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorRecursoByStatusOperationCompleted);
            }
            this.InvokeAsync("GetPortadorRecursoByStatus", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus}, this.GetPortadorRecursoByStatusOperationCompleted, userState);
        }
        
        private void OnGetPortadorRecursoByStatusOperationCompleted(object arg) {
            if ((this.GetPortadorRecursoByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorRecursoByStatusCompleted(this, new GetPortadorRecursoByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/InativaPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InativaPortador(string pSessao, int pIdPortador, string pStatus) {
            object[] results = this.Invoke("InativaPortador", new object[] {
                        pSessao,
                        pIdPortador,
                        pStatus});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InativaPortadorAsync(string pSessao, int pIdPortador, string pStatus) {
            this.InativaPortadorAsync(pSessao, pIdPortador, pStatus, null);
        }
        
        /// <remarks/>
        public void InativaPortadorAsync(string pSessao, int pIdPortador, string pStatus, object userState) {
            if ((this.InativaPortadorOperationCompleted == null)) {
                this.InativaPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativaPortadorOperationCompleted);
            }
            this.InvokeAsync("InativaPortador", new object[] {
                        pSessao,
                        pIdPortador,
                        pStatus}, this.InativaPortadorOperationCompleted, userState);
        }
        
        private void OnInativaPortadorOperationCompleted(object arg) {
            if ((this.InativaPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InativaPortadorCompleted(this, new InativaPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorByNome", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorDataTable GetPortadorByNome(string pSessao, string pOrigem, string pStatus, string pPortador) {
            object[] results = this.Invoke("GetPortadorByNome", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus,
                        pPortador});
            return ((dsPortador.PortadorDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorByNomeAsync(string pSessao, string pOrigem, string pStatus, string pPortador) {
            this.GetPortadorByNomeAsync(pSessao, pOrigem, pStatus, pPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorByNomeAsync(string pSessao, string pOrigem, string pStatus, string pPortador, object userState) {
            if ((this.GetPortadorByNomeOperationCompleted == null)) {
                this.GetPortadorByNomeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorByNomeOperationCompleted);
            }
            this.InvokeAsync("GetPortadorByNome", new object[] {
                        pSessao,
                        pOrigem,
                        pStatus,
                        pPortador}, this.GetPortadorByNomeOperationCompleted, userState);
        }
        
        private void OnGetPortadorByNomeOperationCompleted(object arg) {
            if ((this.GetPortadorByNomeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorByNomeCompleted(this, new GetPortadorByNomeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMAssistente", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.MedicoAssistenteDataTable GetMAssistente(string pSessao, int pIdMAssistente) {
            object[] results = this.Invoke("GetMAssistente", new object[] {
                        pSessao,
                        pIdMAssistente});
            return ((dsPortador.MedicoAssistenteDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMAssistenteAsync(string pSessao, int pIdMAssistente) {
            this.GetMAssistenteAsync(pSessao, pIdMAssistente, null);
        }
        
        /// <remarks/>
        public void GetMAssistenteAsync(string pSessao, int pIdMAssistente, object userState) {
            if ((this.GetMAssistenteOperationCompleted == null)) {
                this.GetMAssistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMAssistenteOperationCompleted);
            }
            this.InvokeAsync("GetMAssistente", new object[] {
                        pSessao,
                        pIdMAssistente}, this.GetMAssistenteOperationCompleted, userState);
        }
        
        private void OnGetMAssistenteOperationCompleted(object arg) {
            if ((this.GetMAssistenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMAssistenteCompleted(this, new GetMAssistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorIdPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.PortadorDataTable GetPortadorIdPortador(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorIdPortador", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.PortadorDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorIdPortadorAsync(string pSessao, int pIdPortador) {
            this.GetPortadorIdPortadorAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorIdPortadorAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorIdPortadorOperationCompleted == null)) {
                this.GetPortadorIdPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorIdPortadorOperationCompleted);
            }
            this.InvokeAsync("GetPortadorIdPortador", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorIdPortadorOperationCompleted, userState);
        }
        
        private void OnGetPortadorIdPortadorOperationCompleted(object arg) {
            if ((this.GetPortadorIdPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorIdPortadorCompleted(this, new GetPortadorIdPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteGenerico", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMedicoAssistenteGenerico(string pSessao) {
            object[] results = this.Invoke("GetMedicoAssistenteGenerico", new object[] {
                        pSessao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteGenericoAsync(string pSessao) {
            this.GetMedicoAssistenteGenericoAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteGenericoAsync(string pSessao, object userState) {
            if ((this.GetMedicoAssistenteGenericoOperationCompleted == null)) {
                this.GetMedicoAssistenteGenericoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteGenericoOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteGenerico", new object[] {
                        pSessao}, this.GetMedicoAssistenteGenericoOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteGenericoOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteGenericoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteGenericoCompleted(this, new GetMedicoAssistenteGenericoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteGenericoByTipo", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.MedicoAssistenteDetalhesDataTable GetMedicoAssistenteGenericoByTipo(string pSessao, string pTipo) {
            object[] results = this.Invoke("GetMedicoAssistenteGenericoByTipo", new object[] {
                        pSessao,
                        pTipo});
            return ((dsPortador.MedicoAssistenteDetalhesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteGenericoByTipoAsync(string pSessao, string pTipo) {
            this.GetMedicoAssistenteGenericoByTipoAsync(pSessao, pTipo, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteGenericoByTipoAsync(string pSessao, string pTipo, object userState) {
            if ((this.GetMedicoAssistenteGenericoByTipoOperationCompleted == null)) {
                this.GetMedicoAssistenteGenericoByTipoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteGenericoByTipoOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteGenericoByTipo", new object[] {
                        pSessao,
                        pTipo}, this.GetMedicoAssistenteGenericoByTipoOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteGenericoByTipoOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteGenericoByTipoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteGenericoByTipoCompleted(this, new GetMedicoAssistenteGenericoByTipoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteLikeRazaoPesquisa", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMedicoAssistenteLikeRazaoPesquisa(string pSessao, string pRazaoPesquisa) {
            object[] results = this.Invoke("GetMedicoAssistenteLikeRazaoPesquisa", new object[] {
                        pSessao,
                        pRazaoPesquisa});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeRazaoPesquisaAsync(string pSessao, string pRazaoPesquisa) {
            this.GetMedicoAssistenteLikeRazaoPesquisaAsync(pSessao, pRazaoPesquisa, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeRazaoPesquisaAsync(string pSessao, string pRazaoPesquisa, object userState) {
            if ((this.GetMedicoAssistenteLikeRazaoPesquisaOperationCompleted == null)) {
                this.GetMedicoAssistenteLikeRazaoPesquisaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteLikeRazaoPesquisaOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteLikeRazaoPesquisa", new object[] {
                        pSessao,
                        pRazaoPesquisa}, this.GetMedicoAssistenteLikeRazaoPesquisaOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteLikeRazaoPesquisaOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteLikeRazaoPesquisaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteLikeRazaoPesquisaCompleted(this, new GetMedicoAssistenteLikeRazaoPesquisaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteLikeRazaoPesquisaAndTipo", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.MedicoAssistenteDetalhesDataTable GetMedicoAssistenteLikeRazaoPesquisaAndTipo(string pSessao, string pRazaoPesquisa, string pTipo) {
            object[] results = this.Invoke("GetMedicoAssistenteLikeRazaoPesquisaAndTipo", new object[] {
                        pSessao,
                        pRazaoPesquisa,
                        pTipo});
            return ((dsPortador.MedicoAssistenteDetalhesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeRazaoPesquisaAndTipoAsync(string pSessao, string pRazaoPesquisa, string pTipo) {
            this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoAsync(pSessao, pRazaoPesquisa, pTipo, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeRazaoPesquisaAndTipoAsync(string pSessao, string pRazaoPesquisa, string pTipo, object userState) {
            if ((this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted == null)) {
                this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteLikeRazaoPesquisaAndTipo", new object[] {
                        pSessao,
                        pRazaoPesquisa,
                        pTipo}, this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteLikeRazaoPesquisaAndTipoOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompleted(this, new GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteByRegistro", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMedicoAssistenteByRegistro(string pSessao, string pRegistro) {
            object[] results = this.Invoke("GetMedicoAssistenteByRegistro", new object[] {
                        pSessao,
                        pRegistro});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteByRegistroAsync(string pSessao, string pRegistro) {
            this.GetMedicoAssistenteByRegistroAsync(pSessao, pRegistro, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteByRegistroAsync(string pSessao, string pRegistro, object userState) {
            if ((this.GetMedicoAssistenteByRegistroOperationCompleted == null)) {
                this.GetMedicoAssistenteByRegistroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteByRegistroOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteByRegistro", new object[] {
                        pSessao,
                        pRegistro}, this.GetMedicoAssistenteByRegistroOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteByRegistroOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteByRegistroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteByRegistroCompleted(this, new GetMedicoAssistenteByRegistroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteByRegistroAndTipo", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.MedicoAssistenteDetalhesDataTable GetMedicoAssistenteByRegistroAndTipo(string pSessao, string pRegistro, string pTipo) {
            object[] results = this.Invoke("GetMedicoAssistenteByRegistroAndTipo", new object[] {
                        pSessao,
                        pRegistro,
                        pTipo});
            return ((dsPortador.MedicoAssistenteDetalhesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteByRegistroAndTipoAsync(string pSessao, string pRegistro, string pTipo) {
            this.GetMedicoAssistenteByRegistroAndTipoAsync(pSessao, pRegistro, pTipo, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteByRegistroAndTipoAsync(string pSessao, string pRegistro, string pTipo, object userState) {
            if ((this.GetMedicoAssistenteByRegistroAndTipoOperationCompleted == null)) {
                this.GetMedicoAssistenteByRegistroAndTipoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteByRegistroAndTipoOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteByRegistroAndTipo", new object[] {
                        pSessao,
                        pRegistro,
                        pTipo}, this.GetMedicoAssistenteByRegistroAndTipoOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteByRegistroAndTipoOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteByRegistroAndTipoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteByRegistroAndTipoCompleted(this, new GetMedicoAssistenteByRegistroAndTipoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetMedicoAssistenteLikeFantasiaPesquisa", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.MedicoAssistenteDetalhesDataTable GetMedicoAssistenteLikeFantasiaPesquisa(string pSessao, string pFantasiaPesquisa) {
            object[] results = this.Invoke("GetMedicoAssistenteLikeFantasiaPesquisa", new object[] {
                        pSessao,
                        pFantasiaPesquisa});
            return ((dsPortador.MedicoAssistenteDetalhesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeFantasiaPesquisaAsync(string pSessao, string pFantasiaPesquisa) {
            this.GetMedicoAssistenteLikeFantasiaPesquisaAsync(pSessao, pFantasiaPesquisa, null);
        }
        
        /// <remarks/>
        public void GetMedicoAssistenteLikeFantasiaPesquisaAsync(string pSessao, string pFantasiaPesquisa, object userState) {
            if ((this.GetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted == null)) {
                this.GetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted);
            }
            this.InvokeAsync("GetMedicoAssistenteLikeFantasiaPesquisa", new object[] {
                        pSessao,
                        pFantasiaPesquisa}, this.GetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted, userState);
        }
        
        private void OnGetMedicoAssistenteLikeFantasiaPesquisaOperationCompleted(object arg) {
            if ((this.GetMedicoAssistenteLikeFantasiaPesquisaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMedicoAssistenteLikeFantasiaPesquisaCompleted(this, new GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinicaJoinPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ClinicaExtDataTable GetClinicaJoinPortador(string pSessao) {
            object[] results = this.Invoke("GetClinicaJoinPortador", new object[] {
                        pSessao});
            return ((dsPortador.ClinicaExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicaJoinPortadorAsync(string pSessao) {
            this.GetClinicaJoinPortadorAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetClinicaJoinPortadorAsync(string pSessao, object userState) {
            if ((this.GetClinicaJoinPortadorOperationCompleted == null)) {
                this.GetClinicaJoinPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicaJoinPortadorOperationCompleted);
            }
            this.InvokeAsync("GetClinicaJoinPortador", new object[] {
                        pSessao}, this.GetClinicaJoinPortadorOperationCompleted, userState);
        }
        
        private void OnGetClinicaJoinPortadorOperationCompleted(object arg) {
            if ((this.GetClinicaJoinPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicaJoinPortadorCompleted(this, new GetClinicaJoinPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinicaJoinPortadorByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ClinicaExtDataTable GetClinicaJoinPortadorByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetClinicaJoinPortadorByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsPortador.ClinicaExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicaJoinPortadorByStatusAsync(string pSessao, string pStatus) {
            this.GetClinicaJoinPortadorByStatusAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void GetClinicaJoinPortadorByStatusAsync(string pSessao, string pStatus, object userState) {
            if ((this.GetClinicaJoinPortadorByStatusOperationCompleted == null)) {
                this.GetClinicaJoinPortadorByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicaJoinPortadorByStatusOperationCompleted);
            }
            this.InvokeAsync("GetClinicaJoinPortadorByStatus", new object[] {
                        pSessao,
                        pStatus}, this.GetClinicaJoinPortadorByStatusOperationCompleted, userState);
        }
        
        private void OnGetClinicaJoinPortadorByStatusOperationCompleted(object arg) {
            if ((this.GetClinicaJoinPortadorByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicaJoinPortadorByStatusCompleted(this, new GetClinicaJoinPortadorByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioJoinPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ConvenioExtDataTable GetConvenioJoinPortador(string pSessao) {
            object[] results = this.Invoke("GetConvenioJoinPortador", new object[] {
                        pSessao});
            return ((dsPortador.ConvenioExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioJoinPortadorAsync(string pSessao) {
            this.GetConvenioJoinPortadorAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetConvenioJoinPortadorAsync(string pSessao, object userState) {
            if ((this.GetConvenioJoinPortadorOperationCompleted == null)) {
                this.GetConvenioJoinPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioJoinPortadorOperationCompleted);
            }
            this.InvokeAsync("GetConvenioJoinPortador", new object[] {
                        pSessao}, this.GetConvenioJoinPortadorOperationCompleted, userState);
        }
        
        private void OnGetConvenioJoinPortadorOperationCompleted(object arg) {
            if ((this.GetConvenioJoinPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioJoinPortadorCompleted(this, new GetConvenioJoinPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConvenioJoinPortadorByStatus", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ConvenioExtDataTable GetConvenioJoinPortadorByStatus(string pSessao, string pStatus) {
            object[] results = this.Invoke("GetConvenioJoinPortadorByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsPortador.ConvenioExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvenioJoinPortadorByStatusAsync(string pSessao, string pStatus) {
            this.GetConvenioJoinPortadorByStatusAsync(pSessao, pStatus, null);
        }
        
        /// <remarks/>
        public void GetConvenioJoinPortadorByStatusAsync(string pSessao, string pStatus, object userState) {
            if ((this.GetConvenioJoinPortadorByStatusOperationCompleted == null)) {
                this.GetConvenioJoinPortadorByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioJoinPortadorByStatusOperationCompleted);
            }
            this.InvokeAsync("GetConvenioJoinPortadorByStatus", new object[] {
                        pSessao,
                        pStatus}, this.GetConvenioJoinPortadorByStatusOperationCompleted, userState);
        }
        
        private void OnGetConvenioJoinPortadorByStatusOperationCompleted(object arg) {
            if ((this.GetConvenioJoinPortadorByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioJoinPortadorByStatusCompleted(this, new GetConvenioJoinPortadorByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetFornecedorJoinPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.FornecedorExtDataTable GetFornecedorJoinPortador(string pSessao) {
            object[] results = this.Invoke("GetFornecedorJoinPortador", new object[] {
                        pSessao});
            return ((dsPortador.FornecedorExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetFornecedorJoinPortadorAsync(string pSessao) {
            this.GetFornecedorJoinPortadorAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetFornecedorJoinPortadorAsync(string pSessao, object userState) {
            if ((this.GetFornecedorJoinPortadorOperationCompleted == null)) {
                this.GetFornecedorJoinPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFornecedorJoinPortadorOperationCompleted);
            }
            this.InvokeAsync("GetFornecedorJoinPortador", new object[] {
                        pSessao}, this.GetFornecedorJoinPortadorOperationCompleted, userState);
        }
        
        private void OnGetFornecedorJoinPortadorOperationCompleted(object arg) {
            if ((this.GetFornecedorJoinPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFornecedorJoinPortadorCompleted(this, new GetFornecedorJoinPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetFornecedorLikeRazaoPesquisa", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.FornecedorExtDataTable GetFornecedorLikeRazaoPesquisa(string pSessao, string pRazaoPesquisa) {
            object[] results = this.Invoke("GetFornecedorLikeRazaoPesquisa", new object[] {
                        pSessao,
                        pRazaoPesquisa});
            return ((dsPortador.FornecedorExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetFornecedorLikeRazaoPesquisaAsync(string pSessao, string pRazaoPesquisa) {
            this.GetFornecedorLikeRazaoPesquisaAsync(pSessao, pRazaoPesquisa, null);
        }
        
        /// <remarks/>
        public void GetFornecedorLikeRazaoPesquisaAsync(string pSessao, string pRazaoPesquisa, object userState) {
            if ((this.GetFornecedorLikeRazaoPesquisaOperationCompleted == null)) {
                this.GetFornecedorLikeRazaoPesquisaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFornecedorLikeRazaoPesquisaOperationCompleted);
            }
            this.InvokeAsync("GetFornecedorLikeRazaoPesquisa", new object[] {
                        pSessao,
                        pRazaoPesquisa}, this.GetFornecedorLikeRazaoPesquisaOperationCompleted, userState);
        }
        
        private void OnGetFornecedorLikeRazaoPesquisaOperationCompleted(object arg) {
            if ((this.GetFornecedorLikeRazaoPesquisaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFornecedorLikeRazaoPesquisaCompleted(this, new GetFornecedorLikeRazaoPesquisaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetFornecedorLikeFantasiaPesquisa", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.FornecedorExtDataTable GetFornecedorLikeFantasiaPesquisa(string pSessao, string pFantasiaPesquisa) {
            object[] results = this.Invoke("GetFornecedorLikeFantasiaPesquisa", new object[] {
                        pSessao,
                        pFantasiaPesquisa});
            return ((dsPortador.FornecedorExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetFornecedorLikeFantasiaPesquisaAsync(string pSessao, string pFantasiaPesquisa) {
            this.GetFornecedorLikeFantasiaPesquisaAsync(pSessao, pFantasiaPesquisa, null);
        }
        
        /// <remarks/>
        public void GetFornecedorLikeFantasiaPesquisaAsync(string pSessao, string pFantasiaPesquisa, object userState) {
            if ((this.GetFornecedorLikeFantasiaPesquisaOperationCompleted == null)) {
                this.GetFornecedorLikeFantasiaPesquisaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFornecedorLikeFantasiaPesquisaOperationCompleted);
            }
            this.InvokeAsync("GetFornecedorLikeFantasiaPesquisa", new object[] {
                        pSessao,
                        pFantasiaPesquisa}, this.GetFornecedorLikeFantasiaPesquisaOperationCompleted, userState);
        }
        
        private void OnGetFornecedorLikeFantasiaPesquisaOperationCompleted(object arg) {
            if ((this.GetFornecedorLikeFantasiaPesquisaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFornecedorLikeFantasiaPesquisaCompleted(this, new GetFornecedorLikeFantasiaPesquisaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionalJoinPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalExtDataTable GetProfissionalJoinPortador(string pSessao) {
            object[] results = this.Invoke("GetProfissionalJoinPortador", new object[] {
                        pSessao});
            return ((dsPortador.ProfissionalExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionalJoinPortadorAsync(string pSessao) {
            this.GetProfissionalJoinPortadorAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetProfissionalJoinPortadorAsync(string pSessao, object userState) {
            if ((this.GetProfissionalJoinPortadorOperationCompleted == null)) {
                this.GetProfissionalJoinPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionalJoinPortadorOperationCompleted);
            }
            this.InvokeAsync("GetProfissionalJoinPortador", new object[] {
                        pSessao}, this.GetProfissionalJoinPortadorOperationCompleted, userState);
        }
        
        private void OnGetProfissionalJoinPortadorOperationCompleted(object arg) {
            if ((this.GetProfissionalJoinPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionalJoinPortadorCompleted(this, new GetProfissionalJoinPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionalPorExame", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalExtDataTable GetProfissionalPorExame(string pSessao, short pIdExame, int pIdProfissional) {
            object[] results = this.Invoke("GetProfissionalPorExame", new object[] {
                        pSessao,
                        pIdExame,
                        pIdProfissional});
            return ((dsPortador.ProfissionalExtDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionalPorExameAsync(string pSessao, short pIdExame, int pIdProfissional) {
            this.GetProfissionalPorExameAsync(pSessao, pIdExame, pIdProfissional, null);
        }
        
        /// <remarks/>
        public void GetProfissionalPorExameAsync(string pSessao, short pIdExame, int pIdProfissional, object userState) {
            if ((this.GetProfissionalPorExameOperationCompleted == null)) {
                this.GetProfissionalPorExameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionalPorExameOperationCompleted);
            }
            this.InvokeAsync("GetProfissionalPorExame", new object[] {
                        pSessao,
                        pIdExame,
                        pIdProfissional}, this.GetProfissionalPorExameOperationCompleted, userState);
        }
        
        private void OnGetProfissionalPorExameOperationCompleted(object arg) {
            if ((this.GetProfissionalPorExameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionalPorExameCompleted(this, new GetProfissionalPorExameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionalByIdUsuario", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalPortadorDataTable GetProfissionalByIdUsuario(string pSessao, short pIdUsuario) {
            object[] results = this.Invoke("GetProfissionalByIdUsuario", new object[] {
                        pSessao,
                        pIdUsuario});
            return ((dsPortador.ProfissionalPortadorDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionalByIdUsuarioAsync(string pSessao, short pIdUsuario) {
            this.GetProfissionalByIdUsuarioAsync(pSessao, pIdUsuario, null);
        }
        
        /// <remarks/>
        public void GetProfissionalByIdUsuarioAsync(string pSessao, short pIdUsuario, object userState) {
            if ((this.GetProfissionalByIdUsuarioOperationCompleted == null)) {
                this.GetProfissionalByIdUsuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionalByIdUsuarioOperationCompleted);
            }
            this.InvokeAsync("GetProfissionalByIdUsuario", new object[] {
                        pSessao,
                        pIdUsuario}, this.GetProfissionalByIdUsuarioOperationCompleted, userState);
        }
        
        private void OnGetProfissionalByIdUsuarioOperationCompleted(object arg) {
            if ((this.GetProfissionalByIdUsuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionalByIdUsuarioCompleted(this, new GetProfissionalByIdUsuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionais", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalPortadorSimplesDataTable GetProfissionais(string pSessao) {
            object[] results = this.Invoke("GetProfissionais", new object[] {
                        pSessao});
            return ((dsPortador.ProfissionalPortadorSimplesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionaisAsync(string pSessao) {
            this.GetProfissionaisAsync(pSessao, null);
        }
        
        /// <remarks/>
        public void GetProfissionaisAsync(string pSessao, object userState) {
            if ((this.GetProfissionaisOperationCompleted == null)) {
                this.GetProfissionaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionaisOperationCompleted);
            }
            this.InvokeAsync("GetProfissionais", new object[] {
                        pSessao}, this.GetProfissionaisOperationCompleted, userState);
        }
        
        private void OnGetProfissionaisOperationCompleted(object arg) {
            if ((this.GetProfissionaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionaisCompleted(this, new GetProfissionaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionaisAtivos", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalPortadorSimplesDataTable GetProfissionaisAtivos(string pSessao, short pIdUnidade) {
            object[] results = this.Invoke("GetProfissionaisAtivos", new object[] {
                        pSessao,
                        pIdUnidade});
            return ((dsPortador.ProfissionalPortadorSimplesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionaisAtivosAsync(string pSessao, short pIdUnidade) {
            this.GetProfissionaisAtivosAsync(pSessao, pIdUnidade, null);
        }
        
        /// <remarks/>
        public void GetProfissionaisAtivosAsync(string pSessao, short pIdUnidade, object userState) {
            if ((this.GetProfissionaisAtivosOperationCompleted == null)) {
                this.GetProfissionaisAtivosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionaisAtivosOperationCompleted);
            }
            this.InvokeAsync("GetProfissionaisAtivos", new object[] {
                        pSessao,
                        pIdUnidade}, this.GetProfissionaisAtivosOperationCompleted, userState);
        }
        
        private void OnGetProfissionaisAtivosOperationCompleted(object arg) {
            if ((this.GetProfissionaisAtivosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionaisAtivosCompleted(this, new GetProfissionaisAtivosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfissionaisAtivosQueRealizamExame", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalPortadorSimplesDataTable GetProfissionaisAtivosQueRealizamExame(string pSessao, int pIdExame) {
            object[] results = this.Invoke("GetProfissionaisAtivosQueRealizamExame", new object[] {
                        pSessao,
                        pIdExame});
            return ((dsPortador.ProfissionalPortadorSimplesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionaisAtivosQueRealizamExameAsync(string pSessao, int pIdExame) {
            this.GetProfissionaisAtivosQueRealizamExameAsync(pSessao, pIdExame, null);
        }
        
        /// <remarks/>
        public void GetProfissionaisAtivosQueRealizamExameAsync(string pSessao, int pIdExame, object userState) {
            if ((this.GetProfissionaisAtivosQueRealizamExameOperationCompleted == null)) {
                this.GetProfissionaisAtivosQueRealizamExameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionaisAtivosQueRealizamExameOperationCompleted);
            }
            this.InvokeAsync("GetProfissionaisAtivosQueRealizamExame", new object[] {
                        pSessao,
                        pIdExame}, this.GetProfissionaisAtivosQueRealizamExameOperationCompleted, userState);
        }
        
        private void OnGetProfissionaisAtivosQueRealizamExameOperationCompleted(object arg) {
            if ((this.GetProfissionaisAtivosQueRealizamExameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionaisAtivosQueRealizamExameCompleted(this, new GetProfissionaisAtivosQueRealizamExameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorAndEnderecoByIdPortador", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.EmpresaPortadorDataTable GetPortadorAndEnderecoByIdPortador(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorAndEnderecoByIdPortador", new object[] {
                        pSessao,
                        pIdPortador});
            return ((dsPortador.EmpresaPortadorDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorAndEnderecoByIdPortadorAsync(string pSessao, int pIdPortador) {
            this.GetPortadorAndEnderecoByIdPortadorAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorAndEnderecoByIdPortadorAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorAndEnderecoByIdPortadorOperationCompleted == null)) {
                this.GetPortadorAndEnderecoByIdPortadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorAndEnderecoByIdPortadorOperationCompleted);
            }
            this.InvokeAsync("GetPortadorAndEnderecoByIdPortador", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorAndEnderecoByIdPortadorOperationCompleted, userState);
        }
        
        private void OnGetPortadorAndEnderecoByIdPortadorOperationCompleted(object arg) {
            if ((this.GetPortadorAndEnderecoByIdPortadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorAndEnderecoByIdPortadorCompleted(this, new GetPortadorAndEnderecoByIdPortadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetPortadorOrigem", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPortadorOrigem(string pSessao, int pIdPortador) {
            object[] results = this.Invoke("GetPortadorOrigem", new object[] {
                        pSessao,
                        pIdPortador});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPortadorOrigemAsync(string pSessao, int pIdPortador) {
            this.GetPortadorOrigemAsync(pSessao, pIdPortador, null);
        }
        
        /// <remarks/>
        public void GetPortadorOrigemAsync(string pSessao, int pIdPortador, object userState) {
            if ((this.GetPortadorOrigemOperationCompleted == null)) {
                this.GetPortadorOrigemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPortadorOrigemOperationCompleted);
            }
            this.InvokeAsync("GetPortadorOrigem", new object[] {
                        pSessao,
                        pIdPortador}, this.GetPortadorOrigemOperationCompleted, userState);
        }
        
        private void OnGetPortadorOrigemOperationCompleted(object arg) {
            if ((this.GetPortadorOrigemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPortadorOrigemCompleted(this, new GetPortadorOrigemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinica", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ClinicaDataTable GetClinica(string pSessao, int pIdClinica) {
            object[] results = this.Invoke("GetClinica", new object[] {
                        pSessao,
                        pIdClinica});
            return ((dsPortador.ClinicaDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetClinicaAsync(string pSessao, int pIdClinica) {
            this.GetClinicaAsync(pSessao, pIdClinica, null);
        }
        
        /// <remarks/>
        public void GetClinicaAsync(string pSessao, int pIdClinica, object userState) {
            if ((this.GetClinicaOperationCompleted == null)) {
                this.GetClinicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicaOperationCompleted);
            }
            this.InvokeAsync("GetClinica", new object[] {
                        pSessao,
                        pIdClinica}, this.GetClinicaOperationCompleted, userState);
        }
        
        private void OnGetClinicaOperationCompleted(object arg) {
            if ((this.GetClinicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClinicaCompleted(this, new GetClinicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/RelProducaoGetProfissionaisAndConvenios", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet RelProducaoGetProfissionaisAndConvenios(string pSessao, string pStatusProfissional, string pStatusConvenio, bool pMostrarPlanos) {
            object[] results = this.Invoke("RelProducaoGetProfissionaisAndConvenios", new object[] {
                        pSessao,
                        pStatusProfissional,
                        pStatusConvenio,
                        pMostrarPlanos});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void RelProducaoGetProfissionaisAndConveniosAsync(string pSessao, string pStatusProfissional, string pStatusConvenio, bool pMostrarPlanos) {
            this.RelProducaoGetProfissionaisAndConveniosAsync(pSessao, pStatusProfissional, pStatusConvenio, pMostrarPlanos, null);
        }
        
        /// <remarks/>
        public void RelProducaoGetProfissionaisAndConveniosAsync(string pSessao, string pStatusProfissional, string pStatusConvenio, bool pMostrarPlanos, object userState) {
            if ((this.RelProducaoGetProfissionaisAndConveniosOperationCompleted == null)) {
                this.RelProducaoGetProfissionaisAndConveniosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelProducaoGetProfissionaisAndConveniosOperationCompleted);
            }
            this.InvokeAsync("RelProducaoGetProfissionaisAndConvenios", new object[] {
                        pSessao,
                        pStatusProfissional,
                        pStatusConvenio,
                        pMostrarPlanos}, this.RelProducaoGetProfissionaisAndConveniosOperationCompleted, userState);
        }
        
        private void OnRelProducaoGetProfissionaisAndConveniosOperationCompleted(object arg) {
            if ((this.RelProducaoGetProfissionaisAndConveniosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelProducaoGetProfissionaisAndConveniosCompleted(this, new RelProducaoGetProfissionaisAndConveniosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetConveniosNaoVinculadosAoProfissional", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConveniosNaoVinculadosAoProfissional(string pSessao, int pIdProfissional, bool pAddColumnChecked) {
            object[] results = this.Invoke("GetConveniosNaoVinculadosAoProfissional", new object[] {
                        pSessao,
                        pIdProfissional,
                        pAddColumnChecked});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConveniosNaoVinculadosAoProfissionalAsync(string pSessao, int pIdProfissional, bool pAddColumnChecked) {
            this.GetConveniosNaoVinculadosAoProfissionalAsync(pSessao, pIdProfissional, pAddColumnChecked, null);
        }
        
        /// <remarks/>
        public void GetConveniosNaoVinculadosAoProfissionalAsync(string pSessao, int pIdProfissional, bool pAddColumnChecked, object userState) {
            if ((this.GetConveniosNaoVinculadosAoProfissionalOperationCompleted == null)) {
                this.GetConveniosNaoVinculadosAoProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConveniosNaoVinculadosAoProfissionalOperationCompleted);
            }
            this.InvokeAsync("GetConveniosNaoVinculadosAoProfissional", new object[] {
                        pSessao,
                        pIdProfissional,
                        pAddColumnChecked}, this.GetConveniosNaoVinculadosAoProfissionalOperationCompleted, userState);
        }
        
        private void OnGetConveniosNaoVinculadosAoProfissionalOperationCompleted(object arg) {
            if ((this.GetConveniosNaoVinculadosAoProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConveniosNaoVinculadosAoProfissionalCompleted(this, new GetConveniosNaoVinculadosAoProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProfisionalConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ProfissionalConvenioDataTable GetProfisionalConvenio(string pSessao, int pIdProfissional) {
            object[] results = this.Invoke("GetProfisionalConvenio", new object[] {
                        pSessao,
                        pIdProfissional});
            return ((dsPortador.ProfissionalConvenioDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfisionalConvenioAsync(string pSessao, int pIdProfissional) {
            this.GetProfisionalConvenioAsync(pSessao, pIdProfissional, null);
        }
        
        /// <remarks/>
        public void GetProfisionalConvenioAsync(string pSessao, int pIdProfissional, object userState) {
            if ((this.GetProfisionalConvenioOperationCompleted == null)) {
                this.GetProfisionalConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfisionalConvenioOperationCompleted);
            }
            this.InvokeAsync("GetProfisionalConvenio", new object[] {
                        pSessao,
                        pIdProfissional}, this.GetProfisionalConvenioOperationCompleted, userState);
        }
        
        private void OnGetProfisionalConvenioOperationCompleted(object arg) {
            if ((this.GetProfisionalConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfisionalConvenioCompleted(this, new GetProfisionalConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/InsertProfissionalConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertProfissionalConvenio(string pSessao, System.Data.DataTable pDTProfissionalConvenio) {
            object[] results = this.Invoke("InsertProfissionalConvenio", new object[] {
                        pSessao,
                        pDTProfissionalConvenio});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertProfissionalConvenioAsync(string pSessao, System.Data.DataTable pDTProfissionalConvenio) {
            this.InsertProfissionalConvenioAsync(pSessao, pDTProfissionalConvenio, null);
        }
        
        /// <remarks/>
        public void InsertProfissionalConvenioAsync(string pSessao, System.Data.DataTable pDTProfissionalConvenio, object userState) {
            if ((this.InsertProfissionalConvenioOperationCompleted == null)) {
                this.InsertProfissionalConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertProfissionalConvenioOperationCompleted);
            }
            this.InvokeAsync("InsertProfissionalConvenio", new object[] {
                        pSessao,
                        pDTProfissionalConvenio}, this.InsertProfissionalConvenioOperationCompleted, userState);
        }
        
        private void OnInsertProfissionalConvenioOperationCompleted(object arg) {
            if ((this.InsertProfissionalConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertProfissionalConvenioCompleted(this, new InsertProfissionalConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateProfissionalConvenioMatricula", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProfissionalConvenioMatricula(string pSessao, System.Data.DataTable pDTProfissionalConvenio) {
            object[] results = this.Invoke("UpdateProfissionalConvenioMatricula", new object[] {
                        pSessao,
                        pDTProfissionalConvenio});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateProfissionalConvenioMatriculaAsync(string pSessao, System.Data.DataTable pDTProfissionalConvenio) {
            this.UpdateProfissionalConvenioMatriculaAsync(pSessao, pDTProfissionalConvenio, null);
        }
        
        /// <remarks/>
        public void UpdateProfissionalConvenioMatriculaAsync(string pSessao, System.Data.DataTable pDTProfissionalConvenio, object userState) {
            if ((this.UpdateProfissionalConvenioMatriculaOperationCompleted == null)) {
                this.UpdateProfissionalConvenioMatriculaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProfissionalConvenioMatriculaOperationCompleted);
            }
            this.InvokeAsync("UpdateProfissionalConvenioMatricula", new object[] {
                        pSessao,
                        pDTProfissionalConvenio}, this.UpdateProfissionalConvenioMatriculaOperationCompleted, userState);
        }
        
        private void OnUpdateProfissionalConvenioMatriculaOperationCompleted(object arg) {
            if ((this.UpdateProfissionalConvenioMatriculaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateProfissionalConvenioMatriculaCompleted(this, new UpdateProfissionalConvenioMatriculaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/DeleteProfissionalConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteProfissionalConvenio(string pSessao, int pIdProfissional, int pIdConvenio) {
            object[] results = this.Invoke("DeleteProfissionalConvenio", new object[] {
                        pSessao,
                        pIdProfissional,
                        pIdConvenio});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteProfissionalConvenioAsync(string pSessao, int pIdProfissional, int pIdConvenio) {
            this.DeleteProfissionalConvenioAsync(pSessao, pIdProfissional, pIdConvenio, null);
        }
        
        /// <remarks/>
        public void DeleteProfissionalConvenioAsync(string pSessao, int pIdProfissional, int pIdConvenio, object userState) {
            if ((this.DeleteProfissionalConvenioOperationCompleted == null)) {
                this.DeleteProfissionalConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfissionalConvenioOperationCompleted);
            }
            this.InvokeAsync("DeleteProfissionalConvenio", new object[] {
                        pSessao,
                        pIdProfissional,
                        pIdConvenio}, this.DeleteProfissionalConvenioOperationCompleted, userState);
        }
        
        private void OnDeleteProfissionalConvenioOperationCompleted(object arg) {
            if ((this.DeleteProfissionalConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProfissionalConvenioCompleted(this, new DeleteProfissionalConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GravarMedicoAssistente", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GravarMedicoAssistente(string pSessao, System.Data.DataSet dataset) {
            object[] results = this.Invoke("GravarMedicoAssistente", new object[] {
                        pSessao,
                        dataset});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GravarMedicoAssistenteAsync(string pSessao, System.Data.DataSet dataset) {
            this.GravarMedicoAssistenteAsync(pSessao, dataset, null);
        }
        
        /// <remarks/>
        public void GravarMedicoAssistenteAsync(string pSessao, System.Data.DataSet dataset, object userState) {
            if ((this.GravarMedicoAssistenteOperationCompleted == null)) {
                this.GravarMedicoAssistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarMedicoAssistenteOperationCompleted);
            }
            this.InvokeAsync("GravarMedicoAssistente", new object[] {
                        pSessao,
                        dataset}, this.GravarMedicoAssistenteOperationCompleted, userState);
        }
        
        private void OnGravarMedicoAssistenteOperationCompleted(object arg) {
            if ((this.GravarMedicoAssistenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarMedicoAssistenteCompleted(this, new GravarMedicoAssistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetUnidadeAtendimento", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUnidadeAtendimento(string pSessao, int pIdClinica) {
            object[] results = this.Invoke("GetUnidadeAtendimento", new object[] {
                        pSessao,
                        pIdClinica});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetUnidadeAtendimentoAsync(string pSessao, int pIdClinica) {
            this.GetUnidadeAtendimentoAsync(pSessao, pIdClinica, null);
        }
        
        /// <remarks/>
        public void GetUnidadeAtendimentoAsync(string pSessao, int pIdClinica, object userState) {
            if ((this.GetUnidadeAtendimentoOperationCompleted == null)) {
                this.GetUnidadeAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnidadeAtendimentoOperationCompleted);
            }
            this.InvokeAsync("GetUnidadeAtendimento", new object[] {
                        pSessao,
                        pIdClinica}, this.GetUnidadeAtendimentoOperationCompleted, userState);
        }
        
        private void OnGetUnidadeAtendimentoOperationCompleted(object arg) {
            if ((this.GetUnidadeAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnidadeAtendimentoCompleted(this, new GetUnidadeAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
