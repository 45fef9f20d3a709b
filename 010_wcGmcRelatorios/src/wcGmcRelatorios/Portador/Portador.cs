namespace wcGmcRelatorios.Portador {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;


    /// <summary>
    /// Proxy SOAP do serviço Portador: clínicas, convênios e profissionais dos filtros de relatório.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PortadorSoap", Namespace="http://vendor.example/")]
    public partial class Portador : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private bool useDefaultCredentialsSetExplicitly;

        public Portador() {
            this.Url = global::wcGmcRelatorios.Properties.Settings.Default.wcGmcRelatorios_Portador_Portador;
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetClinicaByIdEmpresa", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataTable GetClinicaByIdEmpresa(string pSessao, int pIdEmpresa) {
            object[] results = this.Invoke("GetClinicaByIdEmpresa", new object[] {
                        pSessao,
                        pIdEmpresa});
            return ((DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetConvenioJoinPortador", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPortador.ConvenioExtDataTable GetConvenioJoinPortador(string pSessao) {
            object[] results = this.Invoke("GetConvenioJoinPortador", new object[] {
                        pSessao});
            return ((dsPortador.ConvenioExtDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetProfissionalByIdUsuario", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataTable GetProfissionalByIdUsuario(string pSessao, short pIdUsuario) {
            object[] results = this.Invoke("GetProfissionalByIdUsuario", new object[] {
                        pSessao,
                        pIdUsuario});
            return ((DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/RelProducaoGetProfissionaisAndConvenios", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet RelProducaoGetProfissionaisAndConvenios(string pSessao, string pStatusProfissional, string pStatusConvenio, bool pMostrarPlanos) {
            object[] results = this.Invoke("RelProducaoGetProfissionaisAndConvenios", new object[] {
                        pSessao,
                        pStatusProfissional,
                        pStatusConvenio,
                        pMostrarPlanos});
            return ((DataSet)(results[0]));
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
