// SOAP client proxy of the Paciente service (generated form), written from its callers with the operations they call.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsPaciente {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PacienteSoap", Namespace="http://servicos.example/")]
    public partial class Paciente : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public Paciente() {
            // The endpoint comes from the application setting read here, as in the Convenio proxy.
            this.Url = global::wcGmcAutorizacao.Properties.Settings.Default.wcGmcAutorizacao_wsPaciente_Paciente;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPlanoPadrao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaPlanoPadrao(string pSessao, int pIdPaciente) {
            // The argument array is matched to the method's parameters by position and sent as the
            // wrapped body of the ConsultaPlanoPadrao call.
            object[] results = this.Invoke("ConsultaPlanoPadrao", new object[] {
                        pSessao,
                        pIdPaciente});
            // The response's first value is cast to the typed table; a null value passes through
            // to the caller as null.
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaDadosPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaDadosPacienteConvenio(string pSessao, int pIdPaciente, int pIdConvenio) {
            // Same shape as ConsultaPlanoPadrao with the convenio id added; the three values are
            // sent in parameter order.
            object[] results = this.Invoke("ConsultaDadosPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente,
                        pIdConvenio});
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DTO ConsultaPacienteConvenio(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteConvenio", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((DTO)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPacienteConvenioPadrao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsPaciente.PacienteConvenioDataTable ConsultaPacienteConvenioPadrao(string pSessao, int pIdPaciente) {
            object[] results = this.Invoke("ConsultaPacienteConvenioPadrao", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((dsPaciente.PacienteConvenioDataTable)(results[0]));
        }

        /// <summary>
        /// Parameters marked IsNullable=true are sent as nil elements when null instead of being
        /// left out. This signature ends with pIdPaciente and pIdConvenio, while
        /// InsertPacienteConvenio puts them right after the session. Callers must follow each
        /// signature separately and not reuse one call's argument order for the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/UpdatePacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePacienteConvenio(string pSessao, string pMatricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> pValidade, string pPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> idPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> idCategoriaPlano, int pIdPaciente, int pIdConvenio) {
            // The array repeats the signature order exactly. A value moved in this array would be
            // sent under another parameter's element.
            object[] results = this.Invoke("UpdatePacienteConvenio", new object[] {
                        pSessao,
                        pMatricula,
                        pValidade,
                        pPlano,
                        idPlano,
                        idCategoriaPlano,
                        pIdPaciente,
                        pIdConvenio});
            // The int result is unboxed, so a null first value throws NullReferenceException
            // instead of returning 0.
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/InsertPacienteConvenio", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPacienteConvenio(string pSessao, int pIdPaciente, int pIdConvenio, string pMatricula, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> pValidade, string pPlano, string pPadrao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> IdPlano, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<short> IdCategoria) {
            // Nine values are sent in signature order. The nullable ids IdPlano and IdCategoria go
            // as nil elements when they have no value.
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
            // The result is unboxed the same way as UpdatePacienteConvenio's, so a null value
            // throws rather than giving 0.
            return ((int)(results[0]));
        }
    }
}
