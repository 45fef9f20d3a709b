/*
 * Searches beneficiaries through a SOAP web service and exposes the matching records to COM
 * clients through a cursor. PesquisaBeneficiario validates the search criteria, picks a search
 * scope from two flags, sends only the non-empty criteria and keeps the response when the service
 * reports success. After that, the Output_* methods move an index over the returned list, and the
 * Beneficiario_* methods read fields of the record at that index. The index starts at 0 after each
 * successful search, and reaching the reported count marks the end of the list.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace lbDaldarenPOAIntegracaoBeneficiarios
{
    /// <summary>
    /// COM sees a dual interface. The search result and the cursor position live in the instance,
    /// so navigation and reads must use the same object that ran the search.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Pesquisar
    {
        #region PRIVATE VARIABLES

        /// <summary>
        /// Holds the last successful response and is replaced only when resultado is 0. A failed
        /// search leaves the previous results and cursor position untouched.
        /// </summary>
        wsDaldarenPOA.PesquisarBeneficiarioOutput cOutput;

        /// <summary>
        /// Cursor into listaBeneficiarios, ranging from 0 to the reported count. A value equal to
        /// the count means the cursor is past the last record.
        /// </summary>
        int cIndex;

        string cWebServiceAddress = string.Empty;

        #endregion

        #region PUBLIC PROPERTIES

        public string WebServiceAddress
        {
            get
            {
                return this.cWebServiceAddress;
            }
            set
            {
                this.cWebServiceAddress = value;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Validates the criteria as an else-if chain without throwing: the first rule that fails
        /// sets the message and the method returns false. Each string is read through Length, so
        /// every argument must be non-null. Empty strings mean "no criterion". The Nome limit here
        /// is 70 characters. Returns true only when the service answers with resultado 0.
        /// </summary>
        public bool PesquisaBeneficiario(string pCodigoCarteira,
                                         string pNome,
                                         string pRG,
                                         string pCPF,
                                         string pDataNascimentoDDMMYYYYBarras,
                                         string pBiometria,
                                         string pSistemaRequisitante,
                                         bool pPesquisarDaldarenPOA,
                                         bool pPesquisarIntercambio,
                                         ref string pMensagemRetorno)
        {
            bool lRetorno = false;
            if (cWebServiceAddress.Length == 0)
            {
                pMensagemRetorno = "Propriedade WebServiceAddress deve ser informada.";
            }
            else if (pSistemaRequisitante.Length == 0)
            {
                pMensagemRetorno = "pSistemaRequisitante é obrigatório.";
            }
            else if (pCodigoCarteira.Length > 17)
            {
                pMensagemRetorno = "Codigo Carteira pode conter no máximo 17 dígitos.";
            }
            else if (pNome.Length > 70)
            {
                pMensagemRetorno = "Nome pode conter no máximo 70 caracteres.";
            }
            else if (pRG.Length > 14)
            {
                pMensagemRetorno = "RG pode conter no máximo 14 dígitos.";
            }
            else if (pCPF.Length > 14)
            {
                pMensagemRetorno = "CPF pode conter no máximo 14 dígitos.";
            }
            else if ((pDataNascimentoDDMMYYYYBarras.Length > 0) && ((pDataNascimentoDDMMYYYYBarras.Length != 10) || !pDataNascimentoDDMMYYYYBarras.Contains("/")))
            {
                pMensagemRetorno = "Data de nascimento deve estar no formato 'dd/mm/yyyy'.";
            }
            else if (pBiometria.Length > 128)
            {
                pMensagemRetorno = "Biometria pode conter no máximo 128 dígitos.";
            }
            else
            {
                try
                {
                    var lInput = new wsDaldarenPOA.PesquisarBeneficiarioInput();
                    lInput.sistemaRequisitante = pSistemaRequisitante;
                    // When both flags are equal, the combined scope is chosen, so passing false
                    // for both searches both sources rather than neither.
                    if (((pPesquisarDaldarenPOA == true) && (pPesquisarIntercambio == true)) || ((pPesquisarDaldarenPOA == false) && (pPesquisarIntercambio == false)))
                    {
                        lInput.intercambio = "2"; // Pesquisar na Daldaren e no Intercâmbio
                    }
                    else if (pPesquisarIntercambio)
                    {
                        lInput.intercambio = "1"; // Pesquisar somente no Intercâmbio
                    }
                    else if (pPesquisarDaldarenPOA)
                    {
                        lInput.intercambio = "0"; // Pesquisar somente na Daldaren POA
                    }
                    else
                    {
                        pMensagemRetorno = "Erro interno: não informado corretamente parâmetros PesquisarIntercambio e PesquisarDaldarenPOA.";
                        return lRetorno;
                    }
                    // Only non-empty criteria are copied into the input. The rest keep the default
                    // values of the generated input class, so they are not sent as empty strings.
                    if (pCodigoCarteira.Length > 0)
                    {
                        lInput.codigoCarteira = pCodigoCarteira;
                    }
                    if (pNome.Length > 0)
                    {
                        lInput.nome = pNome;
                    }
                    if (pRG.Length > 0)
                    {
                        lInput.rg = pRG;
                    }
                    if (pCPF.Length > 0)
                    {
                        lInput.cpf = pCPF;
                    }
                    if (pDataNascimentoDDMMYYYYBarras.Length > 0)
                    {
                        lInput.dataNascimento = pDataNascimentoDDMMYYYYBarras;
                    }
                    if (pBiometria.Length > 0)
                    {
                        lInput.biometria = pBiometria;
                    }
                    var WS = new wsDaldarenPOA.CadastroBeneficiarioService();
                    WS.Url = cWebServiceAddress;
                    wsDaldarenPOA.PesquisarBeneficiarioOutput lOutput = WS.PesquisarBeneficiario(lInput);
                    if (lOutput == null)
                    {
                        pMensagemRetorno = "Erro interno: Output == null.";
                        return lRetorno;
                    }

                    if (Convert.ToInt32(lOutput.resultado) == 0)
                    {
                        cOutput = lOutput;
                        pMensagemRetorno = lOutput.mensagem;
                        // Resetting the cursor makes navigation start at the first record of the
                        // new result.
                        cIndex = 0;
                    }
                    else if (Convert.ToInt32(lOutput.resultado) == 1)
                    {
                        pMensagemRetorno = string.Format("Erro no retorno da consulta: {0}.", lOutput.mensagem);
                        return lRetorno;
                    }
                    else
                    {
                        pMensagemRetorno = string.Format("Erro interno: Output.resultado com valor inválido ({0}).", lOutput.resultado);
                        return lRetorno;
                    }
                    lRetorno = true;
                }
                catch (Exception lErro)
                {
                    lRetorno = false;
                    pMensagemRetorno = lErro.ToString();
                }
            }
            return lRetorno;
        }

        #region OUTPUT FUNCTIONS

        public bool OutputIsNull()
        {
            return (cOutput == null);
        }

        /// <summary>
        /// Uses the count the service reports, not the actual length of listaBeneficiarios. All
        /// navigation bounds come from this value. It throws if no search has succeeded yet.
        /// </summary>
        public int Output_QuantidadeBeneficiarios()
        {
            return Convert.ToInt32(this.cOutput.quantidadeBeneficiarios);
        }

        /// <summary>
        /// Stops at the count. With 3 records, cIndex goes 0, 1, 2, 3 and then stays at 3, where
        /// Output_EOF becomes true.
        /// </summary>
        public void Output_MoveNext()
        {
            if (this.cIndex < this.Output_QuantidadeBeneficiarios())
            {
                this.cIndex = this.cIndex + 1;
            }
        }

        public void Output_MovePrevious()
        {
            if (cIndex > 0)
            {
                this.cIndex = this.cIndex - 1;
            }
        }

        public void Output_MoveFirst()
        {
            this.cIndex = 0;
        }

        /// <summary>
        /// The typical loop is: Output_MoveFirst, then while not Output_EOF read the Beneficiario_*
        /// fields and call Output_MoveNext.
        /// </summary>
        public bool Output_EOF()
        {
            return this.cIndex >= this.Output_QuantidadeBeneficiarios();
        }

        /// <summary>
        /// The setter silently ignores values outside 0 to count-1. The end-of-list position can
        /// therefore be reached only through Output_MoveNext.
        /// </summary>
        public int Output_Index
        {
            get
            {
                return cIndex;
            }
            set
            {
                if ((value >= 0) && (value < this.Output_QuantidadeBeneficiarios()))
                {
                    cIndex = value;
                }
            }
        }
        #endregion

        #region OUTPUT BENEFICIARIO

        /// <summary>
        /// Every accessor in this region indexes listaBeneficiarios at cIndex. They may be called
        /// only while the cursor is on a record, that is, when Output_EOF is false.
        /// </summary>
        public string Beneficiario_Plano()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].nomePlano.Trim();
        }
        public string Beneficiario_Bairro()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].bairro.Trim();
        }
        public string Beneficiario_CEP()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].cep.Trim();
        }
        public string Beneficiario_CodigoCarteiraAtual()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].codigoCarteiraAtual.Trim();
        }
        public string Beneficiario_CPF()
        {
            // The CPF passes through the same ValidarCPF helper that the update class applies
            // before sending.
            return TratamentoValores.ValidarCPF(this.cOutput.listaBeneficiarios[this.cIndex].cpf.Trim());
        }
        public string Beneficiario_DataAtualizacao()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].dataAtualizacao.Trim();
        }
        public string Beneficiario_DataNascimentoDDMMYYYYBarras()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].dataNascimento.Trim();
        }
        /// <summary>
        /// For example, "05/03/1990" splits into "05", "03" and "1990". The upper bound is 2, so
        /// the result is DateTime(1990, 3, 5). A string shorter than 8 characters, or one that does
        /// not split into exactly three parts, yields DateTime.MinValue. A non-numeric part makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public DateTime Beneficiario_DataNascimento()
        {
            // converte data de nascimento de string dd/MM/YYYY para DateTime
            if (Beneficiario_DataNascimentoDDMMYYYYBarras().Length >= 8)
            {
                string[] lDataSeparada = Beneficiario_DataNascimentoDDMMYYYYBarras().Split('/');
                if (lDataSeparada.GetUpperBound(0) == 2)
                {
                    return new DateTime(Convert.ToInt32(lDataSeparada[2]), Convert.ToInt32(lDataSeparada[1]), Convert.ToInt32(lDataSeparada[0]));
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
            else
            {
                return DateTime.MinValue;
            }
        }
        public string Beneficiario_Cidade()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].descricaoCidade.Trim();
        }
        public string Beneficiario_EMail()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].email.Trim();
        }
        /// <summary>
        /// This returns the street, number and complement fields, non-empty parts separated by spaces.
        /// </summary>
        public string Beneficiario_EnderecoNumeroComplemento()
        {
            // For example, logradouro "Rua A ", numero "" and complemento "apto 2" give "Rua A
            // apto 2": the empty number is dropped, so no double space appears.
            var lBeneficiario = this.cOutput.listaBeneficiarios[this.cIndex];
            return string.Join(" ", new[] { lBeneficiario.logradouro.Trim(), lBeneficiario.numero.Trim(), lBeneficiario.complemento.Trim() }.Where(s => s.Length > 0));
        }
        public string Beneficiario_Logradouro()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].logradouro.Trim();
        }
        public string Beneficiario_LogradouroNumero()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].numero.Trim();
        }
        public string Beneficiario_LogradouroComplemento()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].complemento.Trim();
        }
        public string Beneficiario_Nome()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].nomeBeneficiario.Trim();
        }
        public string Beneficiario_NomeMae()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].nomeMae.Trim();
        }
        public string Beneficiario_RG()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].nrRg.Trim();
        }
        public string Beneficiario_RGOrgaoEmissor()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].orgaoEmissorRG.Trim();
        }
        public string Beneficiario_RGPais()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].paisRG.Trim();
        }
        public string Beneficiario_Sexo()
        {
            // Upper-casing maps "f" to "F". The value is not trimmed, so " F" or any other value
            // returns an empty string.
            if (this.cOutput.listaBeneficiarios[this.cIndex].sexo.ToUpper() == "F")
            {
                return "F";
            }
            else if (this.cOutput.listaBeneficiarios[this.cIndex].sexo.ToUpper() == "M")
            {
                return "M";
            }
            else
            {
                return string.Empty;
            }
        }
        public bool Beneficiario_IsCadastroOK()
        {
            // True only when statusCadastro is exactly the string "1". The value is not trimmed or
            // converted before the comparison.
            return (this.cOutput.listaBeneficiarios[this.cIndex].statusCadastro == "1");
        }
        public string Beneficiario_Telefone1()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].telefone1.Trim();
        }
        public string Beneficiario_Telefone2()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].telefone2.Trim();
        }
        public string Beneficiario_UF()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].uf.Trim();
        }
        public string Beneficiario_RGOrgaoUF()
        {
            return this.cOutput.listaBeneficiarios[this.cIndex].uFOrgaoRG.Trim();
        }
        
        #endregion

    }
}
