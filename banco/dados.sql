-- Seed rows of the clinic's database (banco/schema.sql): small and consistent.
-- Lots (080): 1 consultations, 2 SP/SADT, 3 fees, 4 SP/SADT whose guide lacks a required datum
-- (no clinical indication, a patient without card number), 5 SP/SADT whose first guide's procedure has no
-- prescription (its bill is linked to none), 6 consultations sent as SP/SADT guides (TISSGeraSADT) with a medicine and
-- a material billed.
INSERT INTO Clinica (IdChClinica, IdEmpresa, Nome, Razao, CNES) VALUES (1, 16, 'Clinica Exemplo', 'Clinica Exemplo Ltda', '1234567');

INSERT INTO Convenio VALUES (10, 'Saude Exemplo', '11222333000181', '123456', '0001234', '0001235', '16', '05', '05', '12',
  '97', '16', '16', 0, 'P', 'P', 'N', 'N', 'N', 'N', NULL, NULL, NULL, NULL, NULL, NULL);

INSERT INTO Especialidade (IdEspecialidade, Descricao, TISSCBOS, TISSCBOS_V20201) VALUES
  (1, 'Oncologia', '225121', '225121'), (2, 'Clinica Medica', '225125', '225125');
INSERT INTO Profissional (IdChProfissional, Nome, IdEspecialidade, Registro, RegistroConselho, RegistroUF, CPF) VALUES
  (100, 'Ana Souza', 1, '12345', 'CRM', 'SP', '12345678909'), (101, 'Bruno Lima', 2, '54321', 'CRM', 'SP', '98765432100');

INSERT INTO Paciente (IdPaciente, Nome, Matricula, Plano, ValidadeCarteira) VALUES
  (500, 'Maria Pereira', '0001000200030004', 'Ouro', '2027-12-31'), (501, 'Joao Santos', '0005000600070008', 'Prata', '2027-06-30'),
  (502, 'Carla Dias', NULL, 'Ouro', '2027-12-31');
INSERT INTO CID (IdCid, CodCid, Descricao) VALUES (1, 'C50.9', 'Neoplasia maligna da mama');
INSERT INTO Prontuario (IdPaciente, IdCid) VALUES (500, 1);

INSERT INTO Lote (IdLote, Numero, Tipo, IdChConvenio, IdChClinica, TISSGeraSADT) VALUES
  (1, '202612001', 'C', 10, 1, 'N'), (2, '202612002', 'Q', 10, 1, 'N'), (3, '202612003', 'H', 10, 1, 'N'), (4, '202612004', 'Q', 10, 1, 'N'),
  (5, '202612005', 'Q', 10, 1, 'N'), (6, '202612006', 'C', 10, 1, 'S');

INSERT INTO Autorizacao (IdAutorizacao, IdLote, IdConvenio, IdPaciente, IdChProfissionalMed, Numero, NumeroSpSadtTISS, NrNota,
  SenhaSpSadtTISS, Data, HoraIni, HoraFim, IndicacaoClinica, TipoSaida, TipoConsulta, Codigo, Codigo1AMB, Codigo2AMB, Negociacao) VALUES
  (1001, 1, 10, 501, 101, 'G1001', NULL, NULL, NULL, '2026-12-01 09:00:00', '09:00', '09:30', NULL, '1', '1', '10101012', NULL, NULL, NULL),
  (1002, 1, 10, 500, 101, 'G1002', NULL, NULL, NULL, '2026-12-02 10:00:00', '10:00', '10:30', NULL, '1', '2', '10101012', NULL, NULL, NULL),
  (2001, 2, 10, 500, 100, 'G2001', NULL, NULL, 'S2001', '2026-12-03 08:00:00', '08:00', '12:00', 'Quimioterapia ciclo 1', '5', NULL, NULL, NULL, NULL, NULL),
  (3001, 3, 10, 501, 100, 'G2001', 'H3001', NULL, 'S2001', '2026-12-03 08:00:00', '08:00', '12:00', NULL, '5', NULL, NULL, NULL, NULL, NULL),
  (4001, 4, 10, 502, 100, 'G4001', NULL, NULL, NULL, '2026-12-04 08:00:00', '08:00', '10:00', NULL, '5', NULL, NULL, NULL, NULL, NULL),
  (5001, 5, 10, 500, 100, 'G5001', NULL, NULL, NULL, '2026-12-05 08:00:00', '08:00', '12:00', 'Quimioterapia ciclo 2', '5', NULL, NULL, NULL, NULL, NULL),
  (5002, 5, 10, 501, 100, 'G5002', NULL, NULL, NULL, '2026-12-06 08:00:00', '08:00', '12:00', 'Quimioterapia ciclo 1', '5', NULL, NULL, NULL, NULL, NULL),
  (6001, 6, 10, 500, 101, 'G6001', NULL, NULL, NULL, '2026-12-07 09:00:00', '09:00', '09:30', NULL, '1', '1', '10101012', NULL, NULL, NULL);

INSERT INTO Exame (IdExame, Descricao) VALUES (1, 'Consulta em consultorio');
INSERT INTO TabelaExame (IdTabelaExame, IdExame, Codigo, DescricaoExame) VALUES (1, 1, '10101012', 'Consulta em consultorio');
INSERT INTO AgendaExame (IdAgenda, IdExame, Codigo, Data, HoraIni, HoraFim) VALUES
  (1, 1, '10101012', '2026-12-01', '09:00', '09:30'), (2, 1, '10101012', '2026-12-02', '10:00', '10:30'),
  (3, 1, '10101012', '2026-12-07', '09:00', '09:30');
INSERT INTO AgendaExameConfirmada (IdAgenda, IdAutorizacao, IdPlano, Valor) VALUES (1, 1001, 1, 150.00), (2, 1002, 1, 150.00),
  (3, 6001, 1, 150.00);

INSERT INTO Insumo (IdInsumo, Descricao, Origem, CodBrasindiceTISS) VALUES
  (900, 'Sessao de quimioterapia', 'T', NULL), (901, 'Cisplatina 50mg', 'M', '90012345'),
  (902, 'Equipo para infusao', 'E', '80012345'), (910, 'Consulta em consultorio', 'T', NULL);
INSERT INTO Apresentacao (IdInApresentacao, IdMedicamento, NomeMedicamento) VALUES (901, 1, 'Cisplatina');
INSERT INTO TaxaHonorario (IdInTaxa, IdChConvenio, Codigo, Valor) VALUES (900, 10, '20104090', 250.00), (910, 10, '10101012', 150.00);

INSERT INTO Prescricao (IdPrescricao, IdAutorizacao, Data, HoraIni, HoraFim) VALUES (1, 2001, '2026-12-03', '08:00', '12:00'),
  (5, 5002, '2026-12-06', '08:00', '12:00');
INSERT INTO Fatura (IdFatura, IdAutorizacao, IdPrescricao) VALUES (1, 2001, 1), (5, 5001, NULL), (6, 5002, 5), (7, 6001, NULL);
INSERT INTO FaturaItem (IdFatura, IdInsumo, Quantidade, VlVenda, VlAcreDesc, TipoFracionamento, Dosagem) VALUES
  (1, 900, 1, 250.00, 0, NULL, 1), (1, 901, 2, 120.50, 0, NULL, 1), (1, 902, 3, 15.00, 0, NULL, 1),
  (5, 900, 1, 250.00, 0, NULL, 1), (6, 900, 1, 250.00, 0, NULL, 1), (7, 901, 1, 120.50, 0, NULL, 1), (7, 902, 2, 15.00, 0, NULL, 1);
INSERT INTO AutorizacaoHonorario (IdAutorizacao, Codigo, Descricao, Data, HoraIni, HoraFim, Qtde, ViaAcesso, TecnicaUtilizada, Valor, ReducaoAcrescimo) VALUES
  (3001, '31602033', 'Aplicacao de quimioterapia', '2026-12-03', '08:00', '12:00', 1, 'U', 'C', 180.00, 1.00);

-- 017 (the SP/SADT guide report): authorisations 1 consultation with a schedule, 2 consultation without one,
-- 3 chemotherapy, 4 a type the report does not support ('in'); items of every origin (N, H, T, E, M, S).
INSERT INTO tSistemasTextos VALUES ('PathLogotipo', 'logotipos'), ('DiretorioLogotipoConvenio', 'logotipos');
INSERT INTO tCidadesExternas VALUES (1, '520870', '0', 'GO', 'Goiania'), (2, '5208707', '', 'GYN', 'Goiania (IBGE)');
INSERT INTO tOperadoras VALUES (1, '123456', 'Operadora Exemplo Saude', '11222333000144', 'Rua das Flores, 100', 'Centro', 'Goiania', 'GO',
  '74000000', '076', '6232220000', '6232220001', 'contato@operadora.exemplo', 'www.operadora.exemplo');
INSERT INTO tEntidades VALUES (1, 'Operadora Exemplo Saude');
INSERT INTO tEntidadesTextosEspeciais VALUES (1, 'RegistroSSSPrestador', '00998877'), (1, 'DescricaoPlano', 'Plano Ouro');
INSERT INTO tPrestadores VALUES (1, 'P001', 'Clinica Exemplo', '1234567', '', '99888777000166', '520870 0', 1);
INSERT INTO tProfissionais VALUES (1, 'Dr. Paulo Medico', '225125');
INSERT INTO tAgendas VALUES (1, 1, 1, '2026-11-03 09:00:00', '09:00');
INSERT INTO tAutorizacoesItens (IdAutorizacao, DataProcedimento, HoraInicialProcedimento, HoraFinalProcedimento, TipoAcomodacao, CodigoNaTabela,
  DescricaoCompleta, Quantidade, OrigemInsumo, CodigoViaAcessoTissMedicamento, TecnicaUtilizadaTiss, RegistroAnvisaMedicamento,
  CodigoProcedimentoSolicitado, ExecutadoProcedimento, IsProcedimentoPrincipalSolicitado, ValorCalculado) VALUES
  (1, '2026-11-03', '09:00', '09:30', 'A', '10101012', 'Consulta em consultorio', 1, 'N', '', '', '', '10101012', '2026-11-03', 1, 150.00),
  (1, '2026-11-03', '09:30', '09:45', 'A', '40301630', 'Eletrocardiograma', 1, 'N', '', '', '', '40301630', '2026-11-03', 0, 60.00),
  (1, '2026-11-03', NULL, NULL, 'A', '60000015', 'Taxa de sala', 1, 'T', '', '', '', '', NULL, 0, 25.00),
  (1, '2026-11-03', NULL, NULL, 'A', '70000010', 'Eletrodo descartavel', 4, 'E', '', '', '', '', NULL, 0, 8.00),
  (1, '2026-11-03', NULL, NULL, 'A', '90000011', 'Dipirona 500mg', 1, 'M', '1', '', '1234567890123', '', NULL, 0, 3.50),
  (1, '2026-11-03', NULL, NULL, 'A', '90000022', 'Soro fisiologico 250ml', 1, 'S', '1', '', '1234567890124', '', NULL, 0, 4.50),
  (2, '2026-11-04', '10:00', '10:30', 'A', '10101012', 'Consulta em consultorio', 1, 'N', '', '', '', '10101012', '2026-11-04', 1, 150.00),
  (3, '2026-11-05', '08:00', '12:00', 'A', '20104200', 'Terapia oncologica - aplicacao', 1, 'H', '', '', '', '20104200', '2026-11-05', 1, 300.00),
  (3, '2026-11-05', '08:00', '12:00', 'A', '20104219', 'Terapia oncologica - planejamento', 1, 'H', '', '', '', '20104219', '2026-11-05', 0, 200.00),
  (3, '2026-11-05', NULL, NULL, 'A', '90000033', 'Cisplatina 50mg', 2, 'M', '1', '', '1234567890125', '', NULL, 0, 420.00),
  (3, '2026-11-05', NULL, NULL, 'A', '60000015', 'Taxa de sala', 1, 'T', '', '', '', '', NULL, 0, 25.00),
  (4, '2026-11-06', '08:00', '08:30', 'A', '10101012', 'Consulta em consultorio', 1, 'N', '', '', '', '10101012', '2026-11-06', 1, 150.00);

USE db_glbSaude;
INSERT INTO tAutorizacoes VALUES
  (1, 'or', 'A0001', '2026-11-03 09:00:00', 1, 1, 1, 'Maria da Silva', '0001000200030004', 'Dor toracica', NULL, NULL),
  (2, 'or', 'A0002', '2026-11-04 10:00:00', 1, 1, 1, 'Joao Pereira', '0001000200030005', 'Retorno', NULL, NULL),
  (3, 'cp', 'A0003', '2026-11-05 08:00:00', 1, 1, 1, 'Ana Souza', '0001000200030006', 'Quimioterapia ciclo 1', '20104200', '20104219'),
  (4, 'in', 'A0004', '2026-11-06 08:00:00', 1, 1, 1, 'Carlos Lima', '0001000200030007', 'Internacao', NULL, NULL);
USE clinica;
