namespace wcGmcRelatorios.Paciente
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PacienteSoap", Namespace="http://servicos.example/")]
    public class Paciente : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ConsultaPacienteOperationCompleted;

        private System.Threading.SendOrPostCallback lCampoObrigatorioOperationCompleted;

        private System.Threading.SendOrPostCallback ConsultaCamposObrigatoriosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteDetalheOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaECivilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManterPacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCodIntegracaoPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionalNuloOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvenioNuloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportaPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataIdPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataIdPacienteProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataCPFPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataCPFPacienteProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataNomePacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataNomePacienteProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEstadoCivilOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaIdadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IdadeAnoMesDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaNascimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaNascimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativaPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteCompletoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDadosPacienteHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarPacienteHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPacienteIdentificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPacienteFotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteDadosOncologiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteEvolucaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteDiagnosticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaDadosPacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPlanoPadraoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPacienteConvenioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaPacienteConvenioPadraoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaNotificacaoPacienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaParametroIpConfiguracaoValorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultaCampoPacienteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Paciente() {
            this.Url = global::wcGmcRelatorios.Properties.Settings.Default.wcGmcRelatorios_Paciente_Paciente;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get { return base.Url; }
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
            get { return base.UseDefaultCredentials; }
            set { base.UseDefaultCredentials = value; this.useDefaultCredentialsSetExplicitly = true; }
        }

        public event ConsultaPacienteCompletedEventHandler ConsultaPacienteCompleted;
        
        public event lCampoObrigatorioCompletedEventHandler lCampoObrigatorioCompleted;

        public event ConsultaCamposObrigatoriosCompletedEventHandler ConsultaCamposObrigatoriosCompleted;
        
        public event ConsultaPacienteDetalheCompletedEventHandler ConsultaPacienteDetalheCompleted;
        
        public event ConsultaPacienteConvenioCompletedEventHandler ConsultaPacienteConvenioCompleted;
        
        public event ConsultaDocumentoCompletedEventHandler ConsultaDocumentoCompleted;
        
        public event ConsultaECivilCompletedEventHandler ConsultaECivilCompleted;
        
        public event ConsultaProfissionalCompletedEventHandler ConsultaProfissionalCompleted;
        
        public event GetPacienteConvenioCompletedEventHandler GetPacienteConvenioCompleted;
        
        public event ManterPacienteConvenioCompletedEventHandler ManterPacienteConvenioCompleted;
        
        public event AlteraStatusCompletedEventHandler AlteraStatusCompleted;
        
        public event GravarDataSetCompletedEventHandler GravarDataSetCompleted;
        
        public event SetCodIntegracaoPacienteCompletedEventHandler SetCodIntegracaoPacienteCompleted;
        
        public event GetProfissionalNuloCompletedEventHandler GetProfissionalNuloCompleted;
        
        public event GetConvenioNuloCompletedEventHandler GetConvenioNuloCompleted;
        
        public event ExportaPacienteCompletedEventHandler ExportaPacienteCompleted;
        
        public event GetDataIdPacienteCompletedEventHandler GetDataIdPacienteCompleted;
        
        public event GetDataIdPacienteProfissionalCompletedEventHandler GetDataIdPacienteProfissionalCompleted;
        
        public event GetDataCPFPacienteCompletedEventHandler GetDataCPFPacienteCompleted;
        
        public event GetDataCPFPacienteProfissionalCompletedEventHandler GetDataCPFPacienteProfissionalCompleted;
        
        public event GetDataNomePacienteCompletedEventHandler GetDataNomePacienteCompleted;
        
        public event GetDataNomePacienteProfissionalCompletedEventHandler GetDataNomePacienteProfissionalCompleted;
        
        public event GetDocumentoCompletedEventHandler GetDocumentoCompleted;
        
        public event GetEstadoCivilCompletedEventHandler GetEstadoCivilCompleted;
        
        public event CalculaIdadeCompletedEventHandler CalculaIdadeCompleted;
        
        public event IdadeAnoMesDiaCompletedEventHandler IdadeAnoMesDiaCompleted;
        
        public event ConsultaNascimentoCompletedEventHandler ConsultaNascimentoCompleted;
        
        public event GravaNascimentoCompletedEventHandler GravaNascimentoCompleted;
        
        public event InativaPacienteCompletedEventHandler InativaPacienteCompleted;
        
        public event DeletePacienteConvenioCompletedEventHandler DeletePacienteConvenioCompleted;
        
        public event ConsultaPacienteCompletoCompletedEventHandler ConsultaPacienteCompletoCompleted;
        
        public event GetDadosPacienteHistoricoCompletedEventHandler GetDadosPacienteHistoricoCompleted;
        
        public event GravarPacienteHistoricoCompletedEventHandler GravarPacienteHistoricoCompleted;
        
        public event GetPacienteIdentificacaoCompletedEventHandler GetPacienteIdentificacaoCompleted;
        
        public event InsertPacienteFotoCompletedEventHandler InsertPacienteFotoCompleted;
        
        public event ConsultaPacienteDadosOncologiaCompletedEventHandler ConsultaPacienteDadosOncologiaCompleted;
        
        public event ConsultaPacienteEvolucaoCompletedEventHandler ConsultaPacienteEvolucaoCompleted;
        
        public event ConsultaPacienteDiagnosticoCompletedEventHandler ConsultaPacienteDiagnosticoCompleted;
        
        public event ConsultaDadosPacienteConvenioCompletedEventHandler ConsultaDadosPacienteConvenioCompleted;
        
        public event ConsultaPlanoPadraoCompletedEventHandler ConsultaPlanoPadraoCompleted;
        
        public event UpdatePacienteConvenioCompletedEventHandler UpdatePacienteConvenioCompleted;
        
        public event InsertPacienteConvenioCompletedEventHandler InsertPacienteConvenioCompleted;
        
        public event ConsultaPacienteConvenioPadraoCompletedEventHandler ConsultaPacienteConvenioPadraoCompleted;
        
        public event ConsultaNotificacaoPacienteCompletedEventHandler ConsultaNotificacaoPacienteCompleted;
        
        public event ConsultaParametroIpConfiguracaoValorCompletedEventHandler ConsultaParametroIpConfiguracaoValorCompleted;
        
        public event ConsultaCampoPacienteCompletedEventHandler ConsultaCampoPacienteCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPaciente(string pSessao, string pNome, string pIdPaciente, string pStatus, string pSituacao) {
            object[] results = this.Invoke("ConsultaPaciente", new object[] {
                        pSessao,
                        pNome,
                        pIdPaciente,
                        pStatus,
                        pSituacao});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaPacienteAsync(string pSessao, string pNome, string pIdPaciente, string pStatus, string pSituacao) {
            this.ConsultaPacienteAsync(pSessao, pNome, pIdPaciente, pStatus, pSituacao, null);
        }
        
        public void ConsultaPacienteAsync(string pSessao, string pNome, string pIdPaciente, string pStatus, string pSituacao, object userState) {
            if ((this.ConsultaPacienteOperationCompleted == null)) {
                this.ConsultaPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteOperationCompleted);
            }
            this.InvokeAsync("ConsultaPaciente", new object[] {
                        pSessao,
                        pNome,
                        pIdPaciente,
                        pStatus,
                        pSituacao}, this.ConsultaPacienteOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteOperationCompleted(object arg) {
            if ((this.ConsultaPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteCompleted(this, new ConsultaPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/lCampoObrigatorio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PacienteCampoObrigatorio[] lCampoObrigatorio(string pSessao, System.Data.DataTable pData, enTela pTela) {
            object[] results = this.Invoke("lCampoObrigatorio", new object[] {
                        pSessao,
                        pData,
                        pTela});
            return ((PacienteCampoObrigatorio[])(results[0]));
        }
        
        public void lCampoObrigatorioAsync(string pSessao, System.Data.DataTable pData, enTela pTela) {
            this.lCampoObrigatorioAsync(pSessao, pData, pTela, null);
        }
        
        public void lCampoObrigatorioAsync(string pSessao, System.Data.DataTable pData, enTela pTela, object userState) {
            if ((this.lCampoObrigatorioOperationCompleted == null)) {
                this.lCampoObrigatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlCampoObrigatorioOperationCompleted);
            }
            this.InvokeAsync("lCampoObrigatorio", new object[] {
                        pSessao,
                        pData,
                        pTela}, this.lCampoObrigatorioOperationCompleted, userState);
        }
        
        private void OnlCampoObrigatorioOperationCompleted(object arg) {
            if ((this.lCampoObrigatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lCampoObrigatorioCompleted(this, new lCampoObrigatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaCamposObrigatorios", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PacienteCampoObrigatorio[] ConsultaCamposObrigatorios(string pSessao) {
            object[] results = this.Invoke("ConsultaCamposObrigatorios", new object[] {
                        pSessao});
            return ((PacienteCampoObrigatorio[])(results[0]));
        }
        
        public void ConsultaCamposObrigatoriosAsync(string pSessao) {
            this.ConsultaCamposObrigatoriosAsync(pSessao, null);
        }
        
        public void ConsultaCamposObrigatoriosAsync(string pSessao, object userState) {
            if ((this.ConsultaCamposObrigatoriosOperationCompleted == null)) {
                this.ConsultaCamposObrigatoriosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaCamposObrigatoriosOperationCompleted);
            }
            this.InvokeAsync("ConsultaCamposObrigatorios", new object[] {
                        pSessao}, this.ConsultaCamposObrigatoriosOperationCompleted, userState);
        }
        
        private void OnConsultaCamposObrigatoriosOperationCompleted(object arg) {
            if ((this.ConsultaCamposObrigatoriosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaCamposObrigatoriosCompleted(this, new ConsultaCamposObrigatoriosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteDetalhe", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPacienteDetalhe(string pSessao, string pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteDetalhe", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaPacienteDetalheAsync(string pSessao, string pIdPaciente) {
            this.ConsultaPacienteDetalheAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaPacienteDetalheAsync(string pSessao, string pIdPaciente, object userState) {
            if ((this.ConsultaPacienteDetalheOperationCompleted == null)) {
                this.ConsultaPacienteDetalheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteDetalheOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteDetalhe", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaPacienteDetalheOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteDetalheOperationCompleted(object arg) {
            if ((this.ConsultaPacienteDetalheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteDetalheCompleted(this, new ConsultaPacienteDetalheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPacienteConvenio(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaPacienteConvenioAsync(string pSessao, int pIdPaciente) {
            this.ConsultaPacienteConvenioAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaPacienteConvenioAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.ConsultaPacienteConvenioOperationCompleted == null)) {
                this.ConsultaPacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaPacienteConvenioOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteConvenioOperationCompleted(object arg) {
            if ((this.ConsultaPacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteConvenioCompleted(this, new ConsultaPacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaDocumento", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaDocumento(string pSessao) {
            object[] results = this.Invoke("ConsultaDocumento", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaDocumentoAsync(string pSessao) {
            this.ConsultaDocumentoAsync(pSessao, null);
        }
        
        public void ConsultaDocumentoAsync(string pSessao, object userState) {
            if ((this.ConsultaDocumentoOperationCompleted == null)) {
                this.ConsultaDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaDocumentoOperationCompleted);
            }
            this.InvokeAsync("ConsultaDocumento", new object[] {
                        pSessao}, this.ConsultaDocumentoOperationCompleted, userState);
        }
        
        private void OnConsultaDocumentoOperationCompleted(object arg) {
            if ((this.ConsultaDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaDocumentoCompleted(this, new ConsultaDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaECivil", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaECivil(string pSessao) {
            object[] results = this.Invoke("ConsultaECivil", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaECivilAsync(string pSessao) {
            this.ConsultaECivilAsync(pSessao, null);
        }
        
        public void ConsultaECivilAsync(string pSessao, object userState) {
            if ((this.ConsultaECivilOperationCompleted == null)) {
                this.ConsultaECivilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaECivilOperationCompleted);
            }
            this.InvokeAsync("ConsultaECivil", new object[] {
                        pSessao}, this.ConsultaECivilOperationCompleted, userState);
        }
        
        private void OnConsultaECivilOperationCompleted(object arg) {
            if ((this.ConsultaECivilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaECivilCompleted(this, new ConsultaECivilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaProfissional", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaProfissional(string pSessao) {
            object[] results = this.Invoke("ConsultaProfissional", new object[] {
                        pSessao});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaProfissionalAsync(string pSessao) {
            this.ConsultaProfissionalAsync(pSessao, null);
        }
        
        public void ConsultaProfissionalAsync(string pSessao, object userState) {
            if ((this.ConsultaProfissionalOperationCompleted == null)) {
                this.ConsultaProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaProfissionalOperationCompleted);
            }
            this.InvokeAsync("ConsultaProfissional", new object[] {
                        pSessao}, this.ConsultaProfissionalOperationCompleted, userState);
        }
        
        private void OnConsultaProfissionalOperationCompleted(object arg) {
            if ((this.ConsultaProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaProfissionalCompleted(this, new ConsultaProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPacienteConvenio(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("GetPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPacienteConvenioAsync(string pSessao, int pIdPaciente) {
            this.GetPacienteConvenioAsync(pSessao, pIdPaciente, null);
        }
        
        public void GetPacienteConvenioAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.GetPacienteConvenioOperationCompleted == null)) {
                this.GetPacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("GetPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente}, this.GetPacienteConvenioOperationCompleted, userState);
        }
        
        private void OnGetPacienteConvenioOperationCompleted(object arg) {
            if ((this.GetPacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPacienteConvenioCompleted(this, new GetPacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ManterPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ManterPacienteConvenio(string pSessao, System.Data.DataTable pConvenio) {
            object[] results = this.Invoke("ManterPacienteConvenio", new object[] {
                        pSessao,
                        pConvenio});
            return ((int)(results[0]));
        }
        
        public void ManterPacienteConvenioAsync(string pSessao, System.Data.DataTable pConvenio) {
            this.ManterPacienteConvenioAsync(pSessao, pConvenio, null);
        }
        
        public void ManterPacienteConvenioAsync(string pSessao, System.Data.DataTable pConvenio, object userState) {
            if ((this.ManterPacienteConvenioOperationCompleted == null)) {
                this.ManterPacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManterPacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("ManterPacienteConvenio", new object[] {
                        pSessao,
                        pConvenio}, this.ManterPacienteConvenioOperationCompleted, userState);
        }
        
        private void OnManterPacienteConvenioOperationCompleted(object arg) {
            if ((this.ManterPacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManterPacienteConvenioCompleted(this, new ManterPacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/AlteraStatus", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO AlteraStatus(string pSessao, string pStatus, int pIdPaciente) {
            object[] results = this.Invoke("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdPaciente});
            return ((DTO)(results[0]));
        }
        
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdPaciente) {
            this.AlteraStatusAsync(pSessao, pStatus, pIdPaciente, null);
        }
        
        public void AlteraStatusAsync(string pSessao, string pStatus, int pIdPaciente, object userState) {
            if ((this.AlteraStatusOperationCompleted == null)) {
                this.AlteraStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraStatusOperationCompleted);
            }
            this.InvokeAsync("AlteraStatus", new object[] {
                        pSessao,
                        pStatus,
                        pIdPaciente}, this.AlteraStatusOperationCompleted, userState);
        }
        
        private void OnAlteraStatusOperationCompleted(object arg) {
            if ((this.AlteraStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraStatusCompleted(this, new AlteraStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GravarDataSet", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO GravarDataSet(string pSessao, System.Data.DataSet pDataSet) {
            object[] results = this.Invoke("GravarDataSet", new object[] {
                        pSessao,
                        pDataSet});
            return ((DTO)(results[0]));
        }
        
        public void GravarDataSetAsync(string pSessao, System.Data.DataSet pDataSet) {
            this.GravarDataSetAsync(pSessao, pDataSet, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/SetCodIntegracaoPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetCodIntegracaoPaciente(string pSessao, int[] pValores) {
            object[] results = this.Invoke("SetCodIntegracaoPaciente", new object[] {
                        pSessao,
                        pValores});
            return ((int)(results[0]));
        }
        
        public void SetCodIntegracaoPacienteAsync(string pSessao, int[] pValores) {
            this.SetCodIntegracaoPacienteAsync(pSessao, pValores, null);
        }
        
        public void SetCodIntegracaoPacienteAsync(string pSessao, int[] pValores, object userState) {
            if ((this.SetCodIntegracaoPacienteOperationCompleted == null)) {
                this.SetCodIntegracaoPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCodIntegracaoPacienteOperationCompleted);
            }
            this.InvokeAsync("SetCodIntegracaoPaciente", new object[] {
                        pSessao,
                        pValores}, this.SetCodIntegracaoPacienteOperationCompleted, userState);
        }
        
        private void OnSetCodIntegracaoPacienteOperationCompleted(object arg) {
            if ((this.SetCodIntegracaoPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCodIntegracaoPacienteCompleted(this, new SetCodIntegracaoPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetProfissionalNulo", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProfissionalNulo(string pSessao, int pValor) {
            object[] results = this.Invoke("GetProfissionalNulo", new object[] {
                        pSessao,
                        pValor});
            return ((int)(results[0]));
        }
        
        public void GetProfissionalNuloAsync(string pSessao, int pValor) {
            this.GetProfissionalNuloAsync(pSessao, pValor, null);
        }
        
        public void GetProfissionalNuloAsync(string pSessao, int pValor, object userState) {
            if ((this.GetProfissionalNuloOperationCompleted == null)) {
                this.GetProfissionalNuloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionalNuloOperationCompleted);
            }
            this.InvokeAsync("GetProfissionalNulo", new object[] {
                        pSessao,
                        pValor}, this.GetProfissionalNuloOperationCompleted, userState);
        }
        
        private void OnGetProfissionalNuloOperationCompleted(object arg) {
            if ((this.GetProfissionalNuloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionalNuloCompleted(this, new GetProfissionalNuloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetConvenioNulo", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetConvenioNulo(string pSessao, int pValor) {
            object[] results = this.Invoke("GetConvenioNulo", new object[] {
                        pSessao,
                        pValor});
            return ((int)(results[0]));
        }
        
        public void GetConvenioNuloAsync(string pSessao, int pValor) {
            this.GetConvenioNuloAsync(pSessao, pValor, null);
        }
        
        public void GetConvenioNuloAsync(string pSessao, int pValor, object userState) {
            if ((this.GetConvenioNuloOperationCompleted == null)) {
                this.GetConvenioNuloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvenioNuloOperationCompleted);
            }
            this.InvokeAsync("GetConvenioNulo", new object[] {
                        pSessao,
                        pValor}, this.GetConvenioNuloOperationCompleted, userState);
        }
        
        private void OnGetConvenioNuloOperationCompleted(object arg) {
            if ((this.GetConvenioNuloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvenioNuloCompleted(this, new GetConvenioNuloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ExportaPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExportaPaciente(string pSessao) {
            this.Invoke("ExportaPaciente", new object[] {
                        pSessao});
        }
        
        public void ExportaPacienteAsync(string pSessao) {
            this.ExportaPacienteAsync(pSessao, null);
        }
        
        public void ExportaPacienteAsync(string pSessao, object userState) {
            if ((this.ExportaPacienteOperationCompleted == null)) {
                this.ExportaPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportaPacienteOperationCompleted);
            }
            this.InvokeAsync("ExportaPaciente", new object[] {
                        pSessao}, this.ExportaPacienteOperationCompleted, userState);
        }
        
        private void OnExportaPacienteOperationCompleted(object arg) {
            if ((this.ExportaPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportaPacienteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataIdPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataIdPaciente(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("GetDataIdPaciente", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataIdPacienteAsync(string pSessao, int pIdPaciente) {
            this.GetDataIdPacienteAsync(pSessao, pIdPaciente, null);
        }
        
        public void GetDataIdPacienteAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.GetDataIdPacienteOperationCompleted == null)) {
                this.GetDataIdPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIdPacienteOperationCompleted);
            }
            this.InvokeAsync("GetDataIdPaciente", new object[] {
                        pSessao,
                        pIdPaciente}, this.GetDataIdPacienteOperationCompleted, userState);
        }
        
        private void OnGetDataIdPacienteOperationCompleted(object arg) {
            if ((this.GetDataIdPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataIdPacienteCompleted(this, new GetDataIdPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataIdPacienteProfissional", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataIdPacienteProfissional(string pSessao, int pIdPaciente, int pProfissional) {
            object[] results = this.Invoke("GetDataIdPacienteProfissional", new object[] {
                        pSessao,
                        pIdPaciente,
                        pProfissional});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataIdPacienteProfissionalAsync(string pSessao, int pIdPaciente, int pProfissional) {
            this.GetDataIdPacienteProfissionalAsync(pSessao, pIdPaciente, pProfissional, null);
        }
        
        public void GetDataIdPacienteProfissionalAsync(string pSessao, int pIdPaciente, int pProfissional, object userState) {
            if ((this.GetDataIdPacienteProfissionalOperationCompleted == null)) {
                this.GetDataIdPacienteProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIdPacienteProfissionalOperationCompleted);
            }
            this.InvokeAsync("GetDataIdPacienteProfissional", new object[] {
                        pSessao,
                        pIdPaciente,
                        pProfissional}, this.GetDataIdPacienteProfissionalOperationCompleted, userState);
        }
        
        private void OnGetDataIdPacienteProfissionalOperationCompleted(object arg) {
            if ((this.GetDataIdPacienteProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataIdPacienteProfissionalCompleted(this, new GetDataIdPacienteProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataCPFPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataCPFPaciente(string pSessao, string pCPFPaciente) {
            object[] results = this.Invoke("GetDataCPFPaciente", new object[] {
                        pSessao,
                        pCPFPaciente});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataCPFPacienteAsync(string pSessao, string pCPFPaciente) {
            this.GetDataCPFPacienteAsync(pSessao, pCPFPaciente, null);
        }
        
        public void GetDataCPFPacienteAsync(string pSessao, string pCPFPaciente, object userState) {
            if ((this.GetDataCPFPacienteOperationCompleted == null)) {
                this.GetDataCPFPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataCPFPacienteOperationCompleted);
            }
            this.InvokeAsync("GetDataCPFPaciente", new object[] {
                        pSessao,
                        pCPFPaciente}, this.GetDataCPFPacienteOperationCompleted, userState);
        }
        
        private void OnGetDataCPFPacienteOperationCompleted(object arg) {
            if ((this.GetDataCPFPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCPFPacienteCompleted(this, new GetDataCPFPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataCPFPacienteProfissional", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataCPFPacienteProfissional(string pSessao, string pCPFPaciente, int lprofissional) {
            object[] results = this.Invoke("GetDataCPFPacienteProfissional", new object[] {
                        pSessao,
                        pCPFPaciente,
                        lprofissional});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataCPFPacienteProfissionalAsync(string pSessao, string pCPFPaciente, int lprofissional) {
            this.GetDataCPFPacienteProfissionalAsync(pSessao, pCPFPaciente, lprofissional, null);
        }
        
        public void GetDataCPFPacienteProfissionalAsync(string pSessao, string pCPFPaciente, int lprofissional, object userState) {
            if ((this.GetDataCPFPacienteProfissionalOperationCompleted == null)) {
                this.GetDataCPFPacienteProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataCPFPacienteProfissionalOperationCompleted);
            }
            this.InvokeAsync("GetDataCPFPacienteProfissional", new object[] {
                        pSessao,
                        pCPFPaciente,
                        lprofissional}, this.GetDataCPFPacienteProfissionalOperationCompleted, userState);
        }
        
        private void OnGetDataCPFPacienteProfissionalOperationCompleted(object arg) {
            if ((this.GetDataCPFPacienteProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCPFPacienteProfissionalCompleted(this, new GetDataCPFPacienteProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataNomePaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataNomePaciente(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus) {
            object[] results = this.Invoke("GetDataNomePaciente", new object[] {
                        pSessao,
                        pNome,
                        pSituacao_Ativo,
                        pSituacao_Passivo,
                        pSituacao_Obito,
                        pStatus});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataNomePacienteAsync(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus) {
            this.GetDataNomePacienteAsync(pSessao, pNome, pSituacao_Ativo, pSituacao_Passivo, pSituacao_Obito, pStatus, null);
        }
        
        public void GetDataNomePacienteAsync(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus, object userState) {
            if ((this.GetDataNomePacienteOperationCompleted == null)) {
                this.GetDataNomePacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataNomePacienteOperationCompleted);
            }
            this.InvokeAsync("GetDataNomePaciente", new object[] {
                        pSessao,
                        pNome,
                        pSituacao_Ativo,
                        pSituacao_Passivo,
                        pSituacao_Obito,
                        pStatus}, this.GetDataNomePacienteOperationCompleted, userState);
        }
        
        private void OnGetDataNomePacienteOperationCompleted(object arg) {
            if ((this.GetDataNomePacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataNomePacienteCompleted(this, new GetDataNomePacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDataNomePacienteProfissional", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataNomePacienteProfissional(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus, int lProfissional) {
            object[] results = this.Invoke("GetDataNomePacienteProfissional", new object[] {
                        pSessao,
                        pNome,
                        pSituacao_Ativo,
                        pSituacao_Passivo,
                        pSituacao_Obito,
                        pStatus,
                        lProfissional});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDataNomePacienteProfissionalAsync(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus, int lProfissional) {
            this.GetDataNomePacienteProfissionalAsync(pSessao, pNome, pSituacao_Ativo, pSituacao_Passivo, pSituacao_Obito, pStatus, lProfissional, null);
        }
        
        public void GetDataNomePacienteProfissionalAsync(string pSessao, string pNome, string pSituacao_Ativo, string pSituacao_Passivo, string pSituacao_Obito, string pStatus, int lProfissional, object userState) {
            if ((this.GetDataNomePacienteProfissionalOperationCompleted == null)) {
                this.GetDataNomePacienteProfissionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataNomePacienteProfissionalOperationCompleted);
            }
            this.InvokeAsync("GetDataNomePacienteProfissional", new object[] {
                        pSessao,
                        pNome,
                        pSituacao_Ativo,
                        pSituacao_Passivo,
                        pSituacao_Obito,
                        pStatus,
                        lProfissional}, this.GetDataNomePacienteProfissionalOperationCompleted, userState);
        }
        
        private void OnGetDataNomePacienteProfissionalOperationCompleted(object arg) {
            if ((this.GetDataNomePacienteProfissionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataNomePacienteProfissionalCompleted(this, new GetDataNomePacienteProfissionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDocumento", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.DocumentoDataTable GetDocumento(string pSessao) {
            object[] results = this.Invoke("GetDocumento", new object[] {
                        pSessao});
            return ((dsPaciente.DocumentoDataTable)(results[0]));
        }
        
        public void GetDocumentoAsync(string pSessao) {
            this.GetDocumentoAsync(pSessao, null);
        }
        
        public void GetDocumentoAsync(string pSessao, object userState) {
            if ((this.GetDocumentoOperationCompleted == null)) {
                this.GetDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentoOperationCompleted);
            }
            this.InvokeAsync("GetDocumento", new object[] {
                        pSessao}, this.GetDocumentoOperationCompleted, userState);
        }
        
        private void OnGetDocumentoOperationCompleted(object arg) {
            if ((this.GetDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentoCompleted(this, new GetDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetEstadoCivil", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.EstadoCivilDataTable GetEstadoCivil(string pSessao) {
            object[] results = this.Invoke("GetEstadoCivil", new object[] {
                        pSessao});
            return ((dsPaciente.EstadoCivilDataTable)(results[0]));
        }
        
        public void GetEstadoCivilAsync(string pSessao) {
            this.GetEstadoCivilAsync(pSessao, null);
        }
        
        public void GetEstadoCivilAsync(string pSessao, object userState) {
            if ((this.GetEstadoCivilOperationCompleted == null)) {
                this.GetEstadoCivilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEstadoCivilOperationCompleted);
            }
            this.InvokeAsync("GetEstadoCivil", new object[] {
                        pSessao}, this.GetEstadoCivilOperationCompleted, userState);
        }
        
        private void OnGetEstadoCivilOperationCompleted(object arg) {
            if ((this.GetEstadoCivilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEstadoCivilCompleted(this, new GetEstadoCivilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/CalculaIdade", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CalculaIdade(System.DateTime pDataNascimento) {
            object[] results = this.Invoke("CalculaIdade", new object[] {
                        pDataNascimento});
            return ((System.Nullable<int>)(results[0]));
        }
        
        public void CalculaIdadeAsync(System.DateTime pDataNascimento) {
            this.CalculaIdadeAsync(pDataNascimento, null);
        }
        
        public void CalculaIdadeAsync(System.DateTime pDataNascimento, object userState) {
            if ((this.CalculaIdadeOperationCompleted == null)) {
                this.CalculaIdadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalculaIdadeOperationCompleted);
            }
            this.InvokeAsync("CalculaIdade", new object[] {
                        pDataNascimento}, this.CalculaIdadeOperationCompleted, userState);
        }
        
        private void OnCalculaIdadeOperationCompleted(object arg) {
            if ((this.CalculaIdadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalculaIdadeCompleted(this, new CalculaIdadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/IdadeAnoMesDia", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IdadeAnoMesDia(System.DateTime pDataNascimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref System.Nullable<int> pIdade, ref string pIdadeUnidade) {
            object[] results = this.Invoke("IdadeAnoMesDia", new object[] {
                        pDataNascimento,
                        pIdade,
                        pIdadeUnidade});
            pIdade = ((System.Nullable<int>)(results[0]));
            pIdadeUnidade = ((string)(results[1]));
        }
        
        public void IdadeAnoMesDiaAsync(System.DateTime pDataNascimento, System.Nullable<int> pIdade, string pIdadeUnidade) {
            this.IdadeAnoMesDiaAsync(pDataNascimento, pIdade, pIdadeUnidade, null);
        }
        
        public void IdadeAnoMesDiaAsync(System.DateTime pDataNascimento, System.Nullable<int> pIdade, string pIdadeUnidade, object userState) {
            if ((this.IdadeAnoMesDiaOperationCompleted == null)) {
                this.IdadeAnoMesDiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIdadeAnoMesDiaOperationCompleted);
            }
            this.InvokeAsync("IdadeAnoMesDia", new object[] {
                        pDataNascimento,
                        pIdade,
                        pIdadeUnidade}, this.IdadeAnoMesDiaOperationCompleted, userState);
        }
        
        private void OnIdadeAnoMesDiaOperationCompleted(object arg) {
            if ((this.IdadeAnoMesDiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IdadeAnoMesDiaCompleted(this, new IdadeAnoMesDiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaNascimento", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ConsultaNascimento(string pSessao, int Idpaciente) {
            object[] results = this.Invoke("ConsultaNascimento", new object[] {
                        pSessao,
                        Idpaciente});
            return ((System.Nullable<System.DateTime>)(results[0]));
        }
        
        public void ConsultaNascimentoAsync(string pSessao, int Idpaciente) {
            this.ConsultaNascimentoAsync(pSessao, Idpaciente, null);
        }
        
        public void ConsultaNascimentoAsync(string pSessao, int Idpaciente, object userState) {
            if ((this.ConsultaNascimentoOperationCompleted == null)) {
                this.ConsultaNascimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaNascimentoOperationCompleted);
            }
            this.InvokeAsync("ConsultaNascimento", new object[] {
                        pSessao,
                        Idpaciente}, this.ConsultaNascimentoOperationCompleted, userState);
        }
        
        private void OnConsultaNascimentoOperationCompleted(object arg) {
            if ((this.ConsultaNascimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaNascimentoCompleted(this, new ConsultaNascimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GravaNascimento", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaNascimento(string pSessao, int Idpaciente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> nascimento) {
            this.Invoke("GravaNascimento", new object[] {
                        pSessao,
                        Idpaciente,
                        nascimento});
        }
        
        public void GravaNascimentoAsync(string pSessao, int Idpaciente, System.Nullable<System.DateTime> nascimento) {
            this.GravaNascimentoAsync(pSessao, Idpaciente, nascimento, null);
        }
        
        public void GravaNascimentoAsync(string pSessao, int Idpaciente, System.Nullable<System.DateTime> nascimento, object userState) {
            if ((this.GravaNascimentoOperationCompleted == null)) {
                this.GravaNascimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaNascimentoOperationCompleted);
            }
            this.InvokeAsync("GravaNascimento", new object[] {
                        pSessao,
                        Idpaciente,
                        nascimento}, this.GravaNascimentoOperationCompleted, userState);
        }
        
        private void OnGravaNascimentoOperationCompleted(object arg) {
            if ((this.GravaNascimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravaNascimentoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/InativaPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InativaPaciente(string pSessao, string pStatus, int pIdPaciente) {
            object[] results = this.Invoke("InativaPaciente", new object[] {
                        pSessao,
                        pStatus,
                        pIdPaciente});
            return ((int)(results[0]));
        }
        
        public void InativaPacienteAsync(string pSessao, string pStatus, int pIdPaciente) {
            this.InativaPacienteAsync(pSessao, pStatus, pIdPaciente, null);
        }
        
        public void InativaPacienteAsync(string pSessao, string pStatus, int pIdPaciente, object userState) {
            if ((this.InativaPacienteOperationCompleted == null)) {
                this.InativaPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInativaPacienteOperationCompleted);
            }
            this.InvokeAsync("InativaPaciente", new object[] {
                        pSessao,
                        pStatus,
                        pIdPaciente}, this.InativaPacienteOperationCompleted, userState);
        }
        
        private void OnInativaPacienteOperationCompleted(object arg) {
            if ((this.InativaPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InativaPacienteCompleted(this, new InativaPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/DeletePacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeletePacienteConvenio(string pSessao, int pIdPaciente, int pIdConvenio) {
            object[] results = this.Invoke("DeletePacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio});
            return ((int)(results[0]));
        }
        
        public void DeletePacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio) {
            this.DeletePacienteConvenioAsync(pSessao, pIdPaciente, pIdConvenio, null);
        }
        
        public void DeletePacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio, object userState) {
            if ((this.DeletePacienteConvenioOperationCompleted == null)) {
                this.DeletePacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("DeletePacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio}, this.DeletePacienteConvenioOperationCompleted, userState);
        }
        
        private void OnDeletePacienteConvenioOperationCompleted(object arg) {
            if ((this.DeletePacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePacienteConvenioCompleted(this, new DeletePacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteCompleto", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPacienteCompleto(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteCompleto", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((DTO)(results[0]));
        }
        
        public void ConsultaPacienteCompletoAsync(string pSessao, int pIdPaciente) {
            this.ConsultaPacienteCompletoAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaPacienteCompletoAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.ConsultaPacienteCompletoOperationCompleted == null)) {
                this.ConsultaPacienteCompletoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteCompletoOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteCompleto", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaPacienteCompletoOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteCompletoOperationCompleted(object arg) {
            if ((this.ConsultaPacienteCompletoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteCompletoCompleted(this, new ConsultaPacienteCompletoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetDadosPacienteHistorico", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteHistoricoDataTable GetDadosPacienteHistorico(string pSessao, int pIdPaciente, out dsPaciente.PacienteDataTable pPacienteDT) {
            object[] results = this.Invoke("GetDadosPacienteHistorico", new object[] {
                        pSessao,
                        pIdPaciente});
            pPacienteDT = ((dsPaciente.PacienteDataTable)(results[1]));
            return ((dsPaciente.PacienteHistoricoDataTable)(results[0]));
        }
        
        public void GetDadosPacienteHistoricoAsync(string pSessao, int pIdPaciente) {
            this.GetDadosPacienteHistoricoAsync(pSessao, pIdPaciente, null);
        }
        
        public void GetDadosPacienteHistoricoAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.GetDadosPacienteHistoricoOperationCompleted == null)) {
                this.GetDadosPacienteHistoricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDadosPacienteHistoricoOperationCompleted);
            }
            this.InvokeAsync("GetDadosPacienteHistorico", new object[] {
                        pSessao,
                        pIdPaciente}, this.GetDadosPacienteHistoricoOperationCompleted, userState);
        }
        
        private void OnGetDadosPacienteHistoricoOperationCompleted(object arg) {
            if ((this.GetDadosPacienteHistoricoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDadosPacienteHistoricoCompleted(this, new GetDadosPacienteHistoricoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GravarPacienteHistorico", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarPacienteHistorico(string pSessao, dsPaciente.PacienteHistoricoDataTable pPacienteHistoricoDT) {
            this.Invoke("GravarPacienteHistorico", new object[] {
                        pSessao,
                        pPacienteHistoricoDT});
        }
        
        public void GravarPacienteHistoricoAsync(string pSessao, dsPaciente.PacienteHistoricoDataTable pPacienteHistoricoDT) {
            this.GravarPacienteHistoricoAsync(pSessao, pPacienteHistoricoDT, null);
        }
        
        public void GravarPacienteHistoricoAsync(string pSessao, dsPaciente.PacienteHistoricoDataTable pPacienteHistoricoDT, object userState) {
            if ((this.GravarPacienteHistoricoOperationCompleted == null)) {
                this.GravarPacienteHistoricoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravarPacienteHistoricoOperationCompleted);
            }
            this.InvokeAsync("GravarPacienteHistorico", new object[] {
                        pSessao,
                        pPacienteHistoricoDT}, this.GravarPacienteHistoricoOperationCompleted, userState);
        }
        
        private void OnGravarPacienteHistoricoOperationCompleted(object arg) {
            if ((this.GravarPacienteHistoricoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravarPacienteHistoricoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetPacienteIdentificacao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPacienteIdentificacao(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("GetPacienteIdentificacao", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPacienteIdentificacaoAsync(string pSessao, int pIdPaciente) {
            this.GetPacienteIdentificacaoAsync(pSessao, pIdPaciente, null);
        }
        
        public void GetPacienteIdentificacaoAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.GetPacienteIdentificacaoOperationCompleted == null)) {
                this.GetPacienteIdentificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPacienteIdentificacaoOperationCompleted);
            }
            this.InvokeAsync("GetPacienteIdentificacao", new object[] {
                        pSessao,
                        pIdPaciente}, this.GetPacienteIdentificacaoOperationCompleted, userState);
        }
        
        private void OnGetPacienteIdentificacaoOperationCompleted(object arg) {
            if ((this.GetPacienteIdentificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPacienteIdentificacaoCompleted(this, new GetPacienteIdentificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/InsertPacienteFoto", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPacienteFoto(string pSessao, int pIdPaciente, string pFormato, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pFoto) {
            object[] results = this.Invoke("InsertPacienteFoto", new object[] {
                        pSessao,
                        pIdPaciente,
                        pFormato,
                        pFoto});
            return ((int)(results[0]));
        }
        
        public void InsertPacienteFotoAsync(string pSessao, int pIdPaciente, string pFormato, byte[] pFoto) {
            this.InsertPacienteFotoAsync(pSessao, pIdPaciente, pFormato, pFoto, null);
        }
        
        public void InsertPacienteFotoAsync(string pSessao, int pIdPaciente, string pFormato, byte[] pFoto, object userState) {
            if ((this.InsertPacienteFotoOperationCompleted == null)) {
                this.InsertPacienteFotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPacienteFotoOperationCompleted);
            }
            this.InvokeAsync("InsertPacienteFoto", new object[] {
                        pSessao,
                        pIdPaciente,
                        pFormato,
                        pFoto}, this.InsertPacienteFotoOperationCompleted, userState);
        }
        
        private void OnInsertPacienteFotoOperationCompleted(object arg) {
            if ((this.InsertPacienteFotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPacienteFotoCompleted(this, new InsertPacienteFotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteDadosOncologia", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ConsultaPacienteDadosOncologia(string pSessao, int pIdPacienteConsultorio) {
            object[] results = this.Invoke("ConsultaPacienteDadosOncologia", new object[] {
                        pSessao,
                        pIdPacienteConsultorio});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ConsultaPacienteDadosOncologiaAsync(string pSessao, int pIdPacienteConsultorio) {
            this.ConsultaPacienteDadosOncologiaAsync(pSessao, pIdPacienteConsultorio, null);
        }
        
        public void ConsultaPacienteDadosOncologiaAsync(string pSessao, int pIdPacienteConsultorio, object userState) {
            if ((this.ConsultaPacienteDadosOncologiaOperationCompleted == null)) {
                this.ConsultaPacienteDadosOncologiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteDadosOncologiaOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteDadosOncologia", new object[] {
                        pSessao,
                        pIdPacienteConsultorio}, this.ConsultaPacienteDadosOncologiaOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteDadosOncologiaOperationCompleted(object arg) {
            if ((this.ConsultaPacienteDadosOncologiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteDadosOncologiaCompleted(this, new ConsultaPacienteDadosOncologiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteEvolucao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteEvolucaoDataTable ConsultaPacienteEvolucao(string pSessao, int pIdPacienteConsultorio) {
            object[] results = this.Invoke("ConsultaPacienteEvolucao", new object[] {
                        pSessao,
                        pIdPacienteConsultorio});
            return ((dsPaciente.PacienteEvolucaoDataTable)(results[0]));
        }
        
        public void ConsultaPacienteEvolucaoAsync(string pSessao, int pIdPacienteConsultorio) {
            this.ConsultaPacienteEvolucaoAsync(pSessao, pIdPacienteConsultorio, null);
        }
        
        public void ConsultaPacienteEvolucaoAsync(string pSessao, int pIdPacienteConsultorio, object userState) {
            if ((this.ConsultaPacienteEvolucaoOperationCompleted == null)) {
                this.ConsultaPacienteEvolucaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteEvolucaoOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteEvolucao", new object[] {
                        pSessao,
                        pIdPacienteConsultorio}, this.ConsultaPacienteEvolucaoOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteEvolucaoOperationCompleted(object arg) {
            if ((this.ConsultaPacienteEvolucaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteEvolucaoCompleted(this, new ConsultaPacienteEvolucaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteDiagnostico", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteDiagnosticoDataTable ConsultaPacienteDiagnostico(string pSessao, int pIdPacienteConsultorio) {
            object[] results = this.Invoke("ConsultaPacienteDiagnostico", new object[] {
                        pSessao,
                        pIdPacienteConsultorio});
            return ((dsPaciente.PacienteDiagnosticoDataTable)(results[0]));
        }
        
        public void ConsultaPacienteDiagnosticoAsync(string pSessao, int pIdPacienteConsultorio) {
            this.ConsultaPacienteDiagnosticoAsync(pSessao, pIdPacienteConsultorio, null);
        }
        
        public void ConsultaPacienteDiagnosticoAsync(string pSessao, int pIdPacienteConsultorio, object userState) {
            if ((this.ConsultaPacienteDiagnosticoOperationCompleted == null)) {
                this.ConsultaPacienteDiagnosticoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteDiagnosticoOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteDiagnostico", new object[] {
                        pSessao,
                        pIdPacienteConsultorio}, this.ConsultaPacienteDiagnosticoOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteDiagnosticoOperationCompleted(object arg) {
            if ((this.ConsultaPacienteDiagnosticoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteDiagnosticoCompleted(this, new ConsultaPacienteDiagnosticoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaDadosPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaDadosPacienteConvenio(string pSessao, int pIdPaciente, int pIdConvenio) {
            object[] results = this.Invoke("ConsultaDadosPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio});
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }
        
        public void ConsultaDadosPacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio) {
            this.ConsultaDadosPacienteConvenioAsync(pSessao, pIdPaciente, pIdConvenio, null);
        }
        
        public void ConsultaDadosPacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio, object userState) {
            if ((this.ConsultaDadosPacienteConvenioOperationCompleted == null)) {
                this.ConsultaDadosPacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaDadosPacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("ConsultaDadosPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio}, this.ConsultaDadosPacienteConvenioOperationCompleted, userState);
        }
        
        private void OnConsultaDadosPacienteConvenioOperationCompleted(object arg) {
            if ((this.ConsultaDadosPacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaDadosPacienteConvenioCompleted(this, new ConsultaDadosPacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPlanoPadrao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaPlanoPadrao(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPlanoPadrao", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }
        
        public void ConsultaPlanoPadraoAsync(string pSessao, int pIdPaciente) {
            this.ConsultaPlanoPadraoAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaPlanoPadraoAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.ConsultaPlanoPadraoOperationCompleted == null)) {
                this.ConsultaPlanoPadraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPlanoPadraoOperationCompleted);
            }
            this.InvokeAsync("ConsultaPlanoPadrao", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaPlanoPadraoOperationCompleted, userState);
        }
        
        private void OnConsultaPlanoPadraoOperationCompleted(object arg) {
            if ((this.ConsultaPlanoPadraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPlanoPadraoCompleted(this, new ConsultaPlanoPadraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/UpdatePacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePacienteConvenio(string pSessao, string pMatricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> pValidade, string pPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> idPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> idCategoriaPlano, int pIdPaciente, int pIdConvenio) {
            object[] results = this.Invoke("UpdatePacienteConvenio", new object[] {
                        pSessao,
                        pMatricula,
                        pValidade,
                        pPlano,
                        idPlano,
                        idCategoriaPlano,
                        pIdPaciente,
                        pIdConvenio});
            return ((int)(results[0]));
        }
        
        public void UpdatePacienteConvenioAsync(string pSessao, string pMatricula, System.Nullable<System.DateTime> pValidade, string pPlano, System.Nullable<short> idPlano, System.Nullable<short> idCategoriaPlano, int pIdPaciente, int pIdConvenio) {
            this.UpdatePacienteConvenioAsync(pSessao, pMatricula, pValidade, pPlano, idPlano, idCategoriaPlano, pIdPaciente, pIdConvenio, null);
        }
        
        public void UpdatePacienteConvenioAsync(string pSessao, string pMatricula, System.Nullable<System.DateTime> pValidade, string pPlano, System.Nullable<short> idPlano, System.Nullable<short> idCategoriaPlano, int pIdPaciente, int pIdConvenio, object userState) {
            if ((this.UpdatePacienteConvenioOperationCompleted == null)) {
                this.UpdatePacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("UpdatePacienteConvenio", new object[] {
                        pSessao,
                        pMatricula,
                        pValidade,
                        pPlano,
                        idPlano,
                        idCategoriaPlano,
                        pIdPaciente,
                        pIdConvenio}, this.UpdatePacienteConvenioOperationCompleted, userState);
        }
        
        private void OnUpdatePacienteConvenioOperationCompleted(object arg) {
            if ((this.UpdatePacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePacienteConvenioCompleted(this, new UpdatePacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/InsertPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPacienteConvenio(string pSessao, int pIdPaciente, int pIdConvenio, string pMatricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> pValidade, string pPlano, string pPadrao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> IdPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> IdCategoria) {
            object[] results = this.Invoke("InsertPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio,
                        pMatricula,
                        pValidade,
                        pPlano,
                        pPadrao,
                        IdPlano,
                        IdCategoria});
            return ((int)(results[0]));
        }
        
        public void InsertPacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio, string pMatricula, System.Nullable<System.DateTime> pValidade, string pPlano, string pPadrao, System.Nullable<short> IdPlano, System.Nullable<short> IdCategoria) {
            this.InsertPacienteConvenioAsync(pSessao, pIdPaciente, pIdConvenio, pMatricula, pValidade, pPlano, pPadrao, IdPlano, IdCategoria, null);
        }
        
        public void InsertPacienteConvenioAsync(string pSessao, int pIdPaciente, int pIdConvenio, string pMatricula, System.Nullable<System.DateTime> pValidade, string pPlano, string pPadrao, System.Nullable<short> IdPlano, System.Nullable<short> IdCategoria, object userState) {
            if ((this.InsertPacienteConvenioOperationCompleted == null)) {
                this.InsertPacienteConvenioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPacienteConvenioOperationCompleted);
            }
            this.InvokeAsync("InsertPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio,
                        pMatricula,
                        pValidade,
                        pPlano,
                        pPadrao,
                        IdPlano,
                        IdCategoria}, this.InsertPacienteConvenioOperationCompleted, userState);
        }
        
        private void OnInsertPacienteConvenioOperationCompleted(object arg) {
            if ((this.InsertPacienteConvenioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPacienteConvenioCompleted(this, new InsertPacienteConvenioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteConvenioPadrao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaPacienteConvenioPadrao(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteConvenioPadrao", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }
        
        public void ConsultaPacienteConvenioPadraoAsync(string pSessao, int pIdPaciente) {
            this.ConsultaPacienteConvenioPadraoAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaPacienteConvenioPadraoAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.ConsultaPacienteConvenioPadraoOperationCompleted == null)) {
                this.ConsultaPacienteConvenioPadraoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaPacienteConvenioPadraoOperationCompleted);
            }
            this.InvokeAsync("ConsultaPacienteConvenioPadrao", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaPacienteConvenioPadraoOperationCompleted, userState);
        }
        
        private void OnConsultaPacienteConvenioPadraoOperationCompleted(object arg) {
            if ((this.ConsultaPacienteConvenioPadraoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaPacienteConvenioPadraoCompleted(this, new ConsultaPacienteConvenioPadraoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaNotificacaoPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IpNotificacao[] ConsultaNotificacaoPaciente(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaNotificacaoPaciente", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((IpNotificacao[])(results[0]));
        }
        
        public void ConsultaNotificacaoPacienteAsync(string pSessao, int pIdPaciente) {
            this.ConsultaNotificacaoPacienteAsync(pSessao, pIdPaciente, null);
        }
        
        public void ConsultaNotificacaoPacienteAsync(string pSessao, int pIdPaciente, object userState) {
            if ((this.ConsultaNotificacaoPacienteOperationCompleted == null)) {
                this.ConsultaNotificacaoPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaNotificacaoPacienteOperationCompleted);
            }
            this.InvokeAsync("ConsultaNotificacaoPaciente", new object[] {
                        pSessao,
                        pIdPaciente}, this.ConsultaNotificacaoPacienteOperationCompleted, userState);
        }
        
        private void OnConsultaNotificacaoPacienteOperationCompleted(object arg) {
            if ((this.ConsultaNotificacaoPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaNotificacaoPacienteCompleted(this, new ConsultaNotificacaoPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaParametroIpConfiguracaoValor", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ConsultaParametroIpConfiguracaoValor(string pCliente, string pParametro) {
            object[] results = this.Invoke("ConsultaParametroIpConfiguracaoValor", new object[] {
                        pCliente,
                        pParametro});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ConsultaParametroIpConfiguracaoValorAsync(string pCliente, string pParametro) {
            this.ConsultaParametroIpConfiguracaoValorAsync(pCliente, pParametro, null);
        }
        
        public void ConsultaParametroIpConfiguracaoValorAsync(string pCliente, string pParametro, object userState) {
            if ((this.ConsultaParametroIpConfiguracaoValorOperationCompleted == null)) {
                this.ConsultaParametroIpConfiguracaoValorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaParametroIpConfiguracaoValorOperationCompleted);
            }
            this.InvokeAsync("ConsultaParametroIpConfiguracaoValor", new object[] {
                        pCliente,
                        pParametro}, this.ConsultaParametroIpConfiguracaoValorOperationCompleted, userState);
        }
        
        private void OnConsultaParametroIpConfiguracaoValorOperationCompleted(object arg) {
            if ((this.ConsultaParametroIpConfiguracaoValorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaParametroIpConfiguracaoValorCompleted(this, new ConsultaParametroIpConfiguracaoValorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaCampoPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConsultaCampoPaciente(string pSessao, int pIdPaciente, string pCampo) {
            object[] results = this.Invoke("ConsultaCampoPaciente", new object[] {
                        pSessao,
                        pIdPaciente,
                        pCampo});
            return ((string)(results[0]));
        }
        
        public void ConsultaCampoPacienteAsync(string pSessao, int pIdPaciente, string pCampo) {
            this.ConsultaCampoPacienteAsync(pSessao, pIdPaciente, pCampo, null);
        }
        
        public void ConsultaCampoPacienteAsync(string pSessao, int pIdPaciente, string pCampo, object userState) {
            if ((this.ConsultaCampoPacienteOperationCompleted == null)) {
                this.ConsultaCampoPacienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultaCampoPacienteOperationCompleted);
            }
            this.InvokeAsync("ConsultaCampoPaciente", new object[] {
                        pSessao,
                        pIdPaciente,
                        pCampo}, this.ConsultaCampoPacienteOperationCompleted, userState);
        }
        
        private void OnConsultaCampoPacienteOperationCompleted(object arg) {
            if ((this.ConsultaCampoPacienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultaCampoPacienteCompleted(this, new ConsultaCampoPacienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
