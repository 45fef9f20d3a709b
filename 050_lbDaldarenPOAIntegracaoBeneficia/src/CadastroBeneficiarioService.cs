// Generated proxy types of the beneficiary service that the proxy in Validar.cs names and these sources
// does not hold: the update's input and output, and the completed-event types of the three operations.
namespace lbDaldarenPOAIntegracaoBeneficiarios.wsDaldarenPOA
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class AtualizarBeneficiarioInput
    {

        private string sistemaRequisitanteField;

        private string atendenteField;

        private string codigoCarteiraField;

        private string nomeBeneficiarioField;

        private string cpfField;

        private string nrRgField;

        private string orgaoEmissorRGField;

        private string uFOrgaoRGField;

        private string paisRGField;

        private string sexoField;

        private string dataNascimentoField;

        private string nomeMaeField;

        private string cepField;

        private string codigoCidadeField;

        private string descricaoCidadeField;

        private string ufField;

        private string bairroField;

        private string logradouroField;

        private string numeroField;

        private string complementoField;

        private string telefone1Field;

        private string telefone2Field;

        private string emailField;

        /// <remarks/>
        public string sistemaRequisitante
        {
            get
            {
                return this.sistemaRequisitanteField;
            }
            set
            {
                this.sistemaRequisitanteField = value;
            }
        }

        /// <remarks/>
        public string atendente
        {
            get
            {
                return this.atendenteField;
            }
            set
            {
                this.atendenteField = value;
            }
        }

        /// <remarks/>
        public string codigoCarteira
        {
            get
            {
                return this.codigoCarteiraField;
            }
            set
            {
                this.codigoCarteiraField = value;
            }
        }

        /// <remarks/>
        public string nomeBeneficiario
        {
            get
            {
                return this.nomeBeneficiarioField;
            }
            set
            {
                this.nomeBeneficiarioField = value;
            }
        }

        /// <remarks/>
        public string cpf
        {
            get
            {
                return this.cpfField;
            }
            set
            {
                this.cpfField = value;
            }
        }

        /// <remarks/>
        public string nrRg
        {
            get
            {
                return this.nrRgField;
            }
            set
            {
                this.nrRgField = value;
            }
        }

        /// <remarks/>
        public string orgaoEmissorRG
        {
            get
            {
                return this.orgaoEmissorRGField;
            }
            set
            {
                this.orgaoEmissorRGField = value;
            }
        }

        /// <remarks/>
        public string uFOrgaoRG
        {
            get
            {
                return this.uFOrgaoRGField;
            }
            set
            {
                this.uFOrgaoRGField = value;
            }
        }

        /// <remarks/>
        public string paisRG
        {
            get
            {
                return this.paisRGField;
            }
            set
            {
                this.paisRGField = value;
            }
        }

        /// <remarks/>
        public string sexo
        {
            get
            {
                return this.sexoField;
            }
            set
            {
                this.sexoField = value;
            }
        }

        /// <remarks/>
        public string dataNascimento
        {
            get
            {
                return this.dataNascimentoField;
            }
            set
            {
                this.dataNascimentoField = value;
            }
        }

        /// <remarks/>
        public string nomeMae
        {
            get
            {
                return this.nomeMaeField;
            }
            set
            {
                this.nomeMaeField = value;
            }
        }

        /// <remarks/>
        public string cep
        {
            get
            {
                return this.cepField;
            }
            set
            {
                this.cepField = value;
            }
        }

        /// <remarks/>
        public string codigoCidade
        {
            get
            {
                return this.codigoCidadeField;
            }
            set
            {
                this.codigoCidadeField = value;
            }
        }

        /// <remarks/>
        public string descricaoCidade
        {
            get
            {
                return this.descricaoCidadeField;
            }
            set
            {
                this.descricaoCidadeField = value;
            }
        }

        /// <remarks/>
        public string uf
        {
            get
            {
                return this.ufField;
            }
            set
            {
                this.ufField = value;
            }
        }

        /// <remarks/>
        public string bairro
        {
            get
            {
                return this.bairroField;
            }
            set
            {
                this.bairroField = value;
            }
        }

        /// <remarks/>
        public string logradouro
        {
            get
            {
                return this.logradouroField;
            }
            set
            {
                this.logradouroField = value;
            }
        }

        /// <remarks/>
        public string numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        /// <remarks/>
        public string complemento
        {
            get
            {
                return this.complementoField;
            }
            set
            {
                this.complementoField = value;
            }
        }

        /// <remarks/>
        public string telefone1
        {
            get
            {
                return this.telefone1Field;
            }
            set
            {
                this.telefone1Field = value;
            }
        }

        /// <remarks/>
        public string telefone2
        {
            get
            {
                return this.telefone2Field;
            }
            set
            {
                this.telefone2Field = value;
            }
        }

        /// <remarks/>
        public string email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class AtualizarBeneficiarioOutput
    {

        private string resultadoField;

        private string mensagemField;

        /// <remarks/>
        public string resultado
        {
            get
            {
                return this.resultadoField;
            }
            set
            {
                this.resultadoField = value;
            }
        }

        /// <remarks/>
        public string mensagem
        {
            get
            {
                return this.mensagemField;
            }
            set
            {
                this.mensagemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void PesquisarBeneficiarioCompletedEventHandler(object sender, PesquisarBeneficiarioCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PesquisarBeneficiarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal PesquisarBeneficiarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public PesquisarBeneficiarioOutput Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((PesquisarBeneficiarioOutput)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ValidarCadastroBeneficiarioCompletedEventHandler(object sender, ValidarCadastroBeneficiarioCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidarCadastroBeneficiarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal ValidarCadastroBeneficiarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ValidarCadastroBeneficiarioOutput Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ValidarCadastroBeneficiarioOutput)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void AtualizarBeneficiarioCompletedEventHandler(object sender, AtualizarBeneficiarioCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AtualizarBeneficiarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal AtualizarBeneficiarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public AtualizarBeneficiarioOutput Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AtualizarBeneficiarioOutput)(this.results[0]));
            }
        }
    }
}
