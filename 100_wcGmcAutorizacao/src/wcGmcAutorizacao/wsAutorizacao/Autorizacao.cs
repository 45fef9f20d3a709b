// SOAP client proxy of the Autorizacao service (generated form), written from its callers with the operations they call.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsAutorizacao {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AutorizacaoSoap", Namespace="http://servicos.example/")]
    public partial class Autorizacao : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Reads the URL once, when the proxy is created. A later change in Settings does not reach
        /// an existing proxy, but setting Url on the proxy itself does.
        /// </summary>
        public Autorizacao() {
            this.Url = global::wcGmcAutorizacao.Properties.Settings.Default.wcGmcAutorizacao_wsAutorizacao_Autorizacao;
        }

        /// <summary>
        /// Every method follows one pattern. Invoke looks up this method by the name given, so that
        /// name must equal the method's own name. It sends the array as a document/literal SOAP
        /// request wrapped in an element named after the operation, with the array order matching
        /// the parameter order. results[0] holds the return value. A fault from the server surfaces
        /// as SoapException, and a transport failure as WebException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaPaciente", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsAutorizacao.AutorizacaoDataTable ConsultaPaciente(string pSessao, int pIdPaciente) {
            // The session string always goes first and is passed through unchanged.
            object[] results = this.Invoke("ConsultaPaciente", new object[] {
                        pSessao,
                        pIdPaciente});
            return ((dsAutorizacao.AutorizacaoDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/Consulta", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsAutorizacao.AutorizacaoDataTable Consulta(string pSessao, int pIdAutorizacao) {
            object[] results = this.Invoke("Consulta", new object[] {
                        pSessao,
                        pIdAutorizacao});
            return ((dsAutorizacao.AutorizacaoDataTable)(results[0]));
        }

        /// <summary>
        /// Returns an untyped DataTable whose columns are whatever the server sends, so callers
        /// must read them by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/BuscaIdPlanoByNome", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BuscaIdPlanoByNome(string pSessao, string pPlano, int pIdConvenio) {
            object[] results = this.Invoke("BuscaIdPlanoByNome", new object[] {
                        pSessao,
                        pPlano,
                        pIdConvenio});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Also untyped: the result's schema is decided by the server for the given pIndicador.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaIpIndicador", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ConsultaIpIndicador(string pSessao, string pIndicador) {
            object[] results = this.Invoke("ConsultaIpIndicador", new object[] {
                        pSessao,
                        pIndicador});
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ConsultaAgendaExame", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsAutorizacao.AgendaExameDataTable ConsultaAgendaExame(string pSessao, int pIdAutorizacao) {
            object[] results = this.Invoke("ConsultaAgendaExame", new object[] {
                        pSessao,
                        pIdAutorizacao});
            return ((dsAutorizacao.AgendaExameDataTable)(results[0]));
        }

        /// <summary>
        /// Sends the whole table, rows included, in a single request. The int returned is whatever
        /// the server computes; this method does not interpret it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/Update", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Update(string pSessao, dsAutorizacao.AutorizacaoDataTable pDataTable) {
            object[] results = this.Invoke("Update", new object[] {
                        pSessao,
                        pDataTable});
            return ((int)(results[0]));
        }

        /// <summary>
        /// Both ids are ints, so passing them in swapped order compiles and is sent without any
        /// error here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/AlteraPlanoTodasAgendas", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AlteraPlanoTodasAgendas(string pSessao, int pIdPlano, int pIdAutorizacao) {
            object[] results = this.Invoke("AlteraPlanoTodasAgendas", new object[] {
                        pSessao,
                        pIdPlano,
                        pIdAutorizacao});
            return ((int)(results[0]));
        }

        /// <summary>
        /// Takes the same arguments as Delete and returns an int decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/CheckVinculosAutorizacao", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckVinculosAutorizacao(string pSessao, int pIdAutorizacao) {
            object[] results = this.Invoke("CheckVinculosAutorizacao", new object[] {
                        pSessao,
                        pIdAutorizacao});
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/Delete", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Delete(string pSessao, int pIdAutorizacao) {
            object[] results = this.Invoke("Delete", new object[] {
                        pSessao,
                        pIdAutorizacao});
            return ((int)(results[0]));
        }

        /// <summary>
        /// The plan id comes before the convenio id here, while in BuscaIdPlanoByNome the convenio
        /// id comes last after the plan name. Swapping the two int arguments compiles and is sent
        /// without error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/ProcedurePrecoExame", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsAutorizacao.CalcularPrecoExameDataTable ProcedurePrecoExame(string pSessao, int pIdPlano, int pIdConvenio) {
            object[] results = this.Invoke("ProcedurePrecoExame", new object[] {
                        pSessao,
                        pIdPlano,
                        pIdConvenio});
            return ((dsAutorizacao.CalcularPrecoExameDataTable)(results[0]));
        }
    }
}
