// SOAP client proxy of the Convenio service (generated form), written from its callers with the operations they call.
#pragma warning disable 1591
namespace wcGmcAutorizacao.wsConvenio {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConvenioSoap", Namespace="http://servicos.example/")]
    public partial class Convenio : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each instance takes its endpoint from the application setting read here. Pointing the
        /// proxy at another server means changing that setting, and callers can still overwrite Url
        /// after construction.
        /// </summary>
        public Convenio() {
            this.Url = global::wcGmcAutorizacao.Properties.Settings.Default.wcGmcAutorizacao_wsConvenio_Convenio;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetConveniosAtivos", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosAtivos(string pSessao) {
            // Invoke sends the values in this array as the wrapped, literal body of the call and
            // returns the response's values as an array. The arguments are matched to the method's
            // parameters by position, so the array must follow the parameter order.
            object[] results = this.Invoke("GetConveniosAtivos", new object[] {
                        pSessao});
            // results[0] holds the return value. A null result passes this cast and reaches the
            // caller as null, while any other type throws InvalidCastException.
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetConveniosByStatus", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsConvenioPlano.ConvenioDataTable GetConveniosByStatus(string pSessao, string pStatus) {
            // pStatus goes to the service as text with no check here; the service decides which
            // values it accepts.
            object[] results = this.Invoke("GetConveniosByStatus", new object[] {
                        pSessao,
                        pStatus});
            return ((dsConvenioPlano.ConvenioDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetPlanos", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlanos(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanos", new object[] {
                        pSessao,
                        pIdConvenio});
            // GetPlanos and GetPlanosAtivosEInativos return untyped tables, so callers read their
            // columns by name instead of through a typed row.
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/GetPlanosAtivosEInativos", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlanosAtivosEInativos(string pSessao, int pIdConvenio) {
            object[] results = this.Invoke("GetPlanosAtivosEInativos", new object[] {
                        pSessao,
                        pIdConvenio});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// The operation name must stay exactly as written in both the SOAP action and the Invoke
        /// call, because both have to match the name the service publishes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.example/BuscaUtilizaMesmaGuiaPorCateogira", RequestNamespace="http://servicos.example/", ResponseNamespace="http://servicos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizaMesmaGuiaPorCateogira(string sessao, int idCategoria) {
            object[] results = this.Invoke("BuscaUtilizaMesmaGuiaPorCateogira", new object[] {
                        sessao,
                        idCategoria});
            // A null string in the response is returned as null; there is no conversion here.
            return ((string)(results[0]));
        }
    }
}
