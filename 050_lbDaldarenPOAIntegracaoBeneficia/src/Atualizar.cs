/*
 * Sends a beneficiary registration update to a SOAP web service and exposes the result to COM
 * clients. A caller either sets the write-only beneficiary properties and calls
 * AtualizaCadastroBeneficiario2, or passes every field straight to AtualizaCadastroBeneficiario.
 * That method checks the arguments one by one, builds the service input, calls the service and
 * turns its numeric result code into true or false. It reports every failure through the ref
 * message instead of throwing. A successful response is kept in cOutput, and the Output* methods
 * read it afterwards. WebServiceAddress must be set before any call.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace lbDaldarenPOAIntegracaoBeneficiarios
{
    /// <summary>
    /// AutoDual makes COM generate a dual class interface, so both late-bound and early-bound COM
    /// clients can call these members. The instance keeps state between calls: the property values
    /// and the last successful response.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Atualizar
    {
        #region VARIAVEIS PRIVADAS

        /// <summary>
        /// Holds the last successful response. It is assigned only when resultado is 0 and is never
        /// cleared, so after a failed call it still holds the response from an earlier successful
        /// one.
        /// </summary>
        wsDaldarenPOA.AtualizarBeneficiarioOutput cOutput;

        /// <summary>
        /// Starts empty, so the update fails at step 1 until a non-blank address is assigned. It is
        /// copied into the proxy's Url on every call.
        /// </summary>
        string cWebServiceAddress = string.Empty;

        /// <summary>
        /// These fields are filled only through the write-only properties below. Any field that is
        /// never set stays null and is forwarded as null. The update then rejects a null carteira
        /// at step 4, and the length check is skipped for every other null field.
        /// </summary>
        string lBeneficiario_CodigoCarteira;
        string lBeneficiario_Nome;
        string lBeneficiario_CPF;
        string lBeneficiario_RG;
        string lBeneficiario_OrgaoEmissorRG;
        string lBeneficiario_UFOrgaoRG;
        string lBeneficiario_PaisRG;
        string lBeneficiario_Sexo;
        string lBeneficiario_DataNascimentoDDMMYYYYBarras;
        string lBeneficiario_NomeMae;
        string lBeneficiario_CEP;
        string lBeneficiario_CodigoCidade;
        string lBeneficiario_DescricaoCidade;
        string lBeneficiario_UF;
        string lBeneficiario_Bairro;
        string lBeneficiario_Logradouro;
        string lBeneficiario_Numero;
        string lBeneficiario_Complemento;
        string lBeneficiario_Telefone1;
        string lBeneficiario_Telefone2;
        string lBeneficiario_EMail;

        #endregion

        #region PROPRIEDADES PUBLICAS

        /// <summary>
        /// The write-only setters let a COM client fill the fields one at a time instead of passing
        /// 21 positional arguments. Values are stored as given and are checked only when
        /// AtualizaCadastroBeneficiario2 runs.
        /// </summary>
        public string Beneficiario_CodigoCarteira
        {
            set
            {
                this.lBeneficiario_CodigoCarteira = value;
            }
        }
        public string Beneficiario_Nome
        {
            set
            {
                this.lBeneficiario_Nome = value;
            }
        }
        public string Beneficiario_CPF
        {
            set
            {
                this.lBeneficiario_CPF = value;
            }
        }
        public string Beneficiario_RG
        {
            set
            {
                this.lBeneficiario_RG = value;
            }
        }
        public string Beneficiario_OrgaoEmissorRG
        {
            set
            {
                this.lBeneficiario_OrgaoEmissorRG = value;
            }
        }
        public string Beneficiario_UFOrgaoRG
        {
            set
            {
                this.lBeneficiario_UFOrgaoRG = value;
            }
        }
        public string Beneficiario_PaisRG
        {
            set
            {
                this.lBeneficiario_PaisRG = value;
            }
        }
        public string Beneficiario_Sexo
        {
            set
            {
                this.lBeneficiario_Sexo = value;
            }
        }
        /// <summary>
        /// Expected as a day/month/year string with slashes, such as "05/03/1990". It is validated
        /// only at call time.
        /// </summary>
        public string Beneficiario_DataNascimentoDDMMYYYYBarras
        {
            set
            {
                this.lBeneficiario_DataNascimentoDDMMYYYYBarras = value;
            }
        }
        public string Beneficiario_NomeMae
        {
            set
            {
                this.lBeneficiario_NomeMae = value;
            }
        }
        public string Beneficiario_CEP
        {
            set
            {
                this.lBeneficiario_CEP = value;
            }
        }
        public string Beneficiario_CodigoCidade
        {
            set
            {
                this.lBeneficiario_CodigoCidade = value;
            }
        }
        public string Beneficiario_DescricaoCidade
        {
            set
            {
                this.lBeneficiario_DescricaoCidade = value;
            }
        }
        public string Beneficiario_UF
        {
            set
            {
                this.lBeneficiario_UF = value;
            }
        }
        public string Beneficiario_Bairro
        {
            set
            {
                this.lBeneficiario_Bairro = value;
            }
        }
        public string Beneficiario_Logradouro
        {
            set
            {
                this.lBeneficiario_Logradouro = value;
            }
        }
        public string Beneficiario_Numero
        {
            set
            {
                this.lBeneficiario_Numero = value;
            }
        }
        public string Beneficiario_Complemento
        {
            set
            {
                this.lBeneficiario_Complemento = value;
            }
        }
        public string Beneficiario_Telefone1
        {
            set
            {
                this.lBeneficiario_Telefone1 = value;
            }
        }
        public string Beneficiario_Telefone2
        {
            set
            {
                this.lBeneficiario_Telefone2 = value;
            }
        }
        public string Beneficiario_EMail
        {
            set
            {
                this.lBeneficiario_EMail = value;
            }
        }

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
        /// Forwards the stored property values plus the two arguments to
        /// AtualizaCadastroBeneficiario and returns its result and message unchanged. The catch
        /// adds this method's name as a prefix only if something throws during the forwarding
        /// itself.
        /// </summary>
        public bool AtualizaCadastroBeneficiario2(string pSistemaRequisitante, string pLoginAtendente, ref string pMensagemRetorno)
        {
            try
            {
                return this.AtualizaCadastroBeneficiario(this.lBeneficiario_CodigoCarteira,
                                                         this.lBeneficiario_Nome,
                                                         this.lBeneficiario_CPF,
                                                         this.lBeneficiario_RG,
                                                         this.lBeneficiario_OrgaoEmissorRG,
                                                         this.lBeneficiario_UFOrgaoRG,
                                                         this.lBeneficiario_PaisRG,
                                                         this.lBeneficiario_Sexo,
                                                         this.lBeneficiario_DataNascimentoDDMMYYYYBarras,
                                                         this.lBeneficiario_NomeMae,
                                                         this.lBeneficiario_CEP,
                                                         this.lBeneficiario_CodigoCidade,
                                                         this.lBeneficiario_DescricaoCidade,
                                                         this.lBeneficiario_UF,
                                                         this.lBeneficiario_Bairro,
                                                         this.lBeneficiario_Logradouro,
                                                         this.lBeneficiario_Numero,
                                                         this.lBeneficiario_Complemento,
                                                         this.lBeneficiario_Telefone1,
                                                         this.lBeneficiario_Telefone2,
                                                         this.lBeneficiario_EMail,
                                                         pSistemaRequisitante, pLoginAtendente, ref pMensagemRetorno);
            }
            catch (Exception exc)
            {
                pMensagemRetorno = string.Format("AtualizaCadastroBeneficiario2 - {0}", exc.ToString());
                return false;
            }
        }

        /// <summary>
        /// Checks every argument in a fixed order, builds the service input, calls the service and
        /// maps its result code to a bool. All exceptions are caught here, so every failure comes
        /// back as false, with pMensagemRetorno holding the step number and the exception text. On
        /// success the message is the service's own mensagem.
        /// </summary>
        public bool AtualizaCadastroBeneficiario(string pCodigoCarteira,
                                                 string pNome,
                                                 string pCPF,
                                                 string pRG,
                                                 string pOrgaoEmissorRG,
                                                 string pUFOrgaoRG,
                                                 string pPaisRG,
                                                 string pSexo,
                                                 string pDataNascimentoDDMMYYYYBarras,
                                                 string pNomeMae,
                                                 string pCEP,
                                                 string pCodigoCidade,
                                                 string pDescricaoCidade,
                                                 string pUF,
                                                 string pBairro,
                                                 string pLogradouro,
                                                 string pNumero,
                                                 string pComplemento,
                                                 string pTelefone1,
                                                 string pTelefone2,
                                                 string pEMail,
                                                 string pSistemaRequisitante,
                                                 string pLoginAtendente,
                                                 ref string pMensagemRetorno)
        {
            // Holds the normalized sex value and stays empty unless pSexo is exactly "M" or "F".
            // For example, "X" or "m" passes validation but is sent as empty, while "Masc" (4
            // characters) is rejected at step 10.
            string lSexo = "";
            // Updated before each stage and embedded in the catch message, so the caller can tell
            // which check failed. A 15-character CPF, for example, yields
            // "AtualizaCadastroBeneficiario Passo 6 - System.Exception: CPF pode conter no máximo
            // 14 dígitos." followed by the stack trace.
            string lPasso = "0";
            try
            {
                lPasso = "1";
                if (string.IsNullOrWhiteSpace(this.cWebServiceAddress))
                {
                    throw new Exception("Propriedade WebServiceAddress deve ser informada.");
                }
                lPasso = "2";
                if (string.IsNullOrWhiteSpace(pSistemaRequisitante))
                {
                    throw new Exception("pSistemaRequisitante é obrigatório.");
                }
                lPasso = "3";
                // The length check runs before the required check. An 18-character carteira
                // therefore fails at step 3, while a blank one fails at step 4. Whitespace-only
                // values count as blank.
                if (!string.IsNullOrWhiteSpace(pCodigoCarteira))
                {
                    if (pCodigoCarteira.Length > 17)
                    {
                        throw new Exception("Codigo Carteira pode conter no máximo 17 dígitos.");
                    }
                }
                lPasso = "4";
                if (string.IsNullOrWhiteSpace(pCodigoCarteira))
                {
                    throw new Exception("Codigo da Carteira deve ser informado.");
                }
                lPasso = "5";
                // Optional fields follow one pattern: the length limit applies only when the value
                // is not null or whitespace. Null, empty and all-space values pass and go on to
                // TratarValorCampos.
                if (!string.IsNullOrWhiteSpace(pNome))
                {
                    if (pNome.Length > 128)
                    {
                        throw new Exception("Nome pode conter no máximo 128 caracteres.");
                    }
                }
                lPasso = "6";
                if (!string.IsNullOrWhiteSpace(pCPF))
                {
                    if (pCPF.Length > 14)
                    {
                        throw new Exception("CPF pode conter no máximo 14 dígitos.");
                    }
                }
                lPasso = "7";
                if (!string.IsNullOrWhiteSpace(pRG))
                {
                    if (pRG.Length > 14)
                    {
                        throw new Exception("RG pode conter no máximo 14 dígitos.");
                    }
                }
                lPasso = "8";
                if (!string.IsNullOrWhiteSpace(pUFOrgaoRG))
                {
                    if (pUFOrgaoRG.Length > 2)
                    {
                        throw new Exception("UF do órgão emissor do RG pode conter no máximo 2 dígitos.");
                    }
                }
                lPasso = "9";
                if (!string.IsNullOrWhiteSpace(pPaisRG))
                {
                    if (pPaisRG.Length > 20)
                    {
                        throw new Exception("País do RG pode conter no máximo 20 dígitos.");
                    }
                }
                lPasso = "10";
                if (!string.IsNullOrWhiteSpace(pSexo))
                {
                    if (pSexo.Length == 1)
                    {
                        if (pSexo == "M")
                        {
                            lSexo = "M";
                        }
                        else if (pSexo == "F")
                        {
                            lSexo = "F";
                        }
                    }
                    else
                    {
                        throw new Exception("Sexo informado inválido. Deve ser informado M(Masculino) ou F(Feminino).");
                    }
                }
                lPasso = "11";
                if (!string.IsNullOrWhiteSpace(pDataNascimentoDDMMYYYYBarras))
                {
                    // Only the length and the presence of at least one slash are checked, not the
                    // digits or the date itself. For example, "1990-03-05" is rejected (no slash),
                    // "5/3/1990" is rejected (8 characters), and "ab/cd/efgh" is accepted.
                    if ((pDataNascimentoDDMMYYYYBarras.Length != 10) || !pDataNascimentoDDMMYYYYBarras.Contains("/"))
                    {
                        throw new Exception("Data de nascimento deve estar no formato 'dd/mm/yyyy'.");
                    }
                }
                lPasso = "12";
                if (!string.IsNullOrWhiteSpace(pNomeMae))
                {
                    if (pNomeMae.Length > 70)
                    {
                        throw new Exception("Nome da Mãe pode conter no máximo 70 caracteres.");
                    }
                }
                lPasso = "13";
                if (!string.IsNullOrWhiteSpace(pCEP))
                {
                    if (pCEP.Length > 10)
                    {
                        throw new Exception("CEP pode conter no máximo 10 caracteres.");
                    }
                }
                lPasso = "14";
                if (!string.IsNullOrWhiteSpace(pDescricaoCidade))
                {
                    if (pDescricaoCidade.Length > 50)
                    {
                        throw new Exception("Descrição da cidade pode conter no máximo 50 caracteres.");
                    }
                }
                lPasso = "15";
                if (!string.IsNullOrWhiteSpace(pUF))
                {
                    if (pUF.Length > 2)
                    {
                        throw new Exception("UF pode conter no máximo 2 caracteres.");
                    }
                }
                lPasso = "16";
                if (!string.IsNullOrWhiteSpace(pBairro))
                {
                    if (pBairro.Length > 30)
                    {
                        throw new Exception("Bairro pode conter no máximo 30 caracteres.");
                    }
                }
                lPasso = "17";
                if (!string.IsNullOrWhiteSpace(pLogradouro))
                {
                    if (pLogradouro.Length > 40)
                    {
                        throw new Exception("Logradouro pode conter no máximo 40 caracteres.");
                    }
                }
                lPasso = "18";
                if (!string.IsNullOrWhiteSpace(pNumero))
                {
                    if (pNumero.Length > 40)
                    {
                        throw new Exception("Número do endereço pode conter no máximo 40 caracteres.");
                    }
                }
                lPasso = "19";
                if (!string.IsNullOrWhiteSpace(pComplemento))
                {
                    if (pComplemento.Length > 40)
                    {
                        throw new Exception("Complemento do endereço pode conter no máximo 40 caracteres.");
                    }
                }
                lPasso = "20";
                if (!string.IsNullOrWhiteSpace(pTelefone1))
                {
                    if (pTelefone1.Length > 20)
                    {
                        throw new Exception("Telefone 1 pode conter no máximo 20 caracteres.");
                    }
                }
                lPasso = "21";
                if (!string.IsNullOrWhiteSpace(pTelefone2))
                {
                    if (pTelefone2.Length > 20)
                    {
                        throw new Exception("Telefone 2 pode conter no máximo 20 caracteres.");
                    }

                }
                lPasso = "22";
                if (!string.IsNullOrWhiteSpace(pEMail))
                {
                    if (pEMail.Length > 50)
                    {
                        throw new Exception("E-Mail pode conter no máximo 50 caracteres.");
                    }
                }
                lPasso = "23";
                // The login is checked the same way as the carteira: a 101-character login fails
                // at step 23, a blank one at step 24.
                if (!string.IsNullOrWhiteSpace(pLoginAtendente))
                {
                    if (pLoginAtendente.Length > 100)
                    {
                        throw new Exception("Login do atendente pode conter no máximo 100 caracteres.");
                    }
                }
                lPasso = "24";
                if (string.IsNullOrWhiteSpace(pLoginAtendente))
                {
                    throw new Exception("Login do atendente deve ser informado.");
                }

                lPasso = "25";
                // The input is built only after every check has passed. sistemaRequisitante is
                // sent as given, CPF goes through ValidarCPF, and every other field goes through
                // TratarValorCampos. Sexo is taken from the normalized lSexo rather than from
                // pSexo.
                var lInput = new wsDaldarenPOA.AtualizarBeneficiarioInput()
                {
                    sistemaRequisitante = pSistemaRequisitante,
                    atendente = TratamentoValores.TratarValorCampos(pLoginAtendente),
                    codigoCarteira = TratamentoValores.TratarValorCampos(pCodigoCarteira),
                    nomeBeneficiario = TratamentoValores.TratarValorCampos(pNome),
                    cpf = TratamentoValores.ValidarCPF(pCPF),
                    nrRg = TratamentoValores.TratarValorCampos(pRG),
                    orgaoEmissorRG = TratamentoValores.TratarValorCampos(pOrgaoEmissorRG),
                    uFOrgaoRG = TratamentoValores.TratarValorCampos(pUFOrgaoRG),
                    paisRG = TratamentoValores.TratarValorCampos(pPaisRG),
                    sexo = TratamentoValores.TratarValorCampos(lSexo),
                    dataNascimento = TratamentoValores.TratarValorCampos(pDataNascimentoDDMMYYYYBarras),
                    nomeMae = TratamentoValores.TratarValorCampos(pNomeMae),
                    cep = TratamentoValores.TratarValorCampos(pCEP),
                    codigoCidade = TratamentoValores.TratarValorCampos(pCodigoCidade),
                    descricaoCidade = TratamentoValores.TratarValorCampos(pDescricaoCidade),
                    uf = TratamentoValores.TratarValorCampos(pUF),
                    bairro = TratamentoValores.TratarValorCampos(pBairro),
                    logradouro = TratamentoValores.TratarValorCampos(pLogradouro),
                    numero = TratamentoValores.TratarValorCampos(pNumero),
                    complemento = TratamentoValores.TratarValorCampos(pComplemento),
                    telefone1 = TratamentoValores.TratarValorCampos(pTelefone1),
                    telefone2 = TratamentoValores.TratarValorCampos(pTelefone2),
                    email = TratamentoValores.TratarValorCampos(pEMail)
                };
                lPasso = "26";
                // A new proxy is created for each call and pointed at cWebServiceAddress. Any
                // exception from the service call is caught below and reported as step 27.
                var WS = new wsDaldarenPOA.CadastroBeneficiarioService();
                WS.Url = cWebServiceAddress;
                lPasso = "27";
                wsDaldarenPOA.AtualizarBeneficiarioOutput lOutput = WS.AtualizarBeneficiario(lInput);
                lPasso = "28";
                if (lOutput == null)
                {
                    throw new Exception("Erro interno: Output == null.");
                }

                lPasso = "29";
                // resultado is read through Convert.ToInt32: 0 means success, 1 means the service
                // reported an error in mensagem, and any other value is treated as unexpected. A
                // non-numeric value makes Convert throw, which is reported as step 29.
                if (Convert.ToInt32(lOutput.resultado) == 0)
                {
                    // Only this branch stores the response, which is why the Output* methods
                    // reflect the last successful update.
                    this.cOutput = lOutput;
                    pMensagemRetorno = lOutput.mensagem;
                }
                else if (Convert.ToInt32(lOutput.resultado) == 1)
                {
                    throw new Exception(string.Concat("Erro no retorno da consulta: ", lOutput.mensagem, "."));
                }
                else
                {
                    throw new Exception("Erro interno: Output.resultado com valor inválido (" + lOutput.resultado + ").");
                }

                // Reached only when resultado was 0, because both other branches throw into the
                // catch.
                return true;
            }
            catch (Exception exc)
            {
                pMensagemRetorno = string.Format("AtualizaCadastroBeneficiario Passo {0} - {1}", lPasso, exc.ToString());
                return false;
            }
        }


        /// <summary>
        /// Call this before OutputMensagem or OutputResultado. Both of those dereference cOutput
        /// and throw NullReferenceException if no update has succeeded yet.
        /// </summary>
        public bool OutputIsNull()
        {
            return (this.cOutput == null);
        }

        public string OutputMensagem()
        {
            return this.cOutput.mensagem;
        }

        /// <summary>
        /// cOutput is stored only when resultado is 0, so once it is set this method returns 0.
        /// </summary>
        public int OutputResultado()
        {
            return Convert.ToInt32(this.cOutput.resultado);
        }

    }
}
