// Proxy SOAP do serviço RelTISS (dados da guia SP/SADT e logotipo do convênio), escrito a partir de BridgeTISS,
// na forma dos proxies gerados do projeto.
namespace wcGmoRelTISS.wsRelTISS {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Proxy SOAP do serviço RelTISS.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RelTISSSoap", Namespace="http://valrenia.com.br/")]
    public partial class RelTISS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public RelTISS() {
            this.Url = global::wcGmoRelTISS.Properties.Settings.Default.wcGmoRelTISS_RelTISS_RelTISS;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/DadosGerais", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DadosGerais(string pSessao, int pIdAutorizacao) {
            object[] results = this.Invoke("DadosGerais", new object[] {
                        pSessao,
                        pIdAutorizacao});
            return ((System.Data.DataTable)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/LogotipoConvenio", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] LogotipoConvenio(string pSessao, string pRegistroAnsConvenio) {
            object[] results = this.Invoke("LogotipoConvenio", new object[] {
                        pSessao,
                        pRegistroAnsConvenio});
            return ((byte[])(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class DadosGeraisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DadosGeraisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class DatasProcedimentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DatasProcedimentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class LogotipoConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogotipoConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result {
            get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class ProcedimentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcedimentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }
}
