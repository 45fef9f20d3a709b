// SOAP client proxy of the Clinica service (generated form), written from its caller (frmNovaNota) with the operation it calls.
#pragma warning disable 1591
namespace wcGmcNotaFiscal.Clinica {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClinicaSoap", Namespace="http://valrenia.com.br/")]
    public partial class Clinica : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The endpoint comes from application settings, so changing the configured address
        /// redirects every Clinica instance created afterward.
        /// </summary>
        public Clinica() {
            this.Url = global::wcGmcNotaFiscal.Properties.Settings.Default.wcGmcNotaFiscal_Clinica_Clinica;
        }

        /// <summary>
        /// Document/literal wrapped style: the request is one element whose children are the
        /// parameters, in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetEmiteNFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmiteNFiscal(string pSessao, int pIdPortador) {
            // Invoke blocks until the response arrives and throws SoapException when the service
            // answers with a SOAP fault.
            object[] results = this.Invoke("GetEmiteNFiscal", new object[] {
                        pSessao,
                        pIdPortador});
            // The single return value is cast to string, so a nil return yields null.
            return ((string)(results[0]));
        }
    }
}
