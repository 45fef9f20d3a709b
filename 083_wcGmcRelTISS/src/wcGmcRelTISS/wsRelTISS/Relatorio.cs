// Proxy SOAP do serviço Relatorio (o mesmo serviço do proxy de 010) com as operações das guias TISS que RelatorioTISS chama,
// na forma dos proxies gerados do projeto.
namespace wcGmcRelTISS.wsRelTISS {
    using System.Data;

    /// <summary>
    /// Proxy SOAP do serviço Relatorio: dados das guias TISS SP/SADT e de outras despesas.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RelatorioSoap", Namespace="http://valrenia.com.br/")]
    public partial class Relatorio : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public Relatorio() {
            this.Url = "http://localhost/Relatorio.asmx";
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelTissSpSadt", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetRelTissSpSadt(string pSessao, int pIdAutorizacao, bool pAssociarProfissionalExecutante, out System.Data.DataTable dtDadosGuia, out System.Data.DataTable dtDadosProcedimentos, out System.Data.DataTable dtDadosMaterialMedicamento, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LogotipoConvenio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<double> totalMaterial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<double> totalMedicamento) {
            object[] results = this.Invoke("GetRelTissSpSadt", new object[] {
                        pSessao,
                        pIdAutorizacao,
                        pAssociarProfissionalExecutante});
            dtDadosGuia = ((System.Data.DataTable)(results[0]));
            dtDadosProcedimentos = ((System.Data.DataTable)(results[1]));
            dtDadosMaterialMedicamento = ((System.Data.DataTable)(results[2]));
            LogotipoConvenio = ((byte[])(results[3]));
            totalMaterial = ((System.Nullable<double>)(results[4]));
            totalMedicamento = ((System.Nullable<double>)(results[5]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelTissSpSadtGeral", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetRelTissSpSadtGeral(string pSessao, int pIdAutorizacao, int pIdAgenda, out System.Data.DataTable dtDadosGuia, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LogotipoConvenio) {
            object[] results = this.Invoke("GetRelTissSpSadtGeral", new object[] {
                        pSessao,
                        pIdAutorizacao,
                        pIdAgenda});
            dtDadosGuia = ((System.Data.DataTable)(results[0]));
            LogotipoConvenio = ((byte[])(results[1]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://valrenia.com.br/GetRelTissOutrasDespesas", RequestNamespace="http://valrenia.com.br/", ResponseNamespace="http://valrenia.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetRelTissOutrasDespesas(string pSessao, int pIdAutorizacao, out System.Data.DataTable dt, out System.Data.DataTable dtDadosOutrasDespesas, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LogotipoConvenio) {
            object[] results = this.Invoke("GetRelTissOutrasDespesas", new object[] {
                        pSessao,
                        pIdAutorizacao});
            dt = ((System.Data.DataTable)(results[1]));
            dtDadosOutrasDespesas = ((System.Data.DataTable)(results[2]));
            LogotipoConvenio = ((byte[])(results[3]));
            return ((bool)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelatoriosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelatoriosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelCaixaDiarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelCaixaDiarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelCaixaDiario2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelCaixaDiario2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelTissSpSadtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelTissSpSadtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable dtDadosGuia {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelTissOutrasDespesasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelTissOutrasDespesasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result {
            get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public partial class GetRelTissSpSadtGeralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelTissSpSadtGeralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable dtDadosGuia {
            get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); }
        }
    }
}
