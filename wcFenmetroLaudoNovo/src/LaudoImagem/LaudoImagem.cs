namespace wcFenmetroLaudoNovo.LaudoImagem {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <summary>
    /// Proxy SOAP do serviço LaudoImagem: as imagens capturadas ainda sem laudo e a sua associação ao laudo de um horário.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LaudoImagemSoap", Namespace="http://services.example/")]
    public partial class LaudoImagem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public LaudoImagem() {
            this.Url = global::wcFenmetroLaudoNovo.Properties.Settings.Default.wcFenmetroLaudoNovo_LaudoImagem_LaudoImagem;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ImagensTemp", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImagemDoLaudo[] ImagensTemp(string pSessao) {
            object[] results = this.Invoke("ImagensTemp", new object[] {
                        pSessao});
            return ((ImagemDoLaudo[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ConsultaImagensTemp", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ConsultaImagensTemp(string pSessao) {
            object[] results = this.Invoke("ConsultaImagensTemp", new object[] {
                        pSessao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/TrocaTabelaLaudoImagem", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TrocaTabelaLaudoImagem(string pSessao, int pIdLimagem, int pIdAgenda, int pIdPathIDC, int pIdPathLocal, string pNomeArquivo, ref string pMensagemErro) {
            object[] results = this.Invoke("TrocaTabelaLaudoImagem", new object[] {
                        pSessao,
                        pIdLimagem,
                        pIdAgenda,
                        pIdPathIDC,
                        pIdPathLocal,
                        pNomeArquivo,
                        pMensagemErro});
            pMensagemErro = ((string)(results[1]));
            return ((bool)(results[0]));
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
    
    /// <summary>
    /// A imagem de um laudo como o serviço a devolve: o identificador e os bytes do arquivo.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.example/")]
    public partial class ImagemDoLaudo {
        
        private int idImagemField;
        
        private byte[] imagemField;
        
        public int IdImagem {
            get {
                return this.idImagemField;
            }
            set {
                this.idImagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Imagem {
            get {
                return this.imagemField;
            }
            set {
                this.imagemField = value;
            }
        }
    }
}
