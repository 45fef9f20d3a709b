namespace wcGmoUserControls.Paciente {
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
    public partial class Paciente : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Paciente() {
            this.Url = global::wcGmoUserControls.Properties.Settings.Default.wcGmoUserControls_Paciente_Paciente;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteDetalhe", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPacienteDetalhe(string pSessao, string pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteDetalhe", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((DTO)(results[0]));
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/IdadeAnoMesDia", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IdadeAnoMesDia(System.DateTime pDataNascimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> pIdade, out string pIdadeUnidade) {
            object[] results = this.Invoke("IdadeAnoMesDia", new object[] {
                        pDataNascimento});
            pIdade = ((System.Nullable<int>)(results[0]));
            pIdadeUnidade = ((string)(results[1]));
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
