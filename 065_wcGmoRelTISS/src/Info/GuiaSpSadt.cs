using System;
using System.Collections.Generic;

namespace wcGmoRelTISS.Info
{
    /// <summary>
    /// Informações para geração da Guia SP/SADT TISS.
    /// </summary>
    public class GuiaSpSadt
    {
        #region Propriedades

        private String cAns;
        private String cNumeroSpSadtTISS;
        private String cNomeConvenio;
        private DateTime cDataGuia;
        private String cSenha;
        private DateTime cDataValidadeSenha;
        private String cNrCarteira;
        private String cPlano;
        private DateTime cValidadeCarteira;
        private String cNomeBeneficiario;
        private String cNrCartaoNacionalSaude;
        private String cCnpjContratado;
        private String cNomeContratado;
        private String cTLog;
        private String cEnderecoCompleto;
        private String cCidade;
        private String cUf;
        private String cIbge;
        private String cCep;
        private String cCnes;
        private String cCpfProfissional;
        private String cNomeProfissional;
        private String cConselho;
        private String cNumeroConselho;
        private String cUfConselho;
        private String cCbos;
        private String cGrauParticipacao;
        private String cTipoAtendimento;
        private String cIndicacaoAcidente;
        private String cIndicacaoClinica;
        private String cTipoSaida;
        private String cTipoDoenca;
        private String cTempoDoenca;
        private String cObservacao;
        private Double cTotalProcedimentos;
        private Double cTotalTaxas;
        private Double cTotalMateriais;
        private Double cTotalMedicamentos;
        private Double cTotalDiarias;
        private Double cTotalGases;
        private String cCaraterSolicitacao;
        private String cCID;
        private List<ProcedimentoSolicitado> cProcSolicitados;
        private List<ProcedimentoRealizado> cProcRealizados;

        /// <summary>
        /// Every field starts at its type default: strings and lists are null, DateTime fields are
        /// DateTime.MinValue and totals are 0. Callers must check before use.
        /// </summary>
        public GuiaSpSadt()
        {            
        }

        /// <summary>
        /// Código da operadora na ANS.
        /// </summary>
        public String RegistroANS
        {
            get { return cAns; }
            set { cAns = value; }
        }
        /// <summary>
        /// Número sequencial que identifica o SP/SADT no XML TISS.
	    ///	Identificador do cabeçalho da ‘Mensagem de Solicitações e
        ///	Terminologias”. A identificação deve ser executada pela
        ///	operadora a fim de garantir a unicidade no arquivo XML
	    ///	transmitido. Deve ser repetido, até o campo anterior
	    ///	(chaveRequisicao).
        /// </summary>
        public String NumeroSpSadtTISS
        {
            get { return cNumeroSpSadtTISS; }
            set { cNumeroSpSadtTISS = value;}
        }
        /// <summary>
        /// Data de emissão da guia SP-SADT.
        /// </summary>
        public DateTime DataGuia
        {
            get { return cDataGuia; }
            set {cDataGuia = value; }
        }
        /// <summary>
        /// Número da senha liberada pela operadora em processos de
        /// autorização prévia.
        /// </summary>
        public String SenhaGuia
        {
            get { return cSenha; }
            set { cSenha = value; }
        }
        /// <summary>
        /// Data em que a senha foi disponibilizada para consumo pela operadora.
        /// Deve ser obedecido o formato aaaa-mm-dd.
        /// </summary>
        public DateTime DataValidadeSenha
        {
            get { return cDataValidadeSenha; }
            set { cDataValidadeSenha = value; }
        }
        /// <summary>
        /// Nome da operadora de plano/seguro de saúde.
        /// </summary>
        public String NomeConvenio
        {
            get { return cNomeConvenio; }
            set { cNomeConvenio = value; }
        }
        /// <summary>
        /// Identifica o usuário dentro do plano/seguro de saúde.
        /// </summary>
        public String NrCarteira
        {
            get { return cNrCarteira; }
            set { cNrCarteira = value; }
        }
        /// <summary>
        /// Deverão ser informados os produtos e planos de assistência à
        /// saúde (ex. individual/ empresas com 30 a 99 é, etc).
        /// </summary>
        public String Plano
        {
            get { return cPlano; }
            set { cPlano = value; }
        }
        /// <summary>
        /// Regra de validade da carteira. Deve ser obedecido o formato
        /// aaaa-mm-dd.
        /// </summary>
        public DateTime ValidadeCarteira
        {
            get { return cValidadeCarteira; }
            set { cValidadeCarteira = value; }
        }
        /// <summary>
        /// Nome do usuário conforme o plano/seguro de saúde.
        /// </summary>
        public String NomeBeneficiario
        {
            get { return cNomeBeneficiario; }
            set { cNomeBeneficiario = value; }
        }
        /// <summary>
        /// O Cartão Nacional de Saúde é o autocadastro do cidadão no
        /// sistema, (autoinserção de dados básicos no sistema via Internet), é o
        /// recurso que identifica o cidadão no Sistema Único de Saúde.
        /// </summary>
        public String NrCartaoNacionalSaude
        {
            get { return cNrCartaoNacionalSaude; }
            set { cNrCartaoNacionalSaude = value;}
        }
        /// <summary>
        /// Caráter que especifica o tipo de atendimento.
        /// Eletiva: 'E'
        /// Urgência/Emergência: 'U'
        /// </summary>
        public String CaraterSolicitacao
        {
            get { return cCaraterSolicitacao; }
            set { cCaraterSolicitacao = value;}
        }
        /// <summary>
        /// Diagnóstico da doença incluído na Mensagem de Solicitações e
        /// Terminologias, conforme a Classificação Internacional de Doenças
        /// adotada, especificando um dos códigos CID 9 ou CID 10.
        /// </summary>
        public String CID
        {
            get { return cCID; }
            set { cCID = value;}
        }
        /// <summary>
        /// Lista de procedimentos solicitados.
        /// </summary>
        public List<ProcedimentoSolicitado> ProcSolicitados
        {
            get { return cProcSolicitados; }
            set { cProcSolicitados = value;}
        }
        /// <summary>
        /// Lista de procedimentos realizados.
        /// </summary>
        public List<ProcedimentoRealizado> ProcRealizados
        {
            get { return cProcRealizados; }
            set { cProcRealizados = value;}
        }
        /// <summary>
        /// CNPJ do prestador que realizou o atendimento.
        /// </summary>
        public String CNPJContratado
        {
            get { return cCnpjContratado; }
            set { cCnpjContratado = value; }
        }
        /// <summary>
        /// Razão Social da organização prestadora de serviços de saúde
        /// que executou o atendimento cadastrada na ANS.
        /// </summary>
        public String NomeContratado
        {
            get { return cNomeContratado; }
            set { cNomeContratado = value; }
        }
        /// <summary>
        /// Tipo de logradouro.
        /// </summary>
        public String TLog
        {
            get { return cTLog; }
            set { cTLog = value; }
        }
        /// <summary>
        /// Endereço composto pelo tipo de logradouro, nome do logradouro,
        /// número do logradouro, complemento do logradouro.
        /// </summary>
        public String EnderecoCompleto
        {
            get { return cEnderecoCompleto; }
            set { cEnderecoCompleto = value;}
        }
        /// <summary>
        /// Município da unidade de onde é prestado o atendimento (endereço da
        /// unidade contratada, do local onde foi realizado o atendimento).
        /// </summary>
        public String Cidade
        {
            get { return cCidade; }
            set { cCidade = value;}
        }
        /// <summary>
        /// Unidade da Federação do município da unidade prestadora do
        /// serviço de saúde (Ex: SP, RJ, MG, PR)
        /// </summary>
        public String UF
        {
            get { return cUf; }
            set { cUf = value;}
        }
        /// <summary>
        /// Código, de acordo com a tabela do IBGE, do município onde foi
        /// realizado o atendimento.
        /// </summary>
        public String IBGE
        {
            get { return cIbge; }
            set { cIbge = value;}
        }
        /// <summary>
        /// Código de Endereçamento Postal (CEP) da unidade
        /// prestadora do serviço de saúde.
        /// </summary>
        public String Cep
        {
            get { return cCep; }
            set { cCep = value;}
        }
        /// <summary>
        /// Código do estabelecimento no Cadastro Nacional dos Estabelecimentos
        /// de Saúde na base nacional do DATASUS.
        /// </summary>
        public String CNES
        {
            get { return cCnes; }
            set { cCnes = value;}
        }
        /// <summary>
        /// Número do CPF do profissional (do médico ou dentista) que autorizou o
        /// atendimento.
        /// </summary>
        public String CPFProfissional
        {
            get { return cCpfProfissional; }
            set { cCpfProfissional = value;}
        }
        /// <summary>
        /// Nome do profissional (do médico ou dentista) que prestou o
        /// atendimento.
        /// </summary>
        public String NomeProfissional
        {
            get { return cNomeProfissional; }
            set { cNomeProfissional = value;}
        }
        /// <summary>
        /// Tipo da Entidade Profissional (Ex: CRM/CRO).
        /// </summary>
        public String Conselho
        {
            get { return cConselho; }
            set { cConselho = value;}
        }
        /// <summary>
        /// Número do registro do profissional (médico ou dentista) junto ao
        /// Conselho Regional/Federal de Medicina/Odontologia.
        /// </summary>
        public String NumeroConselho
        {
            get { return cNumeroConselho; }
            set { cNumeroConselho = value;}
        }
        /// <summary>
        /// Unidade da Federação do Conselho Regional de Medicina/
        /// Odontologia.
        /// </summary>
        public String UFConselho
        {
            get { return cUfConselho; }
            set { cUfConselho = value;}
        }
        /// <summary>
        /// CBOS deverá ser utilizada a codificação com 06 dígitos da CBOS: 
        /// Ex: 010110 (Clínico Médico); 010120 (Gineco e 
        /// Obstetra); 223608 (Dentista Clínico Geral),
        /// </summary>
        public String CBOS
        {
            get { return cCbos; }
            set { cCbos = value;}
        }
        /// <summary>
        /// Campo utilizado para informar o Grau de Participação de cada
        /// profissional.
        /// </summary>
        public String GrauParticipacao
        {
            get { return cGrauParticipacao; }
            set { cGrauParticipacao = value;}
        }
        /// <summary>
        /// Campo a ser preenchido para identificar o Tipo de Atendimento
        /// realizado ao beneficiário.
        /// 01 = Remoção Odonto.
        /// 02 = Pequenas cirurgias e cirurgias de pele, tecido 
        /// subcutâneo e mucosa.
        /// 03 = Terapias.
        /// 04 = Consultas
        /// 05 = Exames.
        /// 06 = Atendimento Odonto
        /// </summary>
        public String TipoAtendimento
        {
            get { return cTipoAtendimento; }
            set { cTipoAtendimento = value;}
        }
        /// <summary>
        /// Campo a ser preenchido para identificar o Tipo de Acidente
        /// (quando for o caso), conforme a relação:
        /// 0 (ZERO) - Acidente ou doença relacionado ao trabalho
        /// 1 - Trânsito
        /// 2 - Outros
        /// 9 – Ignorado
        /// </summary>
        public String IndicacaoAcidente
        {
            get { return cIndicacaoAcidente; }
            set { cIndicacaoAcidente = value;}
        }
        /// <summary>
        /// * Campo a ser preenchido apenas quando Outras
        /// Despesas
        /// </summary>
        public String TipoSaida
        {
            get { return cTipoSaida; }
            set { cTipoSaida = value;}
        }
        public String IndicacaoClinica
        {
            get { return cIndicacaoClinica; }
            set { cIndicacaoClinica = value;}
        }
        public String TipoDoenca
        {
            get { return cTipoDoenca; }
            set { cTipoDoenca = value;}
        }
        /// <summary>
        /// Campo a ser preenchido apenas quando Doenças Lesões
        /// Preexistentes
        /// Descreve o Tempo de Ocorrência Doenças Lesão Preexistentes 
        /// Em Anos.
        /// </summary>
        public String TempoDoenca
        {
            get { return cTempoDoenca; }
            set { cTempoDoenca = value;}
        }
        public String Observacao
        {
            get { return cObservacao; }
            set { cObservacao = value; }
        }

        public Double TotalProcedimentos
        {
            get { return cTotalProcedimentos; }
            set { cTotalProcedimentos = value; }
        }

        public Double TotalTaxas
        {
            get { return cTotalTaxas; }
            set { cTotalTaxas = value; }
        }

        public Double TotalMateriais
        {
            get { return cTotalMateriais; }
            set { cTotalMateriais = value; }
        }

        public Double TotalMedicamentos
        {
            get { return cTotalMedicamentos; }
            set { cTotalMedicamentos = value; }
        }

        public Double TotalDiarias
        {
            get { return cTotalDiarias; }
            set { cTotalDiarias = value; }
        }

        public Double TotalGases
        {
            get { return cTotalGases; }
            set { cTotalGases = value; }
        }

        public Double TotalGeral
        {
            // Double addition can leave binary rounding residue, such as 0.1 + 0.2 giving
            // 0.30000000000000004. Round when displaying.
            get { return cTotalProcedimentos + cTotalTaxas + cTotalMateriais + cTotalMedicamentos + cTotalDiarias + cTotalGases;  }
        }
        #endregion

    }

    /// <summary>
    /// A performed procedure is a requested one plus execution details: date, times, route,
    /// technique, percentage and unit value.
    /// </summary>
    public class ProcedimentoRealizado : ProcedimentoSolicitado
    {
        #region Private Properties

        private String cData;
        private String cHoraIni;
        private String cHoraFim;
        private String cVia;
        private String cTecnicaAplicacao;
        private Double cPercAcreDesc;
        private Double cVlUnitario;

        /// <summary>
        /// This leaves every field at its default. VlTotal is 0 until both VlUnitario and
        /// Quantidade are set.
        /// </summary>
        public ProcedimentoRealizado(){}

        /// <summary>
        /// Only Codigo, Descricao, Quantidade and Tabela are copied. Date, times, Via, technique,
        /// percentage and unit value stay at their defaults and must be filled in afterwards. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public ProcedimentoRealizado(ProcedimentoSolicitado pBaseProcedimento)
        {
            this.Codigo = pBaseProcedimento.Codigo;
            this.Descricao = pBaseProcedimento.Descricao;
            this.Quantidade = pBaseProcedimento.Quantidade;
            this.Tabela = pBaseProcedimento.Tabela;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Campo a ser preenchido com a data da realização do procedimento.
        /// </summary>
        public String Data
        {
            get { return String.Format("{0:dd/MM/yyyy}", cData); }
            set { cData = value; }
        }

        public String HoraInicial
        {
            get { return cHoraIni; }
            set { cHoraIni = value;}
        }

        public String HoraFinal
        {
            get { return cHoraFim; }
            set { cHoraFim = value;}
        }

        public String Via
        {
            get { return cVia; }
            set { cVia = value;}
        }

        public String TecnicaAplicacao
        {
            get { return cTecnicaAplicacao; }
            set { cTecnicaAplicacao = value; }
        }

        public Double PercentualAcrescimoDesconto
        {
            get { return cPercAcreDesc; }
            set { cPercAcreDesc = value;}
        }

        /// <summary>
        /// Valor unitário do serviço, incluindo participação, se houver 
        /// Informar zero se o framework estiver zerado.
        /// </summary>
        public Double VlUnitario
        {
            get { return cVlUnitario; }
            set { cVlUnitario = value;}
        }

        /// <summary>
        /// Quantidade de execucao X Valor unitario
        /// </summary>
        public Double VlTotal
        {
            get { return (cVlUnitario * this.Quantidade); }
        }
        #endregion
    }

    /// <summary>
    /// This is the base record shared by requested and performed procedures. Every field starts
    /// null, or 0 for Quantidade.
    /// </summary>
    public class ProcedimentoSolicitado
    {
        #region Private Properties

        private String cTabela;
        private String cCodigo;
        private String cDescricao;
        private Int32 cQuantidade;

        #endregion

        #region Public Properties

        public ProcedimentoSolicitado(){}

        /// <summary>
        /// Código tabela de identificação do procedimento.
        /// [01=própria operadora | 02=BRASIND OPERADORA |03=TUSS | 04=CBHPM |09=CID10]
        /// </summary>
        public String Tabela
        {
            get { return cTabela; }
            set { cTabela = value;}
        }
        public String Codigo
        {
            get { return cCodigo; }
            set { cCodigo = value;}
        }
        public String Descricao
        {
            get { return cDescricao; }
            set { cDescricao = value;}
        }
        
        /// <summary>
        /// Quantidade da execução
        /// </summary>
        public Int32 Quantidade
        {
            get { return cQuantidade; }
            set { cQuantidade = value;}
        }

        #endregion
    }
}
