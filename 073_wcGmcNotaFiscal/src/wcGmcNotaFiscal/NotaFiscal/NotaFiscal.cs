// SOAP client proxy of the NotaFiscal service (generated form), written from its callers (frmManutencao, frmNovaNota,
// frmImprimir, frmCancelarNF, NotaFiscalUtils) with the operations they call.
#pragma warning disable 1591
namespace wcGmcNotaFiscal.NotaFiscal {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NotaFiscalSoap", Namespace="http://valrenia.com.br/")]
    public partial class NotaFiscal : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each instance reads its endpoint from the application settings when it is constructed.
        /// Setting Url afterwards redirects only that instance, and the other protocol settings
        /// keep their SoapHttpClientProtocol defaults.
        /// </summary>
        public NotaFiscal() {
            this.Url = global::wcGmcNotaFiscal.Properties.Settings.Default.wcGmcNotaFiscal_NotaFiscal_NotaFiscal;
        }

        /// <summary>
        /// The binding is document/literal, wrapped. The request body is one element named after
        /// the operation, and its children are named after the parameters, so renaming a parameter
        /// such as pSessao changes the message that is sent, not just the C# signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/VerificaPermissaoEdicaoNumeroNF", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaPermissaoEdicaoNumeroNF(string pSessao) {
            // Invoke matches the array to this method's parameters by position, so the array must
            // list them in signature order. The call blocks until the response arrives and throws
            // SoapException when the service answers with a fault.
            object[] results = this.Invoke("VerificaPermissaoEdicaoNumeroNF", new object[] {
                        pSessao});
            // The return value comes first in results, already deserialized to the method's return
            // type, so this cast only unboxes it.
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetNotasGeradas", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNotasGeradas(string pSessao, int pIdClinica) {
            // Every operation of this proxy sends pSessao first, then the operation's own
            // arguments. GetNotasGeradas and GetProximoNumero both send the clinic id after it and
            // read back a single int.
            object[] results = this.Invoke("GetNotasGeradas", new object[] {
                        pSessao,
                        pIdClinica});
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetSituacoesNotaFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaFiscal.NotaFiscalIpIndicadorDataTable GetSituacoesNotaFiscal(string pSessao) {
            object[] results = this.Invoke("GetSituacoesNotaFiscal", new object[] {
                        pSessao});
            return ((dsNotaFiscal.NotaFiscalIpIndicadorDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetClinicas", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaFiscal.ClinicaJoinPortadorDataTable GetClinicas(string pSessao) {
            object[] results = this.Invoke("GetClinicas", new object[] {
                        pSessao});
            return ((dsNotaFiscal.ClinicaJoinPortadorDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetNotasFiscais", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaFiscal.NotaFiscalDataTable GetNotasFiscais(string pSessao, System.DateTime pDataInicio, System.DateTime pDataFim, int pIdClinica, char[] pSituacao, bool pPeriodoPorEmissao) {
            // pSituacao is sent as an array of char values, and pDataInicio and pDataFim are
            // serialized as XML dateTime values. The result is a typed NotaFiscalDataTable
            // deserialized on its own, outside any dsNotaFiscal.
            object[] results = this.Invoke("GetNotasFiscais", new object[] {
                        pSessao,
                        pDataInicio,
                        pDataFim,
                        pIdClinica,
                        pSituacao,
                        pPeriodoPorEmissao});
            return ((dsNotaFiscal.NotaFiscalDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetItensNotaFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsNotaFiscal.NotaFiscalItemDataTable GetItensNotaFiscal(string pSessao, int pIdNFiscal) {
            // The items come back as a standalone NotaFiscalItemDataTable; reading Valor through
            // NotaFiscalItemRow converts each stored double to decimal.
            object[] results = this.Invoke("GetItensNotaFiscal", new object[] {
                        pSessao,
                        pIdNFiscal});
            return ((dsNotaFiscal.NotaFiscalItemDataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/UpdateSituacao", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSituacao(string pSessao, int pIdNFiscal, string pSituacao) {
            // UpdateSituacao, CancelarNF and CancelarNFSe return void and read nothing from the
            // response, so success means only that Invoke threw no exception.
            this.Invoke("UpdateSituacao", new object[] {
                        pSessao,
                        pIdNFiscal,
                        pSituacao});
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/NotaFiscalCompleto", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet NotaFiscalCompleto(string pSessao, int pIdNFiscal) {
            // NotaFiscalCompleto returns an untyped DataSet. Its tables and columns are reached by
            // name and have none of the typed accessors or null handling of dsNotaFiscal.
            object[] results = this.Invoke("NotaFiscalCompleto", new object[] {
                        pSessao,
                        pIdNFiscal});
            return ((System.Data.DataSet)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetProximoNumero", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProximoNumero(string pSessao, int pIdClinica) {
            object[] results = this.Invoke("GetProximoNumero", new object[] {
                        pSessao,
                        pIdClinica});
            return ((int)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GravarNotaFiscal", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravarNotaFiscal(string pSessao, ref dsNotaFiscal pDsNotaFiscal) {
            // The whole dsNotaFiscal is sent, including rows whose IdNFiscal or IdNFItem still
            // hold the negative numbers the DataSet assigns locally, and a DataSet is expected
            // back in the response.
            object[] results = this.Invoke("GravarNotaFiscal", new object[] {
                        pSessao,
                        pDsNotaFiscal});
            // Through ref, the returned DataSet replaces the caller's reference. Rows or tables
            // taken from the old instance before the call are not part of pDsNotaFiscal afterwards
            // and must be read again from it.
            pDsNotaFiscal = ((dsNotaFiscal)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/CancelarNF", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelarNF(string pSessao, int pIdNFiscal, string pMotivo, string pStDistribuido) {
            // pMotivo and pStDistribuido are passed through as strings; the proxy checks neither.
            this.Invoke("CancelarNF", new object[] {
                        pSessao,
                        pIdNFiscal,
                        pMotivo,
                        pStDistribuido});
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/CancelarNFSe", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelarNFSe(string pSessao, int pIdNFiscal, string pMotivo, string pStDistribuido, string pXml) {
            // CancelarNFSe sends the same four arguments as CancelarNF, in the same order, and
            // adds pXml last as a plain string.
            this.Invoke("CancelarNFSe", new object[] {
                        pSessao,
                        pIdNFiscal,
                        pMotivo,
                        pStDistribuido,
                        pXml});
        }
    }
}
