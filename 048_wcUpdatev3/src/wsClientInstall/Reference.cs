/*
 * Defines the data and event types for the GetConfig call of the ClientInstall web service, shaped
 * for XmlSerializer. A ValreNiaInstall carries proxy settings plus an array of SistemaInstall, and
 * each SistemaInstall carries an array of ClienteInstall, so the configuration forms a two-level
 * tree. Every property only reads or writes its backing field, with no checks or defaults.
 * GetConfigCompletedEventArgs hands the asynchronous result to handlers of the
 * GetConfigCompletedEventHandler delegate and refuses to give it out when the call failed or was
 * cancelled.
 */
namespace wcUpdate.v3.wsClientInstall {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValreNiaInstall {
        
        /// <summary>
        /// The four proxy values are stored exactly as received; nothing here combines them into a
        /// proxy object or validates the address or port.
        /// </summary>
        private string proxyAddressField;
        
        /// <summary>
        /// Because the port is an int, it reads 0 when it was never set.
        /// </summary>
        private int proxyPortField;
        
        private string proxyUserNameField;
        
        private string proxyUserPasswordField;
        
        /// <summary>
        /// Nothing assigns a default array, so Sistemas can be null and callers should check it
        /// before iterating.
        /// </summary>
        private SistemaInstall[] sistemasField;
        
        /// <remarks/>
        public string ProxyAddress {
            get {
                return this.proxyAddressField;
            }
            set {
                this.proxyAddressField = value;
            }
        }
        
        /// <remarks/>
        public int ProxyPort {
            get {
                return this.proxyPortField;
            }
            set {
                this.proxyPortField = value;
            }
        }
        
        /// <remarks/>
        public string ProxyUserName {
            get {
                return this.proxyUserNameField;
            }
            set {
                this.proxyUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProxyUserPassword {
            get {
                return this.proxyUserPasswordField;
            }
            set {
                this.proxyUserPasswordField = value;
            }
        }
        
        /// <remarks/>
        public SistemaInstall[] Sistemas {
            get {
                return this.sistemasField;
            }
            set {
                this.sistemasField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SistemaInstall {
        
        /// <summary>
        /// These are plain strings taken from the XML; a missing element leaves the field null.
        /// </summary>
        private string nomeField;
        
        private string descricaoField;
        
        private string tipoRegistroField;
        
        /// <summary>
        /// Selected travels with the data and starts as false; these types never read or change it
        /// themselves.
        /// </summary>
        private bool selectedField;
        
        /// <summary>
        /// This is the second level of the tree: each system lists its clients, and this array may
        /// also be null.
        /// </summary>
        private ClienteInstall[] clientesField;
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoRegistro {
            get {
                return this.tipoRegistroField;
            }
            set {
                this.tipoRegistroField = value;
            }
        }
        
        /// <remarks/>
        public bool Selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
        
        /// <remarks/>
        public ClienteInstall[] Clientes {
            get {
                return this.clientesField;
            }
            set {
                this.clientesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClienteInstall {
        
        private string nomeField;
        
        private string descricaoField;
        
        /// <summary>
        /// Both URLs are kept as unparsed strings, so a malformed address only surfaces where it is
        /// used.
        /// </summary>
        private string uRLServidorField;
        
        private string uRLUpdateField;
        
        private string nomeSistemaIntegracaoField;
        
        /// <summary>
        /// This is the same default-false flag as on SistemaInstall, held separately for each
        /// client.
        /// </summary>
        private bool selectedField;
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public string URLServidor {
            get {
                return this.uRLServidorField;
            }
            set {
                this.uRLServidorField = value;
            }
        }
        
        /// <remarks/>
        public string URLUpdate {
            get {
                return this.uRLUpdateField;
            }
            set {
                this.uRLUpdateField = value;
            }
        }
        
        /// <remarks/>
        public string NomeSistemaIntegracao {
            get {
                return this.nomeSistemaIntegracaoField;
            }
            set {
                this.nomeSistemaIntegracaoField = value;
            }
        }
        
        /// <remarks/>
        public bool Selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
    }
    
    /// <summary>
    /// Signature for handlers of the GetConfig completion event; the arguments carry either the
    /// result or the failure.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    public delegate void GetConfigCompletedEventHandler(object sender, GetConfigCompletedEventArgs e);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConfigCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of the completed call, with the ValreNiaInstall at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so handlers only receive these arguments; the base class keeps the exception,
        /// the cancelled flag and the user state.
        /// </summary>
        internal GetConfigCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ValreNiaInstall Result {
            get {
                // AsyncCompletedEventArgs throws a TargetInvocationException wrapping Error when
                // the call failed and an InvalidOperationException when it was cancelled, so a
                // handler should test Error and Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // A null first element yields null rather than an exception, because the cast
                // accepts null references.
                return ((ValreNiaInstall)(this.results[0]));
            }
        }
    }
}
