-- The clinic's database (SQL Server in the original) on MariaDB: the tables and columns that the SQL of
-- 080 (lbTISS), 017 (torroTro) and 019 (Data) reads, in their plainest form. Loaded by iniciar.sh.
DROP DATABASE IF EXISTS clinica;
DROP DATABASE IF EXISTS db_glbSaude;
CREATE DATABASE clinica;
CREATE DATABASE db_glbSaude;
CREATE USER IF NOT EXISTS 'clinica'@'127.0.0.1' IDENTIFIED BY 'clinica';
CREATE USER IF NOT EXISTS 'clinica'@'localhost' IDENTIFIED BY 'clinica';
GRANT ALL ON clinica.* TO 'clinica'@'127.0.0.1', 'clinica'@'localhost';
GRANT ALL ON db_glbSaude.* TO 'clinica'@'127.0.0.1', 'clinica'@'localhost';

USE clinica;

-- Clínica e parâmetros
CREATE TABLE Clinica (IdChClinica INT PRIMARY KEY, IdEmpresa INT NOT NULL, Nome VARCHAR(100), Razao VARCHAR(100), CNES VARCHAR(7));
CREATE TABLE IpParametroChave (IdParametro VARCHAR(60), IdChave INT, Valor VARCHAR(255), PRIMARY KEY (IdParametro, IdChave));

-- Convênios e os seus grupos TISS
CREATE TABLE Convenio (IdChConvenio INT PRIMARY KEY, Nome VARCHAR(100), CGC VARCHAR(14), RegistroANSConvenio VARCHAR(6),
  Registro VARCHAR(20), RegistroConsulta VARCHAR(20), IdTISSTabela VARCHAR(2), IdTISSTabMedicamento VARCHAR(2),
  IdTISSTabSolucao VARCHAR(2), IdTISSTabMaterial VARCHAR(2), IdTISSTabTaxa VARCHAR(2), IdTISSTabConsulta VARCHAR(2),
  IdTISSTabHindividual VARCHAR(2), QtdCaracterNrGuia INT, TISSTipoCodPrestador CHAR(1), TISSTipoNumeroGuia CHAR(1),
  TISSIgnoraValorHonorario CHAR(1), TISSAgrupaPorAutorizacao CHAR(1), TISSAgrupaMedEspeciais CHAR(1),
  TISSGuiaConsultaSADT CHAR(1), TISSQualDescontoUsar CHAR(1), TISSDescTaxa DECIMAL(6,2), TISSDescMaterial DECIMAL(6,2),
  TISSDescMedicam DECIMAL(6,2), TISSDescSolucao DECIMAL(6,2), IdChProfissionalTISSConsulta INT);
CREATE TABLE TISSGrupo (IdGrupo INT PRIMARY KEY, IdChConvenio INT, IdTISSTabela VARCHAR(2), Descricao VARCHAR(100), Codigo VARCHAR(20), Origem VARCHAR(10));
CREATE TABLE TISSGrupoInsumo (IdGrupo INT, IdInsumo INT);
CREATE TABLE TISSGrupoInsumoExcluir (IdInsumo INT, IdChConvenio INT);

-- Profissionais
CREATE TABLE Especialidade (IdEspecialidade INT PRIMARY KEY, Descricao VARCHAR(100), TISSCBOS VARCHAR(10), TISSCBOS_V20201 VARCHAR(10));
CREATE TABLE Profissional (IdChProfissional INT PRIMARY KEY, Nome VARCHAR(100), IdEspecialidade INT, Registro VARCHAR(15),
  RegistroConselho VARCHAR(10), RegistroUF CHAR(2), CPF VARCHAR(11));
CREATE TABLE ProfissionalParticularidade (IdChProfissional INT, IdChConvenio INT, Matricula VARCHAR(30), IdChProfissionalSugerido INT);

-- Pacientes, CID
CREATE TABLE CID (IdCid INT PRIMARY KEY, CodCid VARCHAR(10), Descricao VARCHAR(200));
CREATE TABLE Paciente (IdPaciente INT PRIMARY KEY, Nome VARCHAR(100), Matricula VARCHAR(30), Plano VARCHAR(40), ValidadeCarteira DATE);
CREATE TABLE Prontuario (IdPaciente INT PRIMARY KEY, IdCid INT);

-- Exames, tabelas, taxas e insumos
CREATE TABLE Exame (IdExame INT PRIMARY KEY, Descricao VARCHAR(200));
CREATE TABLE TabelaExame (IdTabelaExame INT PRIMARY KEY, IdExame INT, Codigo VARCHAR(20), DescricaoExame VARCHAR(200));
CREATE TABLE TabelaExameParticularidade (IdExame INT, IdConvenio INT, Codigo VARCHAR(20));
CREATE TABLE Insumo (IdInsumo INT PRIMARY KEY, Descricao VARCHAR(200), Origem CHAR(1), CodBrasindiceTISS VARCHAR(20));
CREATE TABLE TaxaHonorario (IdInTaxa INT, IdChConvenio INT, Codigo VARCHAR(20), Valor DECIMAL(12,2));
CREATE TABLE Apresentacao (IdInApresentacao INT PRIMARY KEY, IdMedicamento INT, NomeMedicamento VARCHAR(200));
CREATE TABLE ConvenioMedicamentosEspeciais (IdChConvenio INT, IdMedicamento INT);
CREATE TABLE TISSInsumoDePara (IdChConvenio INT, IdInsumo INT, IdInsumoSugerido INT);
CREATE TABLE InsumoParticularidade (IdInsumo INT, IdChConvenio INT, CodIPE VARCHAR(20), Descricao VARCHAR(200), OrigemParticular CHAR(1));
CREATE VIEW v_Insumo AS
  SELECT i.IdInsumo, a.NomeMedicamento, i.Descricao AS DescricaoInsumo, i.CodBrasindiceTISS, i.Origem
  FROM Insumo i LEFT JOIN Apresentacao a ON a.IdInApresentacao = i.IdInsumo;

-- Agenda, autorizações e lotes
CREATE TABLE Autorizacao (IdAutorizacao INT PRIMARY KEY, IdLote INT, IdConvenio INT, IdPaciente INT, IdChProfissionalMed INT,
  Numero VARCHAR(20), NumeroSpSadtTISS VARCHAR(20), NrNota VARCHAR(20), SenhaSpSadtTISS VARCHAR(20), Data DATETIME,
  HoraIni VARCHAR(5), HoraFim VARCHAR(5), IndicacaoClinica VARCHAR(500), TipoSaida CHAR(1), TipoConsulta CHAR(1),
  Codigo VARCHAR(20), Codigo1AMB VARCHAR(20), Codigo2AMB VARCHAR(20), Negociacao VARCHAR(200));
CREATE TABLE AutorizacaoHonorario (IdAutorizacao INT, Codigo VARCHAR(20), Descricao VARCHAR(200), Data DATETIME,
  HoraIni VARCHAR(5), HoraFim VARCHAR(5), Qtde INT, ViaAcesso CHAR(1), TecnicaUtilizada CHAR(1), Valor DECIMAL(12,2),
  ReducaoAcrescimo DECIMAL(6,2));
CREATE TABLE AgendaExame (IdAgenda INT PRIMARY KEY, IdExame INT, Codigo VARCHAR(20), Data DATETIME, HoraIni VARCHAR(5), HoraFim VARCHAR(5));
CREATE TABLE AgendaExameConfirmada (IdAgenda INT, IdAutorizacao INT, IdPlano INT, Valor DECIMAL(12,2));
CREATE TABLE Lote (IdLote INT PRIMARY KEY, Numero VARCHAR(20), Tipo CHAR(1), IdChConvenio INT, IdChClinica INT, TISSGeraSADT CHAR(1));
CREATE TABLE Prescricao (IdPrescricao INT PRIMARY KEY, IdAutorizacao INT, Data DATETIME, HoraIni VARCHAR(5), HoraFim VARCHAR(5));
CREATE TABLE Fatura (IdFatura INT PRIMARY KEY, IdAutorizacao INT, IdPrescricao INT);
CREATE TABLE FaturaItem (IdFaturaItem INT AUTO_INCREMENT PRIMARY KEY, IdFatura INT, IdInsumo INT, Quantidade DECIMAL(12,3),
  VlVenda DECIMAL(12,2), VlAcreDesc DECIMAL(12,2), TipoFracionamento CHAR(1), Dosagem DECIMAL(12,3));

-- 017 (torroTro, the SP/SADT guide report): the tables its RelTISS SQL reads, all named with a leading t.
CREATE TABLE tSistemasTextos (Tipo VARCHAR(60), Valor VARCHAR(255));
CREATE TABLE tCidadesExternas (IdCidade INT PRIMARY KEY, Codigo VARCHAR(10), CodigoSetor VARCHAR(10), Sigla VARCHAR(10), Nome VARCHAR(100));
CREATE TABLE tOperadoras (IdOperadora INT PRIMARY KEY, RegistroAns VARCHAR(6), RazaoSocial VARCHAR(100), NumeroCgc VARCHAR(14),
  EnderecoCompleto VARCHAR(200), Bairro VARCHAR(60), Cidade VARCHAR(60), EstadoSigla CHAR(2), CepPostal VARCHAR(8),
  CodigoPais VARCHAR(3), Telefone1 VARCHAR(20), Fax VARCHAR(20), Email VARCHAR(100), Website VARCHAR(100));
CREATE TABLE tEntidades (CodigoEntidade INT PRIMARY KEY, Nome VARCHAR(100));
CREATE TABLE tEntidadesTextosEspeciais (CodigoEntidade INT, Campo VARCHAR(60), Valor VARCHAR(255));
CREATE TABLE tPrestadores (IdPrestador INT PRIMARY KEY, Codigo VARCHAR(20), NomePrestador VARCHAR(100), Cnes VARCHAR(7),
  Cpf VARCHAR(11), Cgc VARCHAR(14), Municipio VARCHAR(21), IdCidade INT);
CREATE TABLE tProfissionais (IdProfissional INT PRIMARY KEY, NomeCompleto VARCHAR(100), CBOS VARCHAR(10));
CREATE TABLE tAgendas (IdAgenda INT PRIMARY KEY, IdAutorizacao INT, IdProfissional INT, DataAgenda DATETIME, HoraAgenda VARCHAR(5));
CREATE TABLE tAutorizacoesItens (IdAutorizacaoItem INT AUTO_INCREMENT PRIMARY KEY, IdAutorizacao INT, DataProcedimento DATETIME,
  HoraInicialProcedimento VARCHAR(5), HoraFinalProcedimento VARCHAR(5), TipoAcomodacao CHAR(1), CodigoNaTabela VARCHAR(20),
  DescricaoCompleta VARCHAR(200), Quantidade DECIMAL(12,3), OrigemInsumo CHAR(1), CodigoViaAcessoTissMedicamento VARCHAR(2),
  TecnicaUtilizadaTiss VARCHAR(2), RegistroAnvisaMedicamento VARCHAR(20), CodigoProcedimentoSolicitado VARCHAR(20),
  ExecutadoProcedimento DATETIME, IsProcedimentoPrincipalSolicitado TINYINT, ValorCalculado DECIMAL(12,2));
-- The entity's special text field (the given SQL calls FnCuTxtoEsp(ent.CodigoEntidade, 'Campo', NULL, 0)): its value, else the default.
DELIMITER //
CREATE FUNCTION FnCuTxtoEsp(pCodigoEntidade INT, pCampo VARCHAR(60), pPadrao VARCHAR(255), pIndice INT) RETURNS VARCHAR(255)
  READS SQL DATA
  RETURN IFNULL((SELECT t.Valor FROM tEntidadesTextosEspeciais t WHERE t.CodigoEntidade = pCodigoEntidade AND t.Campo = pCampo LIMIT 1), pPadrao)//
DELIMITER ;

-- The authorisations that 017's SQL names through the other database (db_glbSaude..tAutorizacoes).
USE db_glbSaude;
CREATE TABLE tAutorizacoes (IdAutorizacao INT PRIMARY KEY, TipoAutorizacao VARCHAR(10), Numero VARCHAR(20), Data DATETIME,
  CodigoEntidade INT, IdOperadora INT, IdPrestador INT, NomeBeneficiario VARCHAR(100), NumeroCarteira VARCHAR(30),
  IndicacaoClinica VARCHAR(500), Codigo1 VARCHAR(20), Codigo2 VARCHAR(20));
