using System;

using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;



namespace lbDaldarenPOAIntegracaoBeneficiarios
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Validar
    {
        private wsDaldarenPOA.ValidarCadastroBeneficiarioOutput cOutput = default(wsDaldarenPOA.ValidarCadastroBeneficiarioOutput);
        private int cIndex = 0;

        private string lBeneficiario_CodigoCarteira;

        private string lBeneficiario_Nome;

        private string lBeneficiario_CPF;
        private string lBeneficiario_RG;
        private string lBeneficiario_OrgaoEmissorRG;
        private string lBeneficiario_UFOrgaoRG;
        private string lBeneficiario_PaisRG;
        private string lBeneficiario_Sexo;
        private string lBeneficiario_DataNascimentoDDMMYYYYBarras;
        private string lBeneficiario_NomeMae;
        private string lBeneficiario_CEP;
        private string lBeneficiario_CodigoCidade;
        private string lBeneficiario_DescricaoCidade;
        private string lBeneficiario_UF;
        private string lBeneficiario_Bairro;
        private string lBeneficiario_Logradouro;
        private string lBeneficiario_Numero;
        private string lBeneficiario_Complemento;
        private string lBeneficiario_Telefone1;
        private string lBeneficiario_Telefone2;
        private string lBeneficiario_EMail;

        public string Beneficiario_CodigoCarteira { set { this.lBeneficiario_CodigoCarteira = value; } }

        public string Beneficiario_Nome { set { this.lBeneficiario_Nome = value; } }

        public string Beneficiario_CPF { set { this.lBeneficiario_CPF = value; } }
        public string Beneficiario_RG { set { this.lBeneficiario_RG = value; } }
        public string Beneficiario_OrgaoEmissorRG { set { this.lBeneficiario_OrgaoEmissorRG = value; } }
        public string Beneficiario_UFOrgaoRG { set { this.lBeneficiario_UFOrgaoRG = value; } }
        public string Beneficiario_PaisRG { set { this.lBeneficiario_PaisRG = value; } }
        public string Beneficiario_Sexo { set { this.lBeneficiario_Sexo = value; } }
        public string Beneficiario_DataNascimentoDDMMYYYYBarras { set { this.lBeneficiario_DataNascimentoDDMMYYYYBarras = value; } }
        public string Beneficiario_NomeMae { set { this.lBeneficiario_NomeMae = value; } }
        public string Beneficiario_CEP { set { this.lBeneficiario_CEP = value; } }
        public string Beneficiario_CodigoCidade { set { this.lBeneficiario_CodigoCidade = value; } }
        public string Beneficiario_DescricaoCidade { set { this.lBeneficiario_DescricaoCidade = value; } }
        public string Beneficiario_UF { set { this.lBeneficiario_UF = value; } }
        public string Beneficiario_Bairro { set { this.lBeneficiario_Bairro = value; } }
        public string Beneficiario_Logradouro { set { this.lBeneficiario_Logradouro = value; } }
        public string Beneficiario_Numero { set { this.lBeneficiario_Numero = value; } }
        public string Beneficiario_Complemento { set { this.lBeneficiario_Complemento = value; } }
        public string Beneficiario_Telefone1 { set { this.lBeneficiario_Telefone1 = value; } }
        public string Beneficiario_Telefone2 { set { this.lBeneficiario_Telefone2 = value; } }
        public string Beneficiario_EMail { set { this.lBeneficiario_EMail = value; } }

        private string cWebServiceAddress = String.Empty;
        public string WebServiceAddress { get { return this.cWebServiceAddress; } set { this.cWebServiceAddress = value; } }
        public bool ValidaCadastroBeneficiario2(string pSistemaRequisitante, ref string pMensagemRetorno)
        {
            return ValidaCadastroBeneficiario(this.lBeneficiario_CodigoCarteira, this.lBeneficiario_Nome, this.lBeneficiario_CPF, this.lBeneficiario_RG, this.lBeneficiario_OrgaoEmissorRG, this.lBeneficiario_UFOrgaoRG, this.lBeneficiario_PaisRG, this.lBeneficiario_Sexo, this.lBeneficiario_DataNascimentoDDMMYYYYBarras, this.lBeneficiario_NomeMae, this.lBeneficiario_CEP, this.lBeneficiario_CodigoCidade, this.lBeneficiario_DescricaoCidade, this.lBeneficiario_UF, this.lBeneficiario_Bairro, this.lBeneficiario_Logradouro, this.lBeneficiario_Numero, this.lBeneficiario_Complemento, this.lBeneficiario_Telefone1, this.lBeneficiario_Telefone2, this.lBeneficiario_EMail, pSistemaRequisitante, ref pMensagemRetorno);
        }
        public bool ValidaCadastroBeneficiario(string pCodigoCarteira, string pNome, string pCPF, string pRG, string pOrgaoEmissorRG, string pUFOrgaoRG, string pPaisRG, string pSexo, string pDataNascimentoDDMMYYYYBarras, string pNomeMae, string pCEP, string pCodigoCidade, string pDescricaoCidade, string pUF, string pBairro, string pLogradouro, string pNumero, string pComplemento, string pTelefone1, string pTelefone2, string pEMail, string pSistemaRequisitante, ref string pMensagemRetorno)
        {
            
			cOutput = new wsDaldarenPOA.ValidarCadastroBeneficiarioOutput();
			cOutput.statusCadastro = "0";
			
			return true;
        }
        public bool OutputIsNull()
        {
            return cOutput == null;
        }
        public bool Output_IsCadastroOK()
        {
            return (cOutput.statusCadastro == "0");
        }
        public int Output_QuantidadeCampos()
        {
            return cOutput.listaDeCampos == null ? 0 : cOutput.listaDeCampos.Length;
        }
        public void Output_MoveNext()
        {
            if (cIndex < Output_QuantidadeCampos()) cIndex++;
        }
        public void Output_MovePrevious()
        {
            if (cIndex > 0) cIndex--;
        }
        public void Output_MoveFirst()
        {
            cIndex = 0;
        }
        public bool Output_EOF()
        {
            return (cIndex >= Output_QuantidadeCampos());
        }
        public int Output_Index { get { return cIndex; } set { if (value >= 0 && value < Output_QuantidadeCampos()) cIndex = value; } }
        public string Campo_Nome()
        {
            return cOutput.listaDeCampos[cIndex].nomeCampo.Trim();
        }
        public string Campo_Valor()
        {
            return cOutput.listaDeCampos[cIndex].valor.Trim();
        }
        public bool Campo_IsOK()
        {
            return cOutput.listaDeCampos[cIndex].status.Trim() == "0";
        }
        public string Campo_Mensagem()
        {
            return cOutput.listaDeCampos[cIndex].mensagem.Trim();
        }
    }

}


namespace lbDaldarenPOAIntegracaoBeneficiarios.wsDaldarenPOA
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class PesquisarBeneficiarioInput
    {

        private string codigoCarteiraField;

        private string nomeField;

        private string rgField;

        private string cpfField;

        private string dataNascimentoField;

        private string biometriaField;

        private string intercambioField;

        private string sistemaRequisitanteField;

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
        public string nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        /// <remarks/>
        public string rg
        {
            get
            {
                return this.rgField;
            }
            set
            {
                this.rgField = value;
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
        public string biometria
        {
            get
            {
                return this.biometriaField;
            }
            set
            {
                this.biometriaField = value;
            }
        }

        /// <remarks/>
        public string intercambio
        {
            get
            {
                return this.intercambioField;
            }
            set
            {
                this.intercambioField = value;
            }
        }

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class PesquisarBeneficiarioOutput
    {

        private string resultadoField;

        private string mensagemField;

        private string quantidadeBeneficiariosField;

        private PesquisarBeneficiarioOutputBeneficiario[] listaBeneficiariosField;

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

        /// <remarks/>
        public string quantidadeBeneficiarios
        {
            get
            {
                return this.quantidadeBeneficiariosField;
            }
            set
            {
                this.quantidadeBeneficiariosField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("beneficiario", IsNullable = false)]
        public PesquisarBeneficiarioOutputBeneficiario[] listaBeneficiarios
        {
            get
            {
                return this.listaBeneficiariosField;
            }
            set
            {
                this.listaBeneficiariosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class PesquisarBeneficiarioOutputBeneficiario
    {

        private string codigoModalidadeField;

        private string descricaoModalidadeField;

        private string codigoPlanoField;

        private string descricaoPlanoField;

        private string codigoTipoPlanoField;

        private string descricaoTipoPlanoField;

        private string nomePlanoField;

        private string codigoCarteiraAtualField;

        private string[] listaCodigosCarteiraField;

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

        private string dataAtualizacaoField;

        private string statusCadastroField;

        /// <remarks/>
        public string codigoModalidade
        {
            get
            {
                return this.codigoModalidadeField;
            }
            set
            {
                this.codigoModalidadeField = value;
            }
        }

        /// <remarks/>
        public string descricaoModalidade
        {
            get
            {
                return this.descricaoModalidadeField;
            }
            set
            {
                this.descricaoModalidadeField = value;
            }
        }

        /// <remarks/>
        public string codigoPlano
        {
            get
            {
                return this.codigoPlanoField;
            }
            set
            {
                this.codigoPlanoField = value;
            }
        }

        /// <remarks/>
        public string descricaoPlano
        {
            get
            {
                return this.descricaoPlanoField;
            }
            set
            {
                this.descricaoPlanoField = value;
            }
        }

        /// <remarks/>
        public string codigoTipoPlano
        {
            get
            {
                return this.codigoTipoPlanoField;
            }
            set
            {
                this.codigoTipoPlanoField = value;
            }
        }

        /// <remarks/>
        public string descricaoTipoPlano
        {
            get
            {
                return this.descricaoTipoPlanoField;
            }
            set
            {
                this.descricaoTipoPlanoField = value;
            }
        }

        /// <remarks/>
        public string nomePlano
        {
            get
            {
                return this.nomePlanoField;
            }
            set
            {
                this.nomePlanoField = value;
            }
        }

        /// <remarks/>
        public string codigoCarteiraAtual
        {
            get
            {
                return this.codigoCarteiraAtualField;
            }
            set
            {
                this.codigoCarteiraAtualField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("codigoCarteira", IsNullable = false)]
        public string[] listaCodigosCarteira
        {
            get
            {
                return this.listaCodigosCarteiraField;
            }
            set
            {
                this.listaCodigosCarteiraField = value;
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

        /// <remarks/>
        public string dataAtualizacao
        {
            get
            {
                return this.dataAtualizacaoField;
            }
            set
            {
                this.dataAtualizacaoField = value;
            }
        }

        /// <remarks/>
        public string statusCadastro
        {
            get
            {
                return this.statusCadastroField;
            }
            set
            {
                this.statusCadastroField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class ValidarCadastroBeneficiarioInput
    {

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

        private string sistemaRequisitanteField;

        private string operacaoField;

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
        public string operacao
        {
            get
            {
                return this.operacaoField;
            }
            set
            {
                this.operacaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class ValidarCadastroBeneficiarioOutput
    {

        private string resultadoField;

        private string mensagemField;

        private string statusCadastroField;

        private ValidarCadastroBeneficiarioOutputItem[] listaDeCamposField;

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

        /// <remarks/>
        public string statusCadastro
        {
            get
            {
                return this.statusCadastroField;
            }
            set
            {
                this.statusCadastroField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        public ValidarCadastroBeneficiarioOutputItem[] listaDeCampos
        {
            get
            {
                return this.listaDeCamposField;
            }
            set
            {
                this.listaDeCamposField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class ValidarCadastroBeneficiarioOutputItem
    {

        private string nomeCampoField;

        private string valorField;

        private string statusField;

        private string mensagemField;

        /// <remarks/>
        public string nomeCampo
        {
            get
            {
                return this.nomeCampoField;
            }
            set
            {
                this.nomeCampoField = value;
            }
        }

        /// <remarks/>
        public string valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                this.valorField = value;
            }
        }

        /// <remarks/>
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "CadastroBeneficiarioSoapBinding", Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
    public partial class CadastroBeneficiarioService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback PesquisarBeneficiarioOperationCompleted;

        private System.Threading.SendOrPostCallback ValidarCadastroBeneficiarioOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarBeneficiarioOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public CadastroBeneficiarioService()
        {
            this.Url = lbDaldarenPOAIntegracaoBeneficiarios.Properties.Settings.Default.lbDaldarenPOAIntegracaoBeneficiarios_br_com_unimedpoa_soa_hml_CadastroBeneficiarioService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event PesquisarBeneficiarioCompletedEventHandler PesquisarBeneficiarioCompleted;

        /// <remarks/>
        public event ValidarCadastroBeneficiarioCompletedEventHandler ValidarCadastroBeneficiarioCompleted;

        /// <remarks/>
        public event AtualizarBeneficiarioCompletedEventHandler AtualizarBeneficiarioCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PesquisarBeneficiarioOutput", Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
        public PesquisarBeneficiarioOutput PesquisarBeneficiario([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://daldaren.com.br/CadastroBeneficiario")] PesquisarBeneficiarioInput PesquisarBeneficiarioInput)
        {
            object[] results = this.Invoke("PesquisarBeneficiario", new object[] {
                        PesquisarBeneficiarioInput});
            return ((PesquisarBeneficiarioOutput)(results[0]));
        }

        /// <remarks/>
        public void PesquisarBeneficiarioAsync(PesquisarBeneficiarioInput PesquisarBeneficiarioInput)
        {
            this.PesquisarBeneficiarioAsync(PesquisarBeneficiarioInput, null);
        }

        /// <remarks/>
        public void PesquisarBeneficiarioAsync(PesquisarBeneficiarioInput PesquisarBeneficiarioInput, object userState)
        {
            if ((this.PesquisarBeneficiarioOperationCompleted == null))
            {
                this.PesquisarBeneficiarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarBeneficiarioOperationCompleted);
            }
            this.InvokeAsync("PesquisarBeneficiario", new object[] {
                        PesquisarBeneficiarioInput}, this.PesquisarBeneficiarioOperationCompleted, userState);
        }

        private void OnPesquisarBeneficiarioOperationCompleted(object arg)
        {
            if ((this.PesquisarBeneficiarioCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarBeneficiarioCompleted(this, new PesquisarBeneficiarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ValidarCadastroBeneficiarioOutput", Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
        public ValidarCadastroBeneficiarioOutput ValidarCadastroBeneficiario([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://daldaren.com.br/CadastroBeneficiario")] ValidarCadastroBeneficiarioInput ValidarCadastroBeneficiarioInput)
        {
            object[] results = this.Invoke("ValidarCadastroBeneficiario", new object[] {
                        ValidarCadastroBeneficiarioInput});
            return ((ValidarCadastroBeneficiarioOutput)(results[0]));
        }

        /// <remarks/>
        public void ValidarCadastroBeneficiarioAsync(ValidarCadastroBeneficiarioInput ValidarCadastroBeneficiarioInput)
        {
            this.ValidarCadastroBeneficiarioAsync(ValidarCadastroBeneficiarioInput, null);
        }

        /// <remarks/>
        public void ValidarCadastroBeneficiarioAsync(ValidarCadastroBeneficiarioInput ValidarCadastroBeneficiarioInput, object userState)
        {
            if ((this.ValidarCadastroBeneficiarioOperationCompleted == null))
            {
                this.ValidarCadastroBeneficiarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarCadastroBeneficiarioOperationCompleted);
            }
            this.InvokeAsync("ValidarCadastroBeneficiario", new object[] {
                        ValidarCadastroBeneficiarioInput}, this.ValidarCadastroBeneficiarioOperationCompleted, userState);
        }

        private void OnValidarCadastroBeneficiarioOperationCompleted(object arg)
        {
            if ((this.ValidarCadastroBeneficiarioCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarCadastroBeneficiarioCompleted(this, new ValidarCadastroBeneficiarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AtualizarBeneficiarioOutput", Namespace = "http://daldaren.com.br/CadastroBeneficiario")]
        public AtualizarBeneficiarioOutput AtualizarBeneficiario([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://daldaren.com.br/CadastroBeneficiario")] AtualizarBeneficiarioInput AtualizarBeneficiarioInput)
        {
            object[] results = this.Invoke("AtualizarBeneficiario", new object[] {
                        AtualizarBeneficiarioInput});
            return ((AtualizarBeneficiarioOutput)(results[0]));
        }

        /// <remarks/>
        public void AtualizarBeneficiarioAsync(AtualizarBeneficiarioInput AtualizarBeneficiarioInput)
        {
            this.AtualizarBeneficiarioAsync(AtualizarBeneficiarioInput, null);
        }

        /// <remarks/>
        public void AtualizarBeneficiarioAsync(AtualizarBeneficiarioInput AtualizarBeneficiarioInput, object userState)
        {
            if ((this.AtualizarBeneficiarioOperationCompleted == null))
            {
                this.AtualizarBeneficiarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarBeneficiarioOperationCompleted);
            }
            this.InvokeAsync("AtualizarBeneficiario", new object[] {
                        AtualizarBeneficiarioInput}, this.AtualizarBeneficiarioOperationCompleted, userState);
        }

        private void OnAtualizarBeneficiarioOperationCompleted(object arg)
        {
            if ((this.AtualizarBeneficiarioCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarBeneficiarioCompleted(this, new AtualizarBeneficiarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }
}
