// Stand-in for the application server's SOAP operations that do more than the generic read/write by verb, each written from
// its caller: CID (001 frmListaCID), Paciente.IdadeAnoMesDia (085), Fornecedor (015 frmFornecedor), Bairro and Cidade (062),
// Banco (071), Dicionario (075 frmDicionario), ClientInstall (048), Laudo (107), Update (068), Agenda (016), LaudoImagem (016),
// GrupoPreco, Convenio and Portador (052), TabelaPreco and PrecoExame (082), CadastroBeneficiarioService (050, the insurer's
// beneficiary service), Paciente.GetDataNomePaciente (010, 091), Faturamento.GeraArquivoEletronicoIPE and
// RelEstoque.RelEntradasSaidas (091), Fluxo.getDadosPagamento (002), Laudo.UpdateLaudoProtocolo (054); Financeiro (013) is in
// OperacoesFinanceiro.cs, the city's ABRASF NFS-e service (090) in OperacoesAbrasf.cs, the invoices (073) in OperacoesNotaFiscal.cs, the management reports (010) in OperacoesRelatorios.cs, the TISS guides (065, 083) in OperacoesTISS.cs, the authorisations (100) in OperacoesAutorizacao.cs, closing a stock period (067) in OperacoesEstoque.cs; the pivot queries by period (028); and the order of the generic reads that the screens show as they come.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        /// <summary>Ordem das leituras genéricas (campos separados por vírgula), por Servico/Operacao.</summary>
        private readonly Dictionary<string, string> _ordens = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TabelasDiversas/GetEspecialidades", "Descricao" },
            { "TabelasDiversas/GetIndicador", "Ordem,Dominio" },
            { "Banco/GetBanco", "IdBanco" },
            { "Cidade/ConsultaUF", "UF" },
            { "Dicionario/GetDicionario", "Mnemonico" },
            { "Dicionario/GetDicionarioFrase", "Ordem" },
        };

        private void RegistrarEspeciais()
        {
            _especiais["CID/Consulta"] = ConsultarCID;
            _especiais["CID/Categorias"] = (o, a) => ParesDistintosCID("Categoria", "IdCategoria", "Categoria", "Categoria");
            _especiais["CID/Capitulos"] = (o, a) => ParesDistintosCID("Capitulo", "IdCapitulo", "Capitulo", "IdCapitulo");
            _especiais["Paciente/IdadeAnoMesDia"] = IdadeAnoMesDia;
            _especiais["Paciente/ConsultaPacienteDetalhe"] = ConsultarPacienteDetalhe;
            _especiais["Fornecedor/IdentificacaoFornecedor"] = IdentificacaoFornecedor;
            _especiais["Fornecedor/PesquisaFornecedor"] = PesquisaFornecedor;
            _especiais["Bairro/Consulta"] = (o, a) => ConsultarBairro(o, Argumento(a, "pBairro"), true);
            _especiais["Bairro/ConsultaBairroDetalhe"] = (o, a) => ConsultarBairro(o, Argumento(a, "pBairro"), false);
            _especiais["Bairro/GravarDataSet"] = GravarBairro;
            _especiais["Cidade/ConsultaCidade"] = ConsultarCidade;
            _especiais["Cidade/ExcluiUF"] = ExcluirUF;
            _especiais["Banco/ConsultaTodos"] = ConsultarBancos;
            _especiais["Banco/ConsultaDetalhe"] = ConsultarBancoDetalhe;
            _especiais["Dicionario/GetDicionariosPorModelo"] = DicionariosPorModelo;
            _especiais["Dicionario/UpdateDicionarioEAssociaAoModeloLaudo"] = GravarDicionarioEAssociarModelo;
            _especiais["ClientInstall/GetConfig"] = GetConfigClientInstall;
            _especiais["Laudo/GetSexoDoPaciente"] = SexoDoPaciente;
            _especiais["Laudo/GetDadosAgenda"] = DadosAgenda;
            _especiais["Update/GetLista"] = ListaDeAtualizacao;
            _especiais["Update/GetArquivo"] = ArquivoDeAtualizacao;
            _especiais["Agenda/GetAgendaByIdAgenda"] = AgendaPorId;
            _especiais["LaudoImagem/ImagensTemp"] = ImagensTemp;
            _especiais["LaudoImagem/ConsultaImagensTemp"] = ConsultarImagensTemp;
            _especiais["LaudoImagem/TrocaTabelaLaudoImagem"] = TrocarTabelaLaudoImagem;
            _especiais["Convenio/GetConveniosAtivos"] = ConveniosAtivos;
            _especiais["Portador/GetClinicaJoinPortadorByStatus"] = ClinicasPorStatus;
            _especiais["GrupoPreco/GetGrupoPreco"] = GruposDePreco;
            _especiais["GrupoPreco/UpdateGrupoPrecoVigencia"] = GravarVigenciasDoGrupo;
            _especiais["GrupoPreco/GetExamesNotInGrupoPreco"] = ExamesForaDoGrupo;
            _especiais["GrupoPreco/InsertGrupoPrecoExames"] = (o, a) => IncluirExcluirExamesDoGrupo(a, true);
            _especiais["GrupoPreco/DeleteGrupoPrecoExames"] = (o, a) => IncluirExcluirExamesDoGrupo(a, false);
            _especiais["TabelaPreco/Tabela"] = Tabelas;
            _especiais["TabelaPreco/UpdateStatusTabela"] = AlterarStatusTabela;
            _especiais["TabelaPreco/UpdateTabela"] = GravarTabela;
            _especiais["TabelaPreco/ConsultaDadosTabelaPrecoDetalhes"] = DetalhesDaTabela;
            _especiais["TabelaPreco/TabelaExameTotal"] = (o, a) => ExamesDaTabela(Argumento(a, "pIdTabela"));
            _especiais["TabelaPreco/TabelaExameParticularidadeJoinConvenioPlano"] = ParticularidadesDoExame;
            _especiais["TabelaPreco/TabelaExameAcrescimo"] = Ler;
            _especiais["TabelaPreco/TabelaExame"] = (o, a) => ExameDaTabela(o, Argumento(a, "pIdTabela"), Argumento(a, "pIdExame"));
            _especiais["TabelaPreco/RecuperarApenasDadosExame"] = (o, a) => ExameDaTabela(o, null, Argumento(a, "pIdExame"));
            _especiais["TabelaPreco/VerificarExistenciaTabelaExame"] = ExisteExameNaTabela;
            _especiais["TabelaPreco/UpdateTabelaExame"] = GravarExameDaTabela;
            _especiais["TabelaPreco/UpdateInsertTabelaInsumo"] = GravarInsumosDaTabela;
            _especiais["PrecoExame/BuscaPrecoExameByIdConvenio"] = PrecosDeExame;
            _especiais["CadastroBeneficiarioService/PesquisarBeneficiario"] = PesquisarBeneficiario;
            _especiais["CadastroBeneficiarioService/AtualizarBeneficiario"] = AtualizarBeneficiario;
            _especiais["Paciente/GetDataNomePaciente"] = PacientesPorNome;
            _especiais["Faturamento/GeraArquivoEletronicoIPE"] = ArquivoEletronicoIPE;
            _especiais["RelEstoque/RelEntradasSaidas"] = EntradasESaidas;
            _especiais["Fluxo/getDadosPagamento"] = DadosDePagamento;
            _especiais["Laudo/UpdateLaudoProtocolo"] = GravarProtocolos;
            RegistrarFinanceiro();
            RegistrarAbrasf();
            RegistrarNotaFiscal();
            RegistrarRelatoriosGerenciais();
            RegistrarTISS();
            RegistrarAutorizacao();
            RegistrarEstoque();
            _especiais["PivotConsulta/GetProducaoExames"] = (o, a) => NoPeriodo(o, a, "v_AgendaQuimioConsultaRecebida", "Data", null);
            _especiais["PivotConsulta/GetAgendaConsulta"] = (o, a) => NoPeriodo(o, a, "v_AgendaQuimioConsultaRecebida", "Data", "Consulta");
            _especiais["PivotConsulta/GetAgendaQuimio"] = (o, a) => NoPeriodo(o, a, "v_AgendaQuimioConsultaRecebida", "Data", "Quimioterapia");
            _especiais["PivotConsulta/GetConsultoriosOnco"] = (o, a) => NoPeriodo(o, a, "ConsultoriosOnco", "DataHoraInicio", null);
            _especiais["PivotConsulta/GetConsultoriosOnco2"] = (o, a) => NoPeriodo(o, a, "ConsultoriosOnco2", "DataPrimeiraConsulta", null);
            _especiais["PivotConsulta/Producao"] = (o, a) => NoPeriodo(o, a, "CardioProducao", "Data", null);
        }

        private List<JObject> Registros(string pColecao)
        {
            return (_armazem.Colecao(pColecao) ?? new JArray()).OfType<JObject>().ToList();
        }

        private static string Argumento(Dictionary<string, object> pArgumentos, string pNome)
        {
            object lValor;
            return pArgumentos.TryGetValue(pNome, out lValor) ? Convert.ToString(lValor, CultureInfo.InvariantCulture)?.Trim() ?? "" : "";
        }

        /// <summary>O LIKE do SQL ('%' qualquer trecho, '_' um caractere), sem distinção de maiúsculas.</summary>
        private static bool Like(string pTexto, string pPadrao)
        {
            string lRegex = "^" + string.Concat(pPadrao.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$";
            return Regex.IsMatch(pTexto ?? "", lRegex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private static DataTable Tabela(string pNome, params object[] pColunas)
        {
            var lTabela = new DataTable(pNome);
            for (int i = 0; i < pColunas.Length; i += 2)
                lTabela.Columns.Add((string)pColunas[i], (Type)pColunas[i + 1]);
            return lTabela;
        }

        private static object DtoDe(OperacaoSoap pOperacao, DataTable pTabela, params DataTable[] pOutras)
        {
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(pTabela);
            foreach (DataTable lOutra in pOutras)
                lDataSet.Tables.Add(lOutra);
            return Dto(pOperacao.Metodo.ReturnType, lDataSet, pTabela.Rows.Count, null);
        }

        // ----- CID.asmx (001 frmListaCID) -----

        /// <summary>
        /// CID.Consulta(pSessao, pUtilizadosPelaClinica, pIdCID, pDoenca, pCodCID, pCategoria, pCapitulo): a tabela "CID" de
        /// dados/CID.json filtrada como frmListaCID.Consultar pede (código pelo começo, doença por parte do nome), com a
        /// coluna de seleção Escolhido = "N", em ordem de código.
        /// </summary>
        private object ConsultarCID(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            object lLista, lClinica;
            var lIds = (pArgumentos.TryGetValue("pIdCID", out lLista) ? lLista as int[] : null) ?? new int[0];
            bool lDaClinica = pArgumentos.TryGetValue("pUtilizadosPelaClinica", out lClinica) && lClinica is bool lSim && lSim;
            string lDoenca = Argumento(pArgumentos, "pDoenca"), lCodigo = Argumento(pArgumentos, "pCodCID");
            string lCategoria = Argumento(pArgumentos, "pCategoria"), lCapitulo = Argumento(pArgumentos, "pCapitulo");

            var lRegistros = Registros("CID")
                .Where(r => lIds.Length == 0 || lIds.Any(i => Armazem.Igual(r, "IdCid", i.ToString(CultureInfo.InvariantCulture))))
                .Where(r => lDoenca == "" || Campo(r, "Doenca").IndexOf(lDoenca, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(r => lCodigo == "" || Campo(r, "CodCid").StartsWith(lCodigo, StringComparison.OrdinalIgnoreCase))
                .Where(r => lCategoria == "" || Armazem.Igual(r, "IdCategoria", lCategoria))
                .Where(r => lCapitulo == "" || Armazem.Igual(r, "IdCapitulo", lCapitulo))
                .Where(r => !lDaClinica || Armazem.Igual(r, "UtilizadoPelaClinica", "S"));

            DataTable lTabela = Tabela("CID", "IdCid", typeof(int), "CodCid", typeof(string), "Doenca", typeof(string),
                "IdCategoria", typeof(string), "Categoria", typeof(string), "IdCapitulo", typeof(int), "Capitulo", typeof(string),
                "Escolhido", typeof(string));
            lTabela.Columns["Escolhido"].DefaultValue = "N";
            Preencher(lTabela, Ordenar(lRegistros, "CodCid"));
            return lTabela;
        }

        /// <summary>CID.Categorias / CID.Capitulos: os pares distintos (id, nome) de dados/CID.json para os combos.</summary>
        private object ParesDistintosCID(string pTabela, string pId, string pNome, string pOrdem)
        {
            DataTable lTabela = Tabela(pTabela, pId, pId == "IdCapitulo" ? typeof(int) : typeof(string), pNome, typeof(string));
            var lPares = Registros("CID").GroupBy(r => Campo(r, pId) + "\u0001" + Campo(r, pNome)).Select(g => g.First());
            Preencher(lTabela, Ordenar(lPares, pOrdem));
            return lTabela;
        }

        // ----- Paciente.asmx (085) -----

        /// <summary>
        /// Paciente.IdadeAnoMesDia(pDataNascimento, out pIdade, out pIdadeUnidade): a idade até hoje em anos completos ("A");
        /// com menos de um ano, em meses ("M"); com menos de um mês, em dias ("D").
        /// </summary>
        private object IdadeAnoMesDia(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DateTime lNascimento = ((DateTime)pArgumentos["pDataNascimento"]).Date;
            DateTime lHoje = DateTime.Today;
            int lMeses = (lHoje.Year - lNascimento.Year) * 12 + lHoje.Month - lNascimento.Month - (lHoje.Day < lNascimento.Day ? 1 : 0);
            if (lMeses >= 12)
            {
                pArgumentos["pIdade"] = lMeses / 12;
                pArgumentos["pIdadeUnidade"] = "A";
            }
            else if (lMeses >= 1)
            {
                pArgumentos["pIdade"] = lMeses;
                pArgumentos["pIdadeUnidade"] = "M";
            }
            else
            {
                pArgumentos["pIdade"] = (int)(lHoje - lNascimento).TotalDays;
                pArgumentos["pIdadeUnidade"] = "D";
            }
            return null;
        }

        /// <summary>
        /// Paciente.ConsultaPacienteDetalhe(pSessao, pIdPaciente): tabela "Paciente" com o registro do id (todos os campos),
        /// Nascimento como texto dd/MM/yyyy (o controle o lê assim) e sem Idade/IdadeUnidade (guardadas envelhecem: o
        /// controle pede então IdadeAnoMesDia). Id inválido: DeuErro; id sem paciente: nenhuma linha e a Mensagem.
        /// </summary>
        private object ConsultarPacienteDetalhe(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lTexto = Argumento(pArgumentos, "pIdPaciente");
            int lId;
            if (!int.TryParse(lTexto, NumberStyles.Integer, CultureInfo.InvariantCulture, out lId))
                throw new InvalidOperationException("Id de paciente inválido: " + lTexto + ".");
            var lRegistros = new List<JObject>();
            foreach (JObject lPaciente in Registros("Paciente").Where(r => Armazem.Igual(r, "IdPaciente", lId.ToString(CultureInfo.InvariantCulture))))
            {
                var lCopia = (JObject)lPaciente.DeepClone();
                lCopia.Remove(Armazem.NomeCampo(lCopia, "Idade") ?? "Idade");
                lCopia.Remove(Armazem.NomeCampo(lCopia, "IdadeUnidade") ?? "IdadeUnidade");
                string lNascimento = Armazem.NomeCampo(lCopia, "Nascimento");
                DateTime lData;
                if (lNascimento != null && DateTime.TryParse(Armazem.Texto(lCopia[lNascimento]), CultureInfo.InvariantCulture, DateTimeStyles.None, out lData))
                    lCopia[lNascimento] = lData.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Endereço e cidade guardados como objetos vêm em colunas, como a tabela do serviço (usrSelecionaPaciente lê Endereco, EnderecoNumero,
                // Complemento, Bairro, Cep, Cidade, IdCidade, UF).
                if (lCopia[Armazem.NomeCampo(lCopia, "Endereco") ?? "Endereco"] is JObject lEndereco)
                {
                    lCopia[Armazem.NomeCampo(lCopia, "Endereco")] = Campo(lEndereco, "Descricao");
                    foreach (var lCampo in new[] { "EnderecoNumero=Numero", "Complemento=Complemento", "Bairro=Bairro", "Cep=Cep" }.Select(c => c.Split('=')))
                        lCopia[lCampo[0]] = Campo(lEndereco, lCampo[1]);
                }
                if (lCopia[Armazem.NomeCampo(lCopia, "Cidade") ?? "Cidade"] is JObject lCidade)
                {
                    lCopia[Armazem.NomeCampo(lCopia, "Cidade")] = Campo(lCidade, "Descricao");
                    lCopia["IdCidade"] = lCidade[Armazem.NomeCampo(lCidade, "IdCidade") ?? "IdCidade"];
                    JToken lUF = lCidade[Armazem.NomeCampo(lCidade, "UF") ?? "UF"];
                    lCopia["UF"] = lUF is JObject lEstado ? Campo(lEstado, "Uf") : Armazem.Texto(lUF);
                }
                lRegistros.Add(lCopia);
            }
            object lDto = DtoDe(pOperacao, TabelaSimples("Paciente", lRegistros, Registros("Paciente")));
            if (lRegistros.Count == 0)
                Atribuir(lDto, "Mensagem", "Paciente não encontrado: " + lId + ".");
            return lDto;
        }

        // ----- Fornecedor.asmx (015 frmFornecedor) -----

        /// <summary>
        /// Fornecedor.IdentificacaoFornecedor(pSessao, pTodos): as identificações (IpIndicador "IdentificacaoFornecedor") em
        /// ordem de descrição; com pTodos, antes delas a linha "&amp;"/"Todos" que o form toma como padrão e lê como "sem filtro".
        /// </summary>
        private object IdentificacaoFornecedor(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            var lLinhas = new List<JObject>();
            object lTodos;
            if (pArgumentos.TryGetValue("pTodos", out lTodos) && lTodos is bool lSim && lSim)
                lLinhas.Add(new JObject { ["Dominio"] = "&", ["Descricao"] = "Todos" });
            lLinhas.AddRange(Ordenar(Registros("IpIndicador").Where(r => Armazem.Igual(r, "Indicador", "IdentificacaoFornecedor")), "Descricao"));
            Preencher(lTabela, lLinhas);
            return lTabela;
        }

        /// <summary>
        /// Fornecedor.PesquisaFornecedor(pSessao, pTipoPesquisa, pIdentificacao, pPesquisa, pStatus): pPesquisa é a chave
        /// fonética que o form monta do nome digitado (Sistema.PesquisaFonetica); vale o fornecedor cuja Fantasia
        /// (pTipoPesquisa "PesquisaFantasia") ou Razao ("Razao"), com a chave montada do mesmo jeito, começa por ela.
        /// </summary>
        private object PesquisaFornecedor(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lChave = Argumento(pArgumentos, "pPesquisa");
            string lCampoNome = Argumento(pArgumentos, "pTipoPesquisa").Equals("Razao", StringComparison.OrdinalIgnoreCase) ? "Razao" : "Fantasia";
            string lIdentificacao = Argumento(pArgumentos, "pIdentificacao");
            string lStatus = Argumento(pArgumentos, "pStatus");

            var lRegistros = Registros("Fornecedor")
                .Where(r => lChave == "" || ChaveFonetica(Campo(r, lCampoNome)).StartsWith(lChave, StringComparison.Ordinal))
                .Where(r => lIdentificacao == "" || Armazem.Igual(r, "Identificador", lIdentificacao))
                .Where(r => lStatus == "" || Armazem.Igual(r, "Status", lStatus));

            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(lRegistros, "Fantasia"));
            return lTabela;
        }

        private object _sistema;
        private MethodInfo _pesquisaFonetica;

        /// <summary>A chave fonética de um nome pela própria regra do programa (ValreNia.Sistema.Sistema.PesquisaFonetica).</summary>
        private string ChaveFonetica(string pNome)
        {
            if (_pesquisaFonetica == null)
            {
                Type lSistema = Type.GetType("ValreNia.Sistema.Sistema, ValreNia.Sistema", true);
                _sistema = Activator.CreateInstance(lSistema);
                _pesquisaFonetica = lSistema.GetMethod("PesquisaFonetica", new[] { typeof(string) });
            }
            try
            {
                return (string)_pesquisaFonetica.Invoke(_sistema, new object[] { pNome ?? "" });
            }
            catch (TargetInvocationException)
            {
                return "";
            }
        }

        // ----- Bairro.asmx e Cidade.asmx (062) -----

        /// <summary>
        /// Bairro.Consulta(pSessao, pBairro): os bairros cuja Descricao é LIKE pBairro (todos com pBairro vazio);
        /// Bairro.ConsultaBairroDetalhe(pSessao, pBairro): os de Descricao igual (nenhum com vazio; o form recusa um nome
        /// repetido). Tabela "Bairro" (IdBairro, Bairro) em ordem de nome.
        /// </summary>
        private object ConsultarBairro(OperacaoSoap pOperacao, string pBairro, bool pLike)
        {
            var lRegistros = Registros("Bairro").Where(r => pLike
                ? pBairro == "" || Like(Campo(r, "Descricao"), pBairro)
                : pBairro != "" && string.Equals(Campo(r, "Descricao"), pBairro, StringComparison.OrdinalIgnoreCase));
            DataTable lTabela = Tabela("Bairro", "IdBairro", typeof(int), "Bairro", typeof(string));
            foreach (JObject lRegistro in Ordenar(lRegistros, "Descricao"))
                lTabela.Rows.Add(int.Parse(Campo(lRegistro, "IdBairro")), Campo(lRegistro, "Descricao"));
            lTabela.AcceptChanges();
            return DtoDe(pOperacao, lTabela);
        }

        /// <summary>
        /// Bairro.GravarDataSet(pSessao, pDataSet): as linhas da tabela "Bairro" pelo RowState. O registro de uma linha
        /// alterada ou excluída é o de IdBairro (quando a linha o traz), senão o de Descricao igual ao Bairro original.
        /// </summary>
        private object GravarBairro(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault();
            DataTable lTabela = lDataSet?.Tables["Bairro"];
            if (lTabela == null)
                throw new InvalidOperationException("Bairro.GravarDataSet: o DataSet não tem a tabela Bairro.");
            JArray lColecao = _armazem.ColecaoOuNova("Bairro");
            bool lTemId = lTabela.Columns.Contains("IdBairro");
            int lAlterados = 0;

            Func<DataRow, JObject> lRegistroDaLinha = l =>
            {
                object lId = lTemId ? l["IdBairro", DataRowVersion.Original] : DBNull.Value;
                string lNome = Convert.ToString(l["Bairro", DataRowVersion.Original]);
                return lColecao.OfType<JObject>().FirstOrDefault(r => lId != DBNull.Value
                           ? Armazem.Igual(r, "IdBairro", TextoDe(lId))
                           : string.Equals(Campo(r, "Descricao"), lNome, StringComparison.OrdinalIgnoreCase))
                       ?? throw new InvalidOperationException("Bairro não encontrado: " + lNome + ".");
            };

            foreach (DataRow lLinha in lTabela.Rows.Cast<DataRow>().ToList())
            {
                switch (lLinha.RowState)
                {
                    case DataRowState.Added:
                        lColecao.Add(new JObject { ["IdBairro"] = Armazem.ProximoId(lColecao, "IdBairro"), ["Descricao"] = Convert.ToString(lLinha["Bairro"]) });
                        lAlterados++;
                        break;
                    case DataRowState.Modified:
                        JObject lRegistro = lRegistroDaLinha(lLinha);
                        lRegistro[Armazem.NomeCampo(lRegistro, "Descricao") ?? "Descricao"] = Convert.ToString(lLinha["Bairro"]);
                        lAlterados++;
                        break;
                    case DataRowState.Deleted:
                        lRegistroDaLinha(lLinha).Remove();
                        lAlterados++;
                        break;
                }
            }
            lTabela.AcceptChanges();
            return Dto(pOperacao.Metodo.ReturnType, lDataSet, lAlterados, null);
        }

        /// <summary>A sigla da UF de uma cidade: o registro guarda UF como {"Uf":"RS"} (a entidade REST de 009) ou texto.</summary>
        private static string UFDaCidade(JObject pCidade)
        {
            JToken lUF = pCidade[Armazem.NomeCampo(pCidade, "UF") ?? "UF"];
            return lUF is JObject lObjeto ? Campo(lObjeto, "Uf") : Armazem.Texto(lUF);
        }

        /// <summary>
        /// Cidade.ConsultaCidade(pSessao, pIdCidade, pUF, pCidade): tabela "Cidade" (IdCidade, Cidade, UF, CodigoIBGE) das
        /// cidades de id pIdCidade (quando > 0), da UF pUF e de Descricao LIKE pCidade (quando informados), em ordem de nome.
        /// </summary>
        private object ConsultarCidade(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdCidade"), lUF = Argumento(pArgumentos, "pUF"), lNome = Argumento(pArgumentos, "pCidade");
            var lRegistros = Registros("Cidade")
                .Where(r => lId == "" || lId == "0" || Armazem.Igual(r, "IdCidade", lId))
                .Where(r => lUF == "" || string.Equals(UFDaCidade(r), lUF, StringComparison.OrdinalIgnoreCase))
                .Where(r => lNome == "" || Like(Campo(r, "Descricao"), lNome));
            DataTable lTabela = Tabela("Cidade", "IdCidade", typeof(int), "Cidade", typeof(string), "UF", typeof(string), "CodigoIBGE", typeof(string));
            foreach (JObject lRegistro in Ordenar(lRegistros, "Descricao"))
                lTabela.Rows.Add(int.Parse(Campo(lRegistro, "IdCidade")), Campo(lRegistro, "Descricao"), UFDaCidade(lRegistro), Campo(lRegistro, "CodigoIBGE"));
            lTabela.AcceptChanges();
            return DtoDe(pOperacao, lTabela);
        }

        /// <summary>
        /// Cidade.ExcluiUF(pSessao, pUF): remove a UF; recusa (DeuErro) a que não existe e a que tem cidades, como a chave
        /// estrangeira do banco recusaria.
        /// </summary>
        private object ExcluirUF(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lUF = Argumento(pArgumentos, "pUF");
            JObject lRegistro = Registros("UF").FirstOrDefault(r => Armazem.Igual(r, "UF", lUF))
                ?? throw new InvalidOperationException("UF não encontrada: " + lUF + ".");
            if (Registros("Cidade").Any(c => string.Equals(UFDaCidade(c), lUF, StringComparison.OrdinalIgnoreCase)))
                throw new InvalidOperationException("A UF " + lUF + " tem cidades cadastradas e não pode ser excluída.");
            lRegistro.Remove();
            return Dto(pOperacao.Metodo.ReturnType, null, 1, null);
        }

        // ----- Banco.asmx (071) -----

        private List<JObject> TiposDeBanco()
        {
            return Ordenar(Registros("IpIndicador").Where(r => Armazem.Igual(r, "Indicador", "TipoBanco")), "Ordem", "Dominio");
        }

        /// <summary>
        /// Banco.ConsultaTodos(pSessao): tabela "Banco" com todos os bancos (a grade esconde os excluídos) e a descrição do
        /// tipo (TipoBanco, do IpIndicador "TipoBanco"), em ordem de código.
        /// </summary>
        private object ConsultarBancos(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTipos = TiposDeBanco();
            DataTable lTabela = Tabela("Banco", "IdBanco", typeof(string), "Descricao", typeof(string), "Tipo", typeof(string),
                "Status", typeof(string), "TipoBanco", typeof(string));
            foreach (JObject lBanco in Ordenar(Registros("Banco"), "IdBanco"))
            {
                JObject lTipo = lTipos.FirstOrDefault(t => Armazem.Igual(t, "Dominio", Campo(lBanco, "Tipo")));
                lTabela.Rows.Add(Campo(lBanco, "IdBanco"), Campo(lBanco, "Descricao"), Campo(lBanco, "Tipo"), Campo(lBanco, "Status"),
                    lTipo == null ? "" : Campo(lTipo, "Descricao"));
            }
            lTabela.AcceptChanges();
            return DtoDe(pOperacao, lTabela);
        }

        /// <summary>
        /// Banco.ConsultaDetalhe(pSessao, pIdBanco): a tabela "BANCO" (idbanco, descricao, tipo, status) com o banco pedido
        /// (nenhum com "" = banco novo) e a tabela "TIPOBANCO" (TIPO, TIPOBANCO) do combo de tipos.
        /// </summary>
        private object ConsultarBancoDetalhe(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdBanco");
            DataTable lBanco = Tabela("BANCO", "idbanco", typeof(string), "descricao", typeof(string), "tipo", typeof(string), "status", typeof(string));
            foreach (JObject lRegistro in Registros("Banco").Where(r => lId != "" && Armazem.Igual(r, "IdBanco", lId)))
                lBanco.Rows.Add(Campo(lRegistro, "IdBanco"), Campo(lRegistro, "Descricao"), Campo(lRegistro, "Tipo"), Campo(lRegistro, "Status"));
            DataTable lTipos = Tabela("TIPOBANCO", "TIPO", typeof(string), "TIPOBANCO", typeof(string));
            foreach (JObject lTipo in TiposDeBanco())
                lTipos.Rows.Add(Campo(lTipo, "Dominio"), Campo(lTipo, "Descricao"));
            lBanco.AcceptChanges();
            lTipos.AcceptChanges();
            return DtoDe(pOperacao, lBanco, lTipos);
        }

        // ----- Dicionario.asmx (075 frmDicionario) -----

        /// <summary>
        /// Dicionario.GetDicionariosPorModelo(pSessao, pIdModelo): os dicionários (todos os status) associados ao modelo de
        /// laudo em dados/ModeloLaudoDicionario.json, em ordem de mnemônico.
        /// </summary>
        private object DicionariosPorModelo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lModelo = Argumento(pArgumentos, "pIdModelo");
            var lIds = Registros("ModeloLaudoDicionario").Where(r => Armazem.Igual(r, "IdModeloLaudo", lModelo))
                .Select(r => Campo(r, "IdDicionario")).ToList();
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(Registros("Dicionario").Where(r => lIds.Any(i => Armazem.Igual(r, "IdDicionario", i))), "Mnemonico"));
            return lTabela;
        }

        /// <summary>
        /// Dicionario.UpdateDicionarioEAssociaAoModeloLaudo(pSessao, pDicionario, pIdModelo): grava a tabela pelo RowState
        /// (como as escritas genéricas) e, com pIdModelo &gt; 0, associa cada dicionário incluído ao modelo de laudo.
        /// </summary>
        private object GravarDicionarioEAssociarModelo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lTabela = pArgumentos.Values.OfType<DataTable>().FirstOrDefault()
                ?? throw new InvalidOperationException("Dicionario.UpdateDicionarioEAssociaAoModeloLaudo: sem a tabela de dicionários.");
            string lModelo = Argumento(pArgumentos, "pIdModelo");
            var lIncluidas = lTabela.Rows.Cast<DataRow>().Where(l => l.RowState == DataRowState.Added).ToList();
            long? lNovoId = null;
            AplicarTabela(lTabela, ref lNovoId);

            int lIdModelo;
            if (int.TryParse(lModelo, NumberStyles.Integer, CultureInfo.InvariantCulture, out lIdModelo) && lIdModelo > 0)
            {
                JArray lAssociacoes = _armazem.ColecaoOuNova("ModeloLaudoDicionario");
                foreach (DataRow lLinha in lIncluidas)
                    lAssociacoes.Add(new JObject
                    {
                        ["IdModeloLaudoDicionario"] = Armazem.ProximoId(lAssociacoes, "IdModeloLaudoDicionario"),
                        ["IdModeloLaudo"] = lIdModelo,
                        ["IdDicionario"] = Convert.ToInt64(lLinha["IdDicionario"], CultureInfo.InvariantCulture)
                    });
            }
            return null;
        }

        // ----- ClientInstall.asmx (048 frmConfig) -----

        /// <summary>
        /// ClientInstall.GetConfig(clientes): os sistemas (dados/SistemaInstall.json, em ordem de nome) que têm algum dos clientes
        /// da lista ("A,B", sem distinção de maiúsculas), cada um com os seus clientes da lista (dados/ClienteInstall.json, campo
        /// Sistema); lista vazia, nenhum sistema. Sem proxy configurado: os campos Proxy* ficam vazios.
        /// </summary>
        private object GetConfigClientInstall(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lNomes = Argumento(pArgumentos, "clientes").Split(',').Select(n => n.Trim()).Where(n => n != "").ToList();
            var lSistemas = new JArray();
            foreach (JObject lSistema in Ordenar(Registros("SistemaInstall"), "Nome"))
            {
                var lClientes = Registros("ClienteInstall")
                    .Where(c => string.Equals(Campo(c, "Sistema"), Campo(lSistema, "Nome"), StringComparison.OrdinalIgnoreCase)
                             && lNomes.Any(n => string.Equals(Campo(c, "Nome"), n, StringComparison.OrdinalIgnoreCase)))
                    .Select(c => { var lCopia = (JObject)c.DeepClone(); lCopia.Remove(Armazem.NomeCampo(lCopia, "Sistema")); return lCopia; })
                    .ToList();
                if (lClientes.Count == 0)
                    continue;
                var lCopiaSistema = (JObject)lSistema.DeepClone();
                lCopiaSistema["Clientes"] = new JArray(lClientes);
                lSistemas.Add(lCopiaSistema);
            }
            return ParaObjeto(new JObject { ["Sistemas"] = lSistemas }, pOperacao.Metodo.ReturnType);
        }

        // ----- Laudo.asmx (107 usrEcoMedidas) -----

        private JObject PacientePorId(string pId)
        {
            return Registros("Paciente").FirstOrDefault(r => pId != "" && Armazem.Igual(r, "IdPaciente", pId));
        }

        /// <summary>Laudo.GetSexoDoPaciente(pSessao, pIdPaciente): o Sexo do paciente ("M"/"F"), "" quando não há o paciente.</summary>
        private object SexoDoPaciente(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lPaciente = PacientePorId(Argumento(pArgumentos, "pIdPaciente"));
            return lPaciente == null ? "" : Campo(lPaciente, "Sexo");
        }

        /// <summary>
        /// Laudo.GetDadosAgenda(pSessao, pIdAgenda): tabela "Agenda" (Peso decimal, Altura int, Idade int) com uma linha para o
        /// agendamento (nenhuma quando não há), do paciente dele; Idade em anos completos na data do agendamento, calculada do
        /// Nascimento (a guardada envelhece), a guardada só quando falta o nascimento; DBNull onde o paciente não tem o dado.
        /// </summary>
        private object DadosAgenda(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdAgenda");
            DataTable lTabela = Tabela("Agenda", "Peso", typeof(decimal), "Altura", typeof(int), "Idade", typeof(int));
            JObject lAgenda = Registros("Agenda").FirstOrDefault(r => lId != "" && Armazem.Igual(r, "IdAgenda", lId));
            JObject lPaciente = lAgenda == null ? null : PacientePorId(Campo(lAgenda, "IdPaciente"));
            if (lAgenda != null)
            {
                DataRow lLinha = lTabela.NewRow();
                if (lPaciente != null)
                {
                    lLinha["Peso"] = ValorDaColuna(lPaciente[Armazem.NomeCampo(lPaciente, "Peso") ?? "Peso"], typeof(decimal));
                    lLinha["Altura"] = ValorDaColuna(lPaciente[Armazem.NomeCampo(lPaciente, "Altura") ?? "Altura"], typeof(int));
                    DateTime lNascimento, lData;
                    if (DateTime.TryParse(Campo(lPaciente, "Nascimento"), CultureInfo.InvariantCulture, DateTimeStyles.None, out lNascimento))
                    {
                        if (!DateTime.TryParse(Campo(lAgenda, "Data"), CultureInfo.InvariantCulture, DateTimeStyles.None, out lData))
                            lData = DateTime.Today;
                        lLinha["Idade"] = lData.Year - lNascimento.Year - (lData.Date < lNascimento.Date.AddYears(lData.Year - lNascimento.Year) ? 1 : 0);
                    }
                    else
                        lLinha["Idade"] = ValorDaColuna(lPaciente[Armazem.NomeCampo(lPaciente, "Idade") ?? "Idade"], typeof(int));
                }
                lTabela.Rows.Add(lLinha);
            }
            lTabela.AcceptChanges();
            return lTabela;
        }

        // ----- Update.asmx (068 Atualizador) -----

        /// <summary>
        /// The files of the update this server hands out: the folder "atualizacao" beside the exe (built there by
        /// stubs/Servidor/atualizacao); a file in its subfolder RegAsm, ActiveX or Estrutural has that Tipo, one at its top Tipo "".
        /// </summary>
        private static readonly string[] ll_TiposAtualizacao = { "RegAsm", "ActiveX", "Estrutural" };

        private static string PastaAtualizacao(string pTipo)
        {
            string lRaiz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "atualizacao");
            if (string.IsNullOrEmpty(pTipo))
                return lRaiz;
            string lSub = ll_TiposAtualizacao.FirstOrDefault(t => string.Equals(t, pTipo, StringComparison.OrdinalIgnoreCase));
            return lSub == null ? null : Path.Combine(lRaiz, lSub);
        }

        private static string VersaoDoArquivo(string pArquivo)
        {
            string lExtensao = Path.GetExtension(pArquivo).ToLowerInvariant();
            if (lExtensao != ".dll" && lExtensao != ".exe")
                return "";
            try
            {
                return System.Reflection.AssemblyName.GetAssemblyName(pArquivo).Version.ToString();
            }
            catch (Exception)
            {
                return FileVersionInfo.GetVersionInfo(pArquivo).FileVersion ?? "";
            }
        }

        /// <summary>
        /// Update.GetLista(pSessao, pListaArquivos): the held files newer than the client's: one the client's list lacks (by Nome,
        /// without case); with both versions, a higher Versao; else a later DataModificacao (to the second). Same table type back.
        /// </summary>
        private object ListaDeAtualizacao(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lCliente = pArgumentos.Values.OfType<DataTable>().FirstOrDefault();
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            foreach (string lTipo in new[] { "" }.Concat(ll_TiposAtualizacao))
            {
                string lPasta = PastaAtualizacao(lTipo);
                if (!Directory.Exists(lPasta))
                    continue;
                foreach (string lArquivo in Directory.GetFiles(lPasta).OrderBy(a => a, StringComparer.OrdinalIgnoreCase))
                {
                    string lNome = Path.GetFileName(lArquivo), lVersao = VersaoDoArquivo(lArquivo);
                    DateTime lData = File.GetLastWriteTimeUtc(lArquivo);
                    DataRow lDoCliente = lCliente?.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted
                        && string.Equals(Convert.ToString(r["Nome"]), lNome, StringComparison.OrdinalIgnoreCase));
                    if (lDoCliente != null && !MaisNovo(lVersao, lData, lDoCliente))
                        continue;
                    DataRow lLinha = lTabela.NewRow();
                    lLinha["Nome"] = lNome;
                    lLinha["Versao"] = lVersao;
                    lLinha["DataModificacao"] = lData;
                    lLinha["Tipo"] = lTipo;
                    lTabela.Rows.Add(lLinha);
                }
            }
            lTabela.AcceptChanges();
            return lTabela;
        }

        private static bool MaisNovo(string pVersao, DateTime pData, DataRow pCliente)
        {
            Version lNossa, lDele;
            string lVersaoDele = pCliente.Table.Columns.Contains("Versao") ? Convert.ToString(pCliente["Versao"]) : "";
            if (Version.TryParse(pVersao, out lNossa) && Version.TryParse(lVersaoDele, out lDele))
                return lNossa > lDele;
            object lValor = pCliente.Table.Columns.Contains("DataModificacao") ? pCliente["DataModificacao"] : DBNull.Value;
            if (!(lValor is DateTime lDataDele))
                return true;
            if (lDataDele.Kind == DateTimeKind.Local)
                lDataDele = lDataDele.ToUniversalTime();
            return pData.Ticks / TimeSpan.TicksPerSecond > lDataDele.Ticks / TimeSpan.TicksPerSecond;
        }

        /// <summary>
        /// Update.GetArquivo(pSessao, pNome, pTipo): the bytes of the held file pNome (without case) in pTipo's folder; an empty
        /// array for a file not held, an unknown Tipo or a name with a path in it (nothing outside the folder is read).
        /// </summary>
        private object ArquivoDeAtualizacao(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lNome = Argumento(pArgumentos, "pNome");
            string lPasta = PastaAtualizacao(Argumento(pArgumentos, "pTipo"));
            if (lNome == "" || lPasta == null || !Directory.Exists(lPasta) || lNome != Path.GetFileName(lNome)
                || lNome.IndexOfAny(new[] { '/', '\\' }) >= 0 || lNome == "." || lNome == "..")
                return new byte[0];
            string lArquivo = Directory.GetFiles(lPasta).FirstOrDefault(a => string.Equals(Path.GetFileName(a), lNome, StringComparison.OrdinalIgnoreCase));
            return lArquivo == null ? new byte[0] : File.ReadAllBytes(lArquivo);
        }

        // ----- Agenda.asmx (016 frmLaudoImagemAssocia) -----

        private static DateTime? DataComHora(string pData, string pHora)
        {
            DateTime lData;
            TimeSpan lHora;
            if (!DateTime.TryParse(pData, CultureInfo.InvariantCulture, DateTimeStyles.None, out lData))
                return null;
            return TimeSpan.TryParse(pHora, CultureInfo.InvariantCulture, out lHora) ? lData.Date + lHora : lData.Date;
        }

        private string CampoDe(string pColecao, string pCampoId, string pId, string pCampo)
        {
            JObject lRegistro = Registros(pColecao).FirstOrDefault(r => pId != "" && Armazem.Igual(r, pCampoId, pId));
            return lRegistro == null ? null : Campo(lRegistro, pCampo);
        }

        /// <summary>
        /// Agenda.GetAgendaByIdAgenda(pSessao, pIdAgenda): tabela "Agenda" com o agendamento (nenhuma linha quando não há) e os
        /// nomes que a tela mostra: paciente, início/fim (Data com HoraInicio/HoraFim), profissional, exame e convênio.
        /// </summary>
        private object AgendaPorId(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdAgenda");
            DataTable lTabela = Tabela("Agenda", "IdAgenda", typeof(int), "NomePaciente", typeof(string), "DataHoraInicio", typeof(DateTime),
                "DataHoraFim", typeof(DateTime), "FantasiaPortadorAgenda", typeof(string), "DescricaoExame", typeof(string),
                "FantasiaPortadorConvenio", typeof(string));
            foreach (JObject lAgenda in Registros("Agenda").Where(r => lId != "" && Armazem.Igual(r, "IdAgenda", lId)))
            {
                string lData = Campo(lAgenda, "Data");
                lTabela.Rows.Add(int.Parse(Campo(lAgenda, "IdAgenda"), CultureInfo.InvariantCulture),
                    (object)CampoDe("Paciente", "IdPaciente", Campo(lAgenda, "IdPaciente"), "Nome") ?? DBNull.Value,
                    (object)DataComHora(lData, Campo(lAgenda, "HoraInicio")) ?? DBNull.Value,
                    (object)DataComHora(lData, Campo(lAgenda, "HoraFim")) ?? DBNull.Value,
                    (object)CampoDe("Profissional", "IdProfissional", Campo(lAgenda, "IdProfissional"), "Nome") ?? DBNull.Value,
                    (object)CampoDe("Exame", "IdExame", Campo(lAgenda, "IdExame"), "Descricao") ?? DBNull.Value,
                    (object)CampoDe("Convenio", "IdConvenio", Campo(lAgenda, "IdConvenio"), "Nome") ?? DBNull.Value);
            }
            lTabela.AcceptChanges();
            return lTabela;
        }

        // ----- LaudoImagem.asmx (016 frmLaudoImagemAssocia) -----

        /// <summary>LaudoImagem.ImagensTemp(pSessao): as imagens de dados/ImagemTemp.json (IdImagem = IdLimagem, Imagem = os bytes).</summary>
        private object ImagensTemp(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            Type lElemento = pOperacao.Metodo.ReturnType.GetElementType();
            List<JObject> lRegistros = Registros("ImagemTemp");
            Array lImagens = Array.CreateInstance(lElemento, lRegistros.Count);
            for (int i = 0; i < lRegistros.Count; i++)
            {
                object lImagem = Activator.CreateInstance(lElemento);
                Atribuir(lImagem, "IdImagem", int.Parse(Campo(lRegistros[i], "IdLimagem"), CultureInfo.InvariantCulture));
                string lBase64 = Campo(lRegistros[i], "Imagem");
                Atribuir(lImagem, "Imagem", lBase64 == "" ? new byte[0] : Convert.FromBase64String(lBase64));
                lImagens.SetValue(lImagem, i);
            }
            return lImagens;
        }

        /// <summary>LaudoImagem.ConsultaImagensTemp(pSessao): tabela "ImagemTemp" com os campos das imagens temporárias, menos os bytes.</summary>
        private object ConsultarImagensTemp(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lCopias = Registros("ImagemTemp").Select(r =>
            {
                var lCopia = (JObject)r.DeepClone();
                lCopia.Remove(Armazem.NomeCampo(lCopia, "Imagem") ?? "Imagem");
                return lCopia;
            }).ToList();
            return TabelaSimples("ImagemTemp", lCopias);
        }

        /// <summary>
        /// LaudoImagem.TrocaTabelaLaudoImagem(pSessao, pIdLimagem, pIdAgenda, pIdPathIDC, pIdPathLocal, pNomeArquivo, ref pMensagemErro):
        /// passa a imagem temporária para as imagens do laudo (dados/LaudoImagem.json, com a data de captura e os bytes dela) e a
        /// tira das temporárias; sem a imagem, false com a mensagem em pMensagemErro e nada muda.
        /// </summary>
        private object TrocarTabelaLaudoImagem(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdLimagem");
            JObject lTemp = Registros("ImagemTemp").FirstOrDefault(r => lId != "" && Armazem.Igual(r, "IdLimagem", lId));
            if (lTemp == null)
            {
                pArgumentos["pMensagemErro"] = "Imagem " + lId + " não encontrada.";
                return false;
            }
            JArray lLaudoImagem = _armazem.ColecaoOuNova("LaudoImagem");
            lLaudoImagem.Add(new JObject
            {
                ["IdLaudoImagem"] = Armazem.ProximoId(lLaudoImagem, "IdLaudoImagem"),
                ["IdAgenda"] = (int)pArgumentos["pIdAgenda"],
                ["IdPathIDC"] = (int)pArgumentos["pIdPathIDC"],
                ["IdPathLocal"] = (int)pArgumentos["pIdPathLocal"],
                ["NomeArquivo"] = Argumento(pArgumentos, "pNomeArquivo"),
                ["DataCaptura"] = lTemp[Armazem.NomeCampo(lTemp, "DataCaptura") ?? "DataCaptura"]?.DeepClone(),
                ["Imagem"] = lTemp[Armazem.NomeCampo(lTemp, "Imagem") ?? "Imagem"]?.DeepClone()
            });
            lTemp.Remove();
            return true;
        }

        // ----- GrupoPreco.asmx, Convenio.asmx, Portador.asmx (052 frmGrupoCusto, frmGrupoCustoExames) -----

        /// <summary>Convenio.GetConveniosAtivos(pSessao): a tabela "Convenio" tipada com os convênios de Status "A".</summary>
        private object ConveniosAtivos(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Registros("Convenio").Where(r => Armazem.Igual(r, "Status", "A")));
            return lTabela;
        }

        /// <summary>Portador.GetClinicaJoinPortadorByStatus(pSessao, pStatus): as clínicas do status (ClinicaExt: IdClinica, FantasiaApelido = Nome, Status).</summary>
        private object ClinicasPorStatus(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lStatus = Argumento(pArgumentos, "pStatus");
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Registros("Clinica").Where(r => lStatus == "" || Armazem.Igual(r, "Status", lStatus)).Select(r =>
            {
                var lCopia = (JObject)r.DeepClone();
                lCopia["FantasiaApelido"] = Campo(r, "Nome");
                return lCopia;
            }));
            return lTabela;
        }

        private static DateTime? Data(JObject pRegistro, string pCampo)
        {
            DateTime lData;
            return DateTime.TryParse(Campo(pRegistro, pCampo), CultureInfo.InvariantCulture, DateTimeStyles.None, out lData) ? lData : (DateTime?)null;
        }

        /// <summary>
        /// GrupoPreco.GetGrupoPreco(pSessao): a leitura genérica de GrupoPrecoJoinPlano, com TotalClinicas (as clínicas do grupo em
        /// GrupoPrecoClinica) e VlCHVigente (o VlCH da vigência do grupo que contém hoje; DBNull sem vigência) calculados.
        /// </summary>
        private object GruposDePreco(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            object lResultado = Ler(pOperacao, pArgumentos);
            DataTable lTabela = lResultado as DataTable ?? (lResultado as DataSet)?.Tables["GrupoPrecoJoinPlano"];
            if (lTabela == null || !lTabela.Columns.Contains("IdGrupoPreco"))
                return lResultado;
            DateTime lHoje = DateTime.Today;
            foreach (DataRow lLinha in lTabela.Rows)
            {
                string lGrupo = TextoDe(lLinha["IdGrupoPreco"]);
                JObject lVigente = Registros("GrupoPrecoVigencia").FirstOrDefault(v => Armazem.Igual(v, "IdGrupoPreco", lGrupo)
                    && Data(v, "DataInicio") <= lHoje && lHoje <= (Data(v, "DataFim") ?? DateTime.MaxValue));
                DefinirCalculado(lLinha, "TotalClinicas", Registros("GrupoPrecoClinica").Count(c => Armazem.Igual(c, "IdGrupoPreco", lGrupo)));
                DefinirCalculado(lLinha, "VlCHVigente", lVigente == null ? null : lVigente[Armazem.NomeCampo(lVigente, "VlCH") ?? "VlCH"]);
            }
            lTabela.AcceptChanges();
            return lResultado;
        }

        private static void DefinirCalculado(DataRow pLinha, string pColuna, object pValor)
        {
            if (!pLinha.Table.Columns.Contains(pColuna))
                return;
            DataColumn lColuna = pLinha.Table.Columns[pColuna];
            bool lSomenteLeitura = lColuna.ReadOnly;
            lColuna.ReadOnly = false;
            pLinha[lColuna] = pValor is JToken lToken ? ValorDaColuna(lToken, lColuna.DataType) : pValor == null ? DBNull.Value : Convert.ChangeType(pValor, lColuna.DataType, CultureInfo.InvariantCulture);
            lColuna.ReadOnly = lSomenteLeitura;
        }

        /// <summary>
        /// GrupoPreco.UpdateGrupoPrecoVigencia(pSessao, pTabela): recusa (falha SOAP "Já existe vigência para o período informado.")
        /// um período incluído ou alterado que cruze outro do mesmo grupo, guardado ou na própria tabela; senão grava como as escritas genéricas.
        /// </summary>
        private object GravarVigenciasDoGrupo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lTabela = pArgumentos.Values.OfType<DataTable>().FirstOrDefault()
                ?? pArgumentos.Values.OfType<DataSet>().Select(d => d.Tables["GrupoPrecoVigencia"]).FirstOrDefault(t => t != null);
            if (lTabela != null)
            {
                var lLinhas = lTabela.Rows.Cast<DataRow>().Where(l => l.RowState != DataRowState.Deleted).ToList();
                var lApagadas = lTabela.Rows.Cast<DataRow>().Where(l => l.RowState == DataRowState.Deleted)
                    .Select(l => TextoDe(l["IdGrupoPrecoVigencia", DataRowVersion.Original])).ToList();
                var lNaTabela = lLinhas.Where(l => l.RowState != DataRowState.Unchanged).Select(l => TextoDe(l["IdGrupoPrecoVigencia"])).ToList();
                // Os períodos do grupo: os guardados que a tabela não muda nem apaga, e os da tabela.
                var lPeriodos = Registros("GrupoPrecoVigencia")
                    .Where(r => !lApagadas.Contains(Campo(r, "IdGrupoPrecoVigencia")) && !lNaTabela.Contains(Campo(r, "IdGrupoPrecoVigencia")))
                    .Select(r => new { Id = Campo(r, "IdGrupoPrecoVigencia"), Grupo = Campo(r, "IdGrupoPreco"), Inicio = Data(r, "DataInicio") ?? DateTime.MinValue, Fim = Data(r, "DataFim") ?? DateTime.MaxValue, Novo = false })
                    .Concat(lLinhas.Select(l => new
                    {
                        Id = TextoDe(l["IdGrupoPrecoVigencia"]), Grupo = TextoDe(l["IdGrupoPreco"]),
                        Inicio = l["DataInicio"] is DateTime i ? i : DateTime.MinValue, Fim = l["DataFim"] is DateTime f ? f : DateTime.MaxValue,
                        Novo = l.RowState == DataRowState.Added || l.RowState == DataRowState.Modified
                    })).ToList();
                for (int i = 0; i < lPeriodos.Count; i++)
                    for (int j = 0; j < lPeriodos.Count; j++)
                        if (i != j && lPeriodos[i].Novo && lPeriodos[i].Grupo == lPeriodos[j].Grupo
                            && lPeriodos[i].Inicio <= lPeriodos[j].Fim && lPeriodos[j].Inicio <= lPeriodos[i].Fim)
                            throw new InvalidOperationException("Já existe vigência para o período informado.");
            }
            return Gravar(pOperacao, pArgumentos);
        }

        /// <summary>GrupoPreco.GetExamesNotInGrupoPreco(pSessao, pIdGrupoPreco): os exames ativos que o grupo ainda não tem (GrupoPrecoExamesJoin).</summary>
        private object ExamesForaDoGrupo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lGrupo = Argumento(pArgumentos, "pIdGrupoPreco");
            var lDoGrupo = Registros("GrupoPrecoExamesJoin").Where(r => Armazem.Igual(r, "IdGrupoPreco", lGrupo)).Select(r => Campo(r, "IdExame")).ToList();
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(Registros("Exame").Where(r => Armazem.Igual(r, "Status", "A") && !lDoGrupo.Contains(Campo(r, "IdExame"))), "Descricao")
                .Select(r => new JObject { ["IdGrupoPreco"] = int.Parse(lGrupo, CultureInfo.InvariantCulture), ["IdExame"] = r[Armazem.NomeCampo(r, "IdExame")], ["Descricao"] = Campo(r, "Descricao") }));
            return lTabela;
        }

        /// <summary>
        /// GrupoPreco.InsertGrupoPrecoExames / DeleteGrupoPrecoExames(pSessao, pDataSet): cada linha (IdGrupoPreco, IdExame) da tabela
        /// do DataSet inclui o exame no grupo (com a descrição do exame) ou o tira; devolve quantos mudaram.
        /// </summary>
        private object IncluirExcluirExamesDoGrupo(Dictionary<string, object> pArgumentos, bool pIncluir)
        {
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault();
            JArray lColecao = _armazem.ColecaoOuNova("GrupoPrecoExamesJoin");
            int lAlterados = 0;
            foreach (DataRow lLinha in (lDataSet?.Tables.Cast<DataTable>() ?? Enumerable.Empty<DataTable>()).SelectMany(t => t.Rows.Cast<DataRow>()))
            {
                if (lLinha.RowState == DataRowState.Deleted)
                    continue;
                string lGrupo = TextoDe(lLinha["IdGrupoPreco"]), lExame = TextoDe(lLinha["IdExame"]);
                var lExistentes = lColecao.OfType<JObject>().Where(r => Armazem.Igual(r, "IdGrupoPreco", lGrupo) && Armazem.Igual(r, "IdExame", lExame)).ToList();
                if (!pIncluir)
                {
                    lExistentes.ForEach(r => r.Remove());
                    lAlterados += lExistentes.Count;
                    continue;
                }
                if (lExistentes.Count > 0)
                    continue;
                lColecao.Add(new JObject
                {
                    ["IdGrupoPrecoExame"] = Armazem.ProximoId(lColecao, "IdGrupoPrecoExame"),
                    ["IdGrupoPreco"] = long.Parse(lGrupo, CultureInfo.InvariantCulture),
                    ["IdExame"] = long.Parse(lExame, CultureInfo.InvariantCulture),
                    ["Descricao"] = CampoDe("Exame", "IdExame", lExame, "Descricao")
                });
                lAlterados++;
            }
            return lAlterados;
        }

        // ----- TabelaPreco.asmx, PrecoExame.asmx (082 frmTabelaPreco, frmTabelaPrecoDetalhe, frmTabelaParticularidade, frmConPrecoRegra) -----

        private static readonly Dictionary<string, string> ll_TiposDeTabela = new Dictionary<string, string>
        {
            { "E", "Exames/Procedimentos" }, { "I", "Material/Medicamento" }, { "T", "Taxa" }
        };

        /// <summary>O registro da tabela com as descrições que a grade mostra (TabelaPrecoExt, TabelaTISSExt: Sim/Não; TipoExt).</summary>
        private static JObject TabelaComDescricoes(JObject pTabela)
        {
            var lCopia = (JObject)pTabela.DeepClone();
            lCopia["TabelaPrecoExt"] = Campo(pTabela, "TabelaPreco") == "S" ? "Sim" : "Não";
            lCopia["TabelaTISSExt"] = Campo(pTabela, "TabelaTISS") == "S" ? "Sim" : "Não";
            string lTipo;
            lCopia["TipoExt"] = ll_TiposDeTabela.TryGetValue(Campo(pTabela, "Tipo"), out lTipo) ? lTipo : "";
            return lCopia;
        }

        /// <summary>TabelaPreco.Tabela(pSessao): todas as tabelas, em ordem de nome, com as colunas descritivas.</summary>
        private object Tabelas(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(Registros("Tabela"), "Tabela").Select(TabelaComDescricoes));
            return lTabela;
        }

        /// <summary>TabelaPreco.UpdateStatusTabela(pSessao, pIdTabela, pStatus): muda o Status da tabela; 1, ou 0 quando não há a tabela.</summary>
        private object AlterarStatusTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lTabela = Registros("Tabela").FirstOrDefault(r => Armazem.Igual(r, "IdTabela", Argumento(pArgumentos, "pIdTabela")));
            if (lTabela == null)
                return 0;
            lTabela[Armazem.NomeCampo(lTabela, "Status") ?? "Status"] = Argumento(pArgumentos, "pStatus");
            return 1;
        }

        private static readonly string[] ll_CamposDaTabela = { "CodTISS", "Tabela", "Descricao", "TabelaPreco", "TabelaTISS", "Tipo", "Status" };

        /// <summary>
        /// TabelaPreco.UpdateTabela(pSessao, pTabela): a linha (sempre Added) diz em Acao o que fazer: "A" altera a tabela de mesmo
        /// IdTabela, outra inclui uma com id novo. Devolve o IdTabela incluído ou alterado.
        /// </summary>
        private object GravarTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lEnviada = pArgumentos.Values.OfType<DataTable>().FirstOrDefault();
            JArray lColecao = _armazem.ColecaoOuNova("Tabela");
            long lId = 0;
            foreach (DataRow lLinha in (lEnviada?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>()).Where(l => l.RowState != DataRowState.Deleted))
            {
                JObject lRegistro;
                if (Convert.ToString(lLinha["Acao"]) == "A")
                {
                    lId = Convert.ToInt64(lLinha["IdTabela"], CultureInfo.InvariantCulture);
                    string lTexto = lId.ToString(CultureInfo.InvariantCulture);
                    lRegistro = lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, "IdTabela", lTexto))
                        ?? throw new InvalidOperationException("Tabela não encontrada: " + lTexto + ".");
                }
                else
                {
                    lId = Armazem.ProximoId(lColecao, "IdTabela");
                    lRegistro = new JObject { ["IdTabela"] = lId };
                    lColecao.Add(lRegistro);
                }
                foreach (string lCampo in ll_CamposDaTabela)
                    lRegistro[Armazem.NomeCampo(lRegistro, lCampo) ?? lCampo] = lLinha[lCampo] == DBNull.Value ? JValue.CreateNull() : new JValue(Convert.ToString(lLinha[lCampo]));
            }
            return (int)lId;
        }

        private static DataTable TabelaDeTabelas(string pNome)
        {
            return Tabela(pNome, "IdTabela", typeof(short), "CodTISS", typeof(string), "Tabela", typeof(string), "Descricao", typeof(string),
                "TabelaPreco", typeof(string), "TabelaTISS", typeof(string), "Tipo", typeof(string), "Status", typeof(string),
                "TabelaPrecoExt", typeof(string), "TabelaTISSExt", typeof(string), "TipoExt", typeof(string));
        }

        /// <summary>
        /// TabelaPreco.ConsultaDadosTabelaPrecoDetalhes(pSessao, pIdTabela): "TabelaPreco" (a tabela, como em Tabela), "Convenios" (todos),
        /// "Exames" (como TabelaExameTotal) e "IpIndicador" (os controles de acréscimo).
        /// </summary>
        private object DetalhesDaTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdTabela");
            DataTable lTabela = TabelaDeTabelas("TabelaPreco");
            Preencher(lTabela, Registros("Tabela").Where(r => Armazem.Igual(r, "IdTabela", lId)).Select(TabelaComDescricoes));
            DataTable lConvenios = Tabela("Convenios", "IdConvenio", typeof(int), "FantasiaApelido", typeof(string), "Tipo", typeof(string),
                "IdTabela", typeof(int), "IdTabelaConsulta", typeof(int), "Status", typeof(string));
            Preencher(lConvenios, Ordenar(Registros("Convenio"), "FantasiaApelido"));
            DataTable lIndicadores = Tabela("IpIndicador", "Dominio", typeof(string), "Descricao", typeof(string));
            Preencher(lIndicadores, Registros("IpIndicador").Where(r => Armazem.Igual(r, "Indicador", "ControleAcrescimoExame")));
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(lTabela);
            lDataSet.Tables.Add(lConvenios);
            lDataSet.Tables.Add(ExamesDaTabela(lId));
            lDataSet.Tables.Add(lIndicadores);
            return lDataSet;
        }

        /// <summary>
        /// TabelaPreco.TabelaExameTotal(pSessao, pIdTabela): tabela "Exames", um exame ativo por linha (em ordem de descrição), com
        /// QtdeCH, Codigo e DescricaoExame da tabela (DBNull quando o exame não está nela) e CodTabela = o CodTISS da tabela.
        /// </summary>
        private DataTable ExamesDaTabela(string pIdTabela)
        {
            DataTable lExames = Tabela("Exames", "IdExame", typeof(int), "Descricao", typeof(string), "Tipo", typeof(string), "Status", typeof(string),
                "IdTabela", typeof(int), "QtdeCH", typeof(decimal), "Codigo", typeof(string), "DescricaoExame", typeof(string), "CodTabela", typeof(string));
            string lCodTabela = CampoDe("Tabela", "IdTabela", pIdTabela, "CodTISS");
            foreach (JObject lExame in Ordenar(Registros("Exame").Where(r => Armazem.Igual(r, "Status", "A")), "Descricao"))
            {
                JObject lNaTabela = Registros("TabelaExame").FirstOrDefault(r => Armazem.Igual(r, "IdTabela", pIdTabela) && Armazem.Igual(r, "IdExame", Campo(lExame, "IdExame")));
                DataRow lLinha = lExames.NewRow();
                lLinha["IdExame"] = int.Parse(Campo(lExame, "IdExame"), CultureInfo.InvariantCulture);
                lLinha["Descricao"] = Campo(lExame, "Descricao");
                lLinha["Tipo"] = Campo(lExame, "Tipo");
                lLinha["Status"] = Campo(lExame, "Status");
                lLinha["IdTabela"] = int.Parse(pIdTabela == "" ? "0" : pIdTabela, CultureInfo.InvariantCulture);
                lLinha["CodTabela"] = (object)lCodTabela ?? DBNull.Value;
                if (lNaTabela != null)
                {
                    lLinha["QtdeCH"] = ValorDaColuna(lNaTabela[Armazem.NomeCampo(lNaTabela, "QtdeCH") ?? "QtdeCH"], typeof(decimal));
                    lLinha["Codigo"] = ValorDaColuna(lNaTabela[Armazem.NomeCampo(lNaTabela, "Codigo") ?? "Codigo"], typeof(string));
                    lLinha["DescricaoExame"] = ValorDaColuna(lNaTabela[Armazem.NomeCampo(lNaTabela, "DescricaoExame") ?? "DescricaoExame"], typeof(string));
                }
                lExames.Rows.Add(lLinha);
            }
            lExames.AcceptChanges();
            return lExames;
        }

        /// <summary>
        /// TabelaPreco.TabelaExameParticularidadeJoinConvenioPlano(pSessao, pIdExame, pIdTabela): "TabelaExameParticularidade" (as do exame
        /// na tabela) e "Portador" (os profissionais ativos: IdPortador, NomeMedico).
        /// </summary>
        private object ParticularidadesDoExame(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lExame = Argumento(pArgumentos, "pIdExame"), lTabela = Argumento(pArgumentos, "pIdTabela");
            DataTable lParticularidades = Tabela("TabelaExameParticularidade", "IdParticularidade", typeof(int), "IdTabela", typeof(short),
                "IdExame", typeof(short), "IdConvenio", typeof(int), "IdPlano", typeof(short), "Plano", typeof(string), "QtdeCH", typeof(decimal),
                "Codigo", typeof(string), "IdProfissional", typeof(int));
            Preencher(lParticularidades, Registros("TabelaExameParticularidade").Where(r => Armazem.Igual(r, "IdExame", lExame) && Armazem.Igual(r, "IdTabela", lTabela)));
            DataTable lPortadores = Tabela("Portador", "IdPortador", typeof(int), "NomeMedico", typeof(string));
            foreach (JObject lProfissional in Ordenar(Registros("Profissional").Where(r => Armazem.Igual(r, "Status", "A")), "Nome"))
                lPortadores.Rows.Add(int.Parse(Campo(lProfissional, "IdProfissional"), CultureInfo.InvariantCulture), Campo(lProfissional, "Nome"));
            lPortadores.AcceptChanges();
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(lParticularidades);
            lDataSet.Tables.Add(lPortadores);
            return lDataSet;
        }

        /// <summary>
        /// TabelaPreco.TabelaExame(pSessao, pIdTabela, pIdExame): a tabela "TabelaExame" (ou o dsTabelaPreco com ela) com a linha do exame na tabela (nenhuma
        /// quando não está) e a Descricao do exame; RecuperarApenasDadosExame(pSessao, pIdExame) (pIdTabela null): só IdExame e Descricao.
        /// </summary>
        private object ExameDaTabela(OperacaoSoap pOperacao, string pIdTabela, string pIdExame)
        {
            object lRetorno = Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            DataTable lTabela = lRetorno as DataTable ?? ((DataSet)lRetorno).Tables["TabelaExame"];
            JObject lExame = Registros("Exame").FirstOrDefault(r => Armazem.Igual(r, "IdExame", pIdExame));
            IEnumerable<JObject> lLinhas = pIdTabela == null
                ? (lExame == null ? new JObject[0] : new[] { new JObject { ["IdExame"] = lExame[Armazem.NomeCampo(lExame, "IdExame")] } })
                : Registros("TabelaExame").Where(r => Armazem.Igual(r, "IdTabela", pIdTabela) && Armazem.Igual(r, "IdExame", pIdExame))
                    .Select(r => (JObject)r.DeepClone());
            Preencher(lTabela, lLinhas.Select(r => { r["Descricao"] = lExame == null ? null : Campo(lExame, "Descricao"); return r; }));
            return lRetorno;
        }

        /// <summary>TabelaPreco.VerificarExistenciaTabelaExame(pSessao, pIdExame, pIdTabela): pIdTabela quando o exame está na tabela, senão 0.</summary>
        private object ExisteExameNaTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lTabela = Argumento(pArgumentos, "pIdTabela");
            bool lExiste = Registros("TabelaExame").Any(r => Armazem.Igual(r, "IdTabela", lTabela) && Armazem.Igual(r, "IdExame", Argumento(pArgumentos, "pIdExame")));
            return lExiste ? int.Parse(lTabela, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>TabelaPreco.UpdateTabelaExame(pSessao, pIdTabela, pIdExame, pQtdeCH, pCodigo, pDescricaoExame): inclui ou altera o exame na tabela; 1.</summary>
        private object GravarExameDaTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lTabela = Argumento(pArgumentos, "pIdTabela"), lExame = Argumento(pArgumentos, "pIdExame");
            JArray lColecao = _armazem.ColecaoOuNova("TabelaExame");
            JObject lRegistro = lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, "IdTabela", lTabela) && Armazem.Igual(r, "IdExame", lExame));
            if (lRegistro == null)
            {
                lRegistro = new JObject
                {
                    ["IdTabelaExame"] = Armazem.ProximoId(lColecao, "IdTabelaExame"),
                    ["IdTabela"] = long.Parse(lTabela, CultureInfo.InvariantCulture),
                    ["IdExame"] = long.Parse(lExame, CultureInfo.InvariantCulture)
                };
                lColecao.Add(lRegistro);
            }
            object lDescricao;
            pArgumentos.TryGetValue("pDescricaoExame", out lDescricao);
            lRegistro[Armazem.NomeCampo(lRegistro, "QtdeCH") ?? "QtdeCH"] = new JValue((decimal)pArgumentos["pQtdeCH"]);
            object lCodigo;
            pArgumentos.TryGetValue("pCodigo", out lCodigo);
            lRegistro[Armazem.NomeCampo(lRegistro, "Codigo") ?? "Codigo"] = lCodigo is string lTextoCodigo ? new JValue(lTextoCodigo) : JValue.CreateNull();
            lRegistro[Armazem.NomeCampo(lRegistro, "DescricaoExame") ?? "DescricaoExame"] = lDescricao is string lTexto ? new JValue(lTexto) : JValue.CreateNull();
            return 1;
        }

        /// <summary>
        /// TabelaPreco.UpdateInsertTabelaInsumo(pSessao, pTabelaInsumo, pIdTabela): as linhas incluídas vão para a tabela pIdTabela, as
        /// alteradas substituem a de mesmo IdTabela+IdInsumo (valores originais); devolve quantas (0 sem tabela).
        /// </summary>
        private object GravarInsumosDaTabela(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lEnviada = pArgumentos.Values.OfType<DataTable>().FirstOrDefault();
            if (lEnviada == null)
                return 0;
            string lTabela = Argumento(pArgumentos, "pIdTabela");
            JArray lColecao = _armazem.ColecaoOuNova("TabelaInsumo");
            JObject lExemplo = lColecao.OfType<JObject>().FirstOrDefault();
            int lAlterados = 0;
            foreach (DataRow lLinha in lEnviada.Rows.Cast<DataRow>())
            {
                if (lLinha.RowState == DataRowState.Added)
                {
                    JObject lNovo = Registro(lLinha, DataRowVersion.Current, lExemplo);
                    lNovo[Armazem.NomeCampo(lNovo, "IdTabela") ?? "IdTabela"] = long.Parse(lTabela, CultureInfo.InvariantCulture);
                    lColecao.Add(lNovo);
                    lAlterados++;
                }
                else if (lLinha.RowState == DataRowState.Modified)
                {
                    string lIdTabela = TextoDe(lLinha["IdTabela", DataRowVersion.Original]), lInsumo = TextoDe(lLinha["IdInsumo", DataRowVersion.Original]);
                    JObject lExistente = lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, "IdTabela", lIdTabela) && Armazem.Igual(r, "IdInsumo", lInsumo))
                        ?? throw new InvalidOperationException("TabelaInsumo: nenhum insumo " + lInsumo + " na tabela " + lIdTabela + ".");
                    lExistente.Replace(Registro(lLinha, DataRowVersion.Current, lExemplo));
                    lAlterados++;
                }
            }
            lEnviada.AcceptChanges();
            return lAlterados;
        }

        /// <summary>
        /// PrecoExame.BuscaPrecoExameByIdConvenio(pSessao, pIdConvenios, pIdExame, pIdClinica): tabela "PrecoExame", uma linha por convênio
        /// x plano ativo (ou nenhum plano) x exame da tabela do convênio (só pIdExame quando &gt; 0): quantidade de CH e código da
        /// particularidade do convênio/plano (senão da tabela), valor do CH da vigência de hoje do grupo de preço do plano (senão do
        /// convênio) ligado à clínica, valor = CH x valor do CH, e os acréscimos do exame para o convênio.
        /// </summary>
        private object PrecosDeExame(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            object lLista;
            var lConvenios = ((pArgumentos.TryGetValue("pIdConvenios", out lLista) ? lLista as int[] : null) ?? new int[0])
                .Select(i => i.ToString(CultureInfo.InvariantCulture)).ToList();
            string lExame = Argumento(pArgumentos, "pIdExame"), lClinica = Argumento(pArgumentos, "pIdClinica");
            DataTable lPrecos = Tabela("PrecoExame", "idconvenio", typeof(int), "idplano", typeof(int), "descricaoconvenio", typeof(string),
                "descricaoplano", typeof(string), "idexame", typeof(int), "descricaoexame", typeof(string), "idtabela", typeof(int),
                "descricaotabela", typeof(string), "codigoexame", typeof(string), "origemqtdech", typeof(string), "qtdech", typeof(decimal),
                "origemvlch", typeof(string), "vlchvigente", typeof(decimal), "valor", typeof(decimal), "valoracrescimo", typeof(decimal),
                "idgrupopreco", typeof(int));
            DateTime lHoje = DateTime.Today;
            Func<JObject, string, decimal?> lDecimal = (r, c) =>
            {
                decimal lValor;
                return decimal.TryParse(Campo(r, c), NumberStyles.Number, CultureInfo.InvariantCulture, out lValor) ? lValor : (decimal?)null;
            };
            Func<object, object> lOuNulo = v => v ?? DBNull.Value;

            foreach (JObject lConvenio in Registros("Convenio").Where(c => lConvenios.Contains(Campo(c, "IdConvenio"))))
            {
                string lIdConvenio = Campo(lConvenio, "IdConvenio"), lIdTabela = Campo(lConvenio, "IdTabela");
                var lPlanos = Registros("Plano").Where(p => Armazem.Igual(p, "IdConvenio", lIdConvenio) && Armazem.Igual(p, "Status", "A")).ToList();
                var lPlanosOuNenhum = lPlanos.Count > 0 ? lPlanos : new List<JObject> { null };
                var lExames = Registros("TabelaExame").Where(t => Armazem.Igual(t, "IdTabela", lIdTabela)
                    && (lExame == "" || lExame == "0" || Armazem.Igual(t, "IdExame", lExame))).ToList();
                foreach (JObject lPlano in lPlanosOuNenhum)
                {
                    string lIdPlano = lPlano == null ? "" : Campo(lPlano, "IdPlano");
                    // O grupo de preço ativo do plano, senão o do convênio (sem plano), ligado à clínica.
                    Func<string, JObject> lGrupoDe = pPlano => Registros("GrupoPrecoJoinPlano").FirstOrDefault(g => Armazem.Igual(g, "Status", "A")
                        && Armazem.Igual(g, "IdConvenio", lIdConvenio) && Campo(g, "IdPlano") == pPlano
                        && Registros("GrupoPrecoClinica").Any(c => Armazem.Igual(c, "IdClinica", lClinica) && Armazem.Igual(c, "IdGrupoPreco", Campo(g, "IdGrupoPreco"))));
                    JObject lGrupo = lIdPlano == "" ? null : lGrupoDe(lIdPlano);
                    string lOrigemCH = lGrupo != null ? "Plano" : "Convênio";
                    lGrupo = lGrupo ?? lGrupoDe("");
                    JObject lVigencia = lGrupo == null ? null : Registros("GrupoPrecoVigencia").FirstOrDefault(v => Armazem.Igual(v, "IdGrupoPreco", Campo(lGrupo, "IdGrupoPreco"))
                        && Data(v, "DataInicio") <= lHoje && lHoje <= (Data(v, "DataFim") ?? DateTime.MaxValue));
                    decimal? lVlCH = lVigencia == null ? null : lDecimal(lVigencia, "VlCH");

                    foreach (JObject lTabelaExame in lExames)
                    {
                        string lIdExame = Campo(lTabelaExame, "IdExame");
                        Func<string, JObject> lParticularidadeDe = pPlano => Registros("TabelaExameParticularidade").FirstOrDefault(p =>
                            Armazem.Igual(p, "IdTabela", lIdTabela) && Armazem.Igual(p, "IdExame", lIdExame) && Armazem.Igual(p, "IdConvenio", lIdConvenio)
                            && Campo(p, "IdPlano") == pPlano && !(lDecimal(p, "IdProfissional") > 0));
                        JObject lParticularidade = (lIdPlano == "" ? null : lParticularidadeDe(lIdPlano)) ?? lParticularidadeDe("");
                        decimal? lQtdeParticular = lParticularidade == null ? null : lDecimal(lParticularidade, "QtdeCH");
                        decimal? lQtdeCH = lQtdeParticular ?? lDecimal(lTabelaExame, "QtdeCH");
                        string lCodigo = lParticularidade != null && Campo(lParticularidade, "Codigo") != "" ? Campo(lParticularidade, "Codigo") : Campo(lTabelaExame, "Codigo");
                        decimal? lValor = lQtdeCH.HasValue && lVlCH.HasValue ? Math.Round(lQtdeCH.Value * lVlCH.Value, 2, MidpointRounding.AwayFromZero) : (decimal?)null;
                        decimal lAcrescimo = Registros("TabelaExameAcrescimo").Where(a => Armazem.Igual(a, "IdTabela", lIdTabela) && Armazem.Igual(a, "IdExame", lIdExame)
                                && Armazem.Igual(a, "IdConvenio", lIdConvenio))
                            .Sum(a => Campo(a, "TipoValor") == "P" ? Math.Round((lValor ?? 0) * (lDecimal(a, "Valor") ?? 0) / 100, 2, MidpointRounding.AwayFromZero) : lDecimal(a, "Valor") ?? 0);
                        lPrecos.Rows.Add(int.Parse(lIdConvenio, CultureInfo.InvariantCulture), lIdPlano == "" ? (object)DBNull.Value : int.Parse(lIdPlano, CultureInfo.InvariantCulture),
                            Campo(lConvenio, "FantasiaApelido"), lPlano == null ? (object)DBNull.Value : Campo(lPlano, "Plano"),
                            int.Parse(lIdExame, CultureInfo.InvariantCulture), lOuNulo(CampoDe("Exame", "IdExame", lIdExame, "Descricao")),
                            int.Parse(lIdTabela, CultureInfo.InvariantCulture), lOuNulo(CampoDe("Tabela", "IdTabela", lIdTabela, "Tabela")),
                            lCodigo, lQtdeParticular.HasValue ? "Particularidade" : "Tabela", lOuNulo(lQtdeCH),
                            lGrupo == null ? (object)DBNull.Value : lOrigemCH, lOuNulo(lVlCH), lOuNulo(lValor), lAcrescimo,
                            lGrupo == null ? (object)DBNull.Value : int.Parse(Campo(lGrupo, "IdGrupoPreco"), CultureInfo.InvariantCulture));
                    }
                }
            }
            DataView lOrdem = lPrecos.DefaultView;
            lOrdem.Sort = "descricaoconvenio, descricaoplano, descricaoexame";
            DataTable lOrdenada = lOrdem.ToTable("PrecoExame");
            lOrdenada.AcceptChanges();
            return lOrdenada;
        }

        // ----- CadastroBeneficiarioService.asmx (050, o serviço de beneficiários da operadora; document/literal bare) -----

        /// <summary>O texto sem acentos e em maiúsculas, para comparar nomes.</summary>
        private static string SemAcentos(string pTexto)
        {
            string lDecomposto = (pTexto ?? "").Normalize(NormalizationForm.FormD);
            return new string(lDecomposto.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).ToUpperInvariant();
        }

        private static string Digitos(string pTexto) { return new string((pTexto ?? "").Where(char.IsDigit).ToArray()); }

        /// <summary>O valor da propriedade (texto) de um objeto do proxy, "" quando não há ou é nulo.</summary>
        private static string Propriedade(object pObjeto, string pNome)
        {
            return Convert.ToString(pObjeto?.GetType().GetProperty(pNome)?.GetValue(pObjeto), CultureInfo.InvariantCulture)?.Trim() ?? "";
        }

        private static bool TemCarteira(JObject pBeneficiario, string pCarteira)
        {
            return Armazem.Igual(pBeneficiario, "codigoCarteiraAtual", pCarteira)
                || ((pBeneficiario[Armazem.NomeCampo(pBeneficiario, "listaCodigosCarteira") ?? "listaCodigosCarteira"] as JArray) ?? new JArray())
                    .Any(c => string.Equals(Armazem.Texto(c), pCarteira, StringComparison.OrdinalIgnoreCase));
        }

        private object RespostaBeneficiario(OperacaoSoap pOperacao, string pResultado, string pMensagem, JObject pOutros = null)
        {
            var lResposta = pOutros ?? new JObject();
            lResposta["resultado"] = pResultado;
            lResposta["mensagem"] = pMensagem;
            return ParaObjeto(lResposta, pOperacao.Metodo.ReturnType);
        }

        /// <summary>
        /// CadastroBeneficiarioService.PesquisarBeneficiario(PesquisarBeneficiarioInput): os beneficiários de dados/Beneficiario.json que
        /// atendem a todos os critérios informados (carteira atual ou antiga, parte do nome sem acentos, RG, dígitos do CPF, nascimento,
        /// biometria) e ao intercâmbio ("0", "1"; "2" ou vazio: todos); sem sistema requisitante ou sem critério, resultado "1".
        /// </summary>
        private object PesquisarBeneficiario(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            object lEntrada = pArgumentos.Values.FirstOrDefault();
            if (Propriedade(lEntrada, "sistemaRequisitante") == "")
                return RespostaBeneficiario(pOperacao, "1", "sistemaRequisitante não informado");
            string lCarteira = Propriedade(lEntrada, "codigoCarteira"), lNome = Propriedade(lEntrada, "nome"), lRg = Propriedade(lEntrada, "rg"),
                lCpf = Propriedade(lEntrada, "cpf"), lNascimento = Propriedade(lEntrada, "dataNascimento"), lBiometria = Propriedade(lEntrada, "biometria"),
                lIntercambio = Propriedade(lEntrada, "intercambio");
            if (new[] { lCarteira, lNome, lRg, lCpf, lNascimento, lBiometria }.All(c => c == ""))
                return RespostaBeneficiario(pOperacao, "1", "Informe ao menos um critério de pesquisa");

            var lAchados = Registros("Beneficiario")
                .Where(b => lCarteira == "" || TemCarteira(b, lCarteira))
                .Where(b => lNome == "" || SemAcentos(Campo(b, "nomeBeneficiario")).Contains(SemAcentos(lNome)))
                .Where(b => lRg == "" || Armazem.Igual(b, "nrRg", lRg))
                .Where(b => lCpf == "" || Digitos(Campo(b, "cpf")) == Digitos(lCpf))
                .Where(b => lNascimento == "" || Armazem.Igual(b, "dataNascimento", lNascimento))
                .Where(b => lBiometria == "" || Armazem.Igual(b, "biometria", lBiometria))
                .Where(b => lIntercambio == "" || lIntercambio == "2" || Armazem.Igual(b, "intercambio", lIntercambio))
                .ToList();
            return RespostaBeneficiario(pOperacao, "0", lAchados.Count + " beneficiário(s) encontrado(s)", new JObject
            {
                ["quantidadeBeneficiarios"] = lAchados.Count.ToString(CultureInfo.InvariantCulture),
                ["listaBeneficiarios"] = new JArray(lAchados.Select(b => b.DeepClone()))
            });
        }

        private static readonly string[] ll_CamposDoBeneficiario = { "nomeBeneficiario", "cpf", "nrRg", "orgaoEmissorRG", "uFOrgaoRG", "paisRG", "sexo",
            "dataNascimento", "nomeMae", "cep", "codigoCidade", "descricaoCidade", "uf", "bairro", "logradouro", "numero", "complemento",
            "telefone1", "telefone2", "email" };

        /// <summary>
        /// CadastroBeneficiarioService.AtualizarBeneficiario(AtualizarBeneficiarioInput): grava no beneficiário da carteira os campos
        /// informados (os vazios ficam como estão), a data de hoje em dataAtualizacao e o atendente.
        /// </summary>
        private object AtualizarBeneficiario(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            object lEntrada = pArgumentos.Values.FirstOrDefault();
            if (Propriedade(lEntrada, "sistemaRequisitante") == "")
                return RespostaBeneficiario(pOperacao, "1", "sistemaRequisitante não informado");
            string lAtendente = Propriedade(lEntrada, "atendente"), lCarteira = Propriedade(lEntrada, "codigoCarteira");
            if (lAtendente == "")
                return RespostaBeneficiario(pOperacao, "1", "atendente não informado");
            JObject lBeneficiario = Registros("Beneficiario").FirstOrDefault(b => lCarteira != "" && TemCarteira(b, lCarteira));
            if (lBeneficiario == null)
                return RespostaBeneficiario(pOperacao, "1", "Beneficiário não encontrado para a carteira " + lCarteira);
            foreach (string lCampo in ll_CamposDoBeneficiario)
            {
                string lValor = Propriedade(lEntrada, lCampo);
                if (lValor != "")
                    lBeneficiario[Armazem.NomeCampo(lBeneficiario, lCampo) ?? lCampo] = lValor;
            }
            lBeneficiario[Armazem.NomeCampo(lBeneficiario, "dataAtualizacao") ?? "dataAtualizacao"] = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            lBeneficiario[Armazem.NomeCampo(lBeneficiario, "atendente") ?? "atendente"] = lAtendente;
            return RespostaBeneficiario(pOperacao, "0", "Cadastro do beneficiário " + lCarteira + " atualizado");
        }

        // ----- Paciente.asmx GetDataNomePaciente (010, 091) -----

        /// <summary>Situacao do paciente pelo filtro da pesquisa: ativo "N" (normal), passivo "D", óbito "O".</summary>
        private static readonly Dictionary<string, string> ll_SituacoesDoPaciente = new Dictionary<string, string>
        {
            { "pSituacao_Ativo", "N" }, { "pSituacao_Passivo", "D" }, { "pSituacao_Obito", "O" }
        };

        /// <summary>
        /// Paciente.GetDataNomePaciente(pSessao, pNome, pSituacao_Ativo, pSituacao_Passivo, pSituacao_Obito, pStatus): tabela "Paciente"
        /// com os pacientes cujo nome (sem acentos, maiúsculo) começa por pNome, das situações marcadas "S" e do Status (vazio: todos),
        /// em ordem de nome; os campos do paciente menos a foto e a idade guardada.
        /// </summary>
        private object PacientesPorNome(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lNome = SemAcentos(Argumento(pArgumentos, "pNome")), lStatus = Argumento(pArgumentos, "pStatus");
            var lSituacoes = ll_SituacoesDoPaciente.Where(s => Argumento(pArgumentos, s.Key) == "S").Select(s => s.Value).ToList();
            Func<JObject, JObject> lSemFoto = r =>
            {
                var lCopia = (JObject)r.DeepClone();
                foreach (string lCampo in new[] { "Foto", "Idade", "IdadeUnidade" })
                    lCopia.Remove(Armazem.NomeCampo(lCopia, lCampo) ?? lCampo);
                return lCopia;
            };
            List<JObject> lTodos = Registros("Paciente").Select(lSemFoto).ToList();
            DataTable lTabela = TabelaSimples("Paciente", lTodos).Clone();
            Preencher(lTabela, Ordenar(lTodos.Where(p => SemAcentos(Campo(p, "Nome")).StartsWith(lNome, StringComparison.Ordinal)
                && lSituacoes.Contains(Campo(p, "Situacao")) && (lStatus == "" || Armazem.Igual(p, "Status", lStatus))), "Nome"));
            return lTabela;
        }

        // ----- Faturamento.asmx GeraArquivoEletronicoIPE (091) -----

        /// <summary>
        /// Faturamento.GeraArquivoEletronicoIPE(pSessao, pCD_ENVELOPE, out pMsgErro, out pArquivoBase64): o arquivo do envelope de guias
        /// (texto com ";": ENVELOPE;n;competência;guias, uma linha por guia NumeroGuia;Matricula;yyyyMMdd;Procedimento;Quantidade;Valor e
        /// TOTAL;soma), em Base64; sem o envelope ou sem guias, a mensagem em pMsgErro e nenhum caractere.
        /// </summary>
        private object ArquivoEletronicoIPE(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lEnvelope = Argumento(pArgumentos, "pCD_ENVELOPE");
            JObject lRegistro = Registros("Envelope").FirstOrDefault(r => Armazem.Igual(r, "CD_ENVELOPE", lEnvelope));
            var lGuias = Registros("EnvelopeGuia").Where(g => Armazem.Igual(g, "CD_ENVELOPE", lEnvelope)).ToList();
            pArgumentos["pArquivoBase64"] = new char[0];
            if (lRegistro == null)
            {
                pArgumentos["pMsgErro"] = "Envelope " + lEnvelope + " não encontrado.";
                return null;
            }
            if (lGuias.Count == 0)
            {
                pArgumentos["pMsgErro"] = "Envelope " + lEnvelope + " sem guias.";
                return null;
            }
            var lTexto = new StringBuilder();
            lTexto.Append("ENVELOPE;" + lEnvelope + ";" + Campo(lRegistro, "Competencia") + ";" + lGuias.Count + "\r\n");
            decimal lTotal = 0;
            foreach (JObject lGuia in lGuias)
            {
                decimal lValor = decimal.Parse(Campo(lGuia, "Valor") == "" ? "0" : Campo(lGuia, "Valor"), NumberStyles.Number, CultureInfo.InvariantCulture);
                lTotal += lValor;
                lTexto.Append(string.Join(";", Campo(lGuia, "NumeroGuia"), Campo(lGuia, "Matricula"),
                    (Data(lGuia, "DataAtendimento")?.ToString("yyyyMMdd", CultureInfo.InvariantCulture) ?? ""), Campo(lGuia, "Procedimento"),
                    Campo(lGuia, "Quantidade"), lValor.ToString("0.00", CultureInfo.InvariantCulture)) + "\r\n");
            }
            lTexto.Append("TOTAL;" + lTotal.ToString("0.00", CultureInfo.InvariantCulture) + "\r\n");
            pArgumentos["pMsgErro"] = "";
            pArgumentos["pArquivoBase64"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(lTexto.ToString())).ToCharArray();
            return null;
        }

        // ----- RelEstoque.asmx RelEntradasSaidas (091) -----

        /// <summary>
        /// RelEstoque.RelEntradasSaidas(pSessao, pIdChClinica, pTablePrincipios, pSaldoDosagem, pSaldoQuebra, pListTipoInsumo, pDataInicial,
        /// pDataFinal, pListIdUEstoque, pMostraTodosOs): por insumo e unidade de estoque, das movimentações (dados/MovimentoEstoque.json)
        /// da clínica, unidades, tipos e princípios pedidos (lista vazia: todos): saldo antes do dia inicial, entradas e saídas do
        /// período (dias inteiros) e saldo final; sem pMostraTodosOs, só os movimentados no período. Em ordem de insumo.
        /// </summary>
        private object EntradasESaidas(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lClinica = Argumento(pArgumentos, "pIdChClinica");
            var lTipos = ((pArgumentos.TryGetValue("pListTipoInsumo", out object lListaTipos) ? lListaTipos as char[] : null) ?? new char[0]).Select(c => c.ToString()).ToList();
            var lUnidades = ((pArgumentos.TryGetValue("pListIdUEstoque", out object lListaUnidades) ? lListaUnidades as int[] : null) ?? new int[0])
                .Select(u => u.ToString(CultureInfo.InvariantCulture)).ToList();
            DataTable lPrincipios = pArgumentos.TryGetValue("pTablePrincipios", out object lTabelaPrincipios) ? lTabelaPrincipios as DataTable : null;
            var lIdsPrincipios = lPrincipios != null && lPrincipios.Columns.Contains("IdPrincipio")
                ? lPrincipios.Rows.Cast<DataRow>().Select(r => TextoDe(r["IdPrincipio"])).ToList() : new List<string>();
            DateTime lInicio = ((DateTime)pArgumentos["pDataInicial"]).Date, lFim = ((DateTime)pArgumentos["pDataFinal"]).Date;
            bool lTodos = pArgumentos.TryGetValue("pMostraTodosOs", out object lMostra) && lMostra is bool lSim && lSim;

            var lMovimentos = Registros("MovimentoEstoque").Where(m => Armazem.Igual(m, "IdChClinica", lClinica)
                && (lUnidades.Count == 0 || lUnidades.Contains(Campo(m, "IdUEstoque")))
                && (lTipos.Count == 0 || lTipos.Contains(Campo(m, "TipoInsumo")))
                && (lIdsPrincipios.Count == 0 || lIdsPrincipios.Contains(Campo(m, "IdPrincipio")))).ToList();
            Func<JObject, decimal> lSinal = m => (Campo(m, "Tipo") == "S" ? -1 : 1)
                * decimal.Parse(Campo(m, "Quantidade"), NumberStyles.Number, CultureInfo.InvariantCulture);

            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            var lLinhas = new List<JObject>();
            foreach (var lGrupo in lMovimentos.GroupBy(m => Campo(m, "IdInsumo") + "|" + Campo(m, "IdUEstoque")))
            {
                var lAntes = lGrupo.Where(m => Data(m, "Data")?.Date < lInicio).ToList();
                var lNoPeriodo = lGrupo.Where(m => Data(m, "Data")?.Date >= lInicio && Data(m, "Data")?.Date <= lFim).ToList();
                if (lNoPeriodo.Count == 0 && !lTodos)
                    continue;
                decimal lAnterior = lAntes.Sum(lSinal);
                decimal lEntradas = lNoPeriodo.Where(m => Campo(m, "Tipo") != "S").Sum(lSinal);
                decimal lSaidas = -lNoPeriodo.Where(m => Campo(m, "Tipo") == "S").Sum(lSinal);
                if (lNoPeriodo.Count == 0 && lAntes.Count == 0)
                    continue;
                JObject lPrimeiro = lGrupo.First();
                lLinhas.Add(new JObject
                {
                    ["IdInsumo"] = lPrimeiro[Armazem.NomeCampo(lPrimeiro, "IdInsumo")], ["Insumo"] = Campo(lPrimeiro, "Insumo"),
                    ["TipoInsumo"] = Campo(lPrimeiro, "TipoInsumo"), ["IdUEstoque"] = lPrimeiro[Armazem.NomeCampo(lPrimeiro, "IdUEstoque")],
                    ["SaldoAnterior"] = lAnterior, ["Entradas"] = lEntradas, ["Saidas"] = lSaidas, ["SaldoFinal"] = lAnterior + lEntradas - lSaidas
                });
            }
            Preencher(lTabela, Ordenar(lLinhas, "Insumo"));
            return lTabela;
        }

        // ----- Fluxo.asmx getDadosPagamento (002 Pagamento) -----

        /// <summary>
        /// Fluxo.getDadosPagamento(pSessao, pIdClinica, pTipo, pIndicaFormaPgto, pIndicaProcesso, pIndicaTipo): o dsFluxo da leitura genérica
        /// (descrições padrão do processo, caixas da clínica do tipo), com FormaPgto = as formas ativas cuja marca do lado pedido
        /// (TipoPagar em Contas_a_Pagar, TipoReceber em Contas_a_Receber) é pIndicaFormaPgto, em ordem.
        /// </summary>
        private object DadosDePagamento(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lDataSet = (DataSet)Ler(pOperacao, pArgumentos);
            DataTable lFormas = lDataSet.Tables["FormaPgto"];
            if (lFormas == null)
                return lDataSet;
            string lMarca = Argumento(pArgumentos, "pTipo") == "Contas_a_Pagar" ? "TipoPagar" : "TipoReceber";
            string lIndica = Argumento(pArgumentos, "pIndicaFormaPgto");
            lFormas.Clear();
            Preencher(lFormas, Ordenar(Registros("FormaPgto").Where(f => Armazem.Igual(f, "Status", "A") && Armazem.Igual(f, lMarca, lIndica)), "Ordem"));
            return lDataSet;
        }

        // ----- Laudo.asmx UpdateLaudoProtocolo (054 frmDetalheLaudoProtocolo) -----

        private static readonly string[] ll_CamposDoProtocolo = { "DataProtocolo", "RetiradoPor", "InfoProtocolo" };

        /// <summary>
        /// Laudo.UpdateLaudoProtocolo(pSessao, pDataTable): a tela devolve a tabela ligada aos editores sem encerrar a edição (as linhas
        /// chegam Unchanged com os valores novos): cada linha não excluída grava DataProtocolo, RetiradoPor e InfoProtocolo no protocolo
        /// de mesmo IdLaudo (os outros campos são só de exibição); devolve quantas linhas gravou.
        /// </summary>
        private object GravarProtocolos(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lTabela = pArgumentos.Values.OfType<DataTable>().FirstOrDefault();
            JArray lColecao = _armazem.ColecaoOuNova("LaudoProtocolo");
            int lGravadas = 0;
            foreach (DataRow lLinha in (lTabela?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>()).Where(l => l.RowState != DataRowState.Deleted))
            {
                JObject lProtocolo = PorId(lColecao, "IdLaudo", TextoDe(lLinha["IdLaudo"]), "LaudoProtocolo");
                JObject lValores = Registro(lLinha, DataRowVersion.Current, lProtocolo);
                foreach (string lCampo in ll_CamposDoProtocolo.Where(c => lTabela.Columns.Contains(c)))
                {
                    string lNome = Armazem.NomeCampo(lProtocolo, lCampo) ?? lCampo;
                    lProtocolo[lNome] = lValores[Armazem.NomeCampo(lValores, lCampo) ?? lCampo];
                }
                lGravadas++;
            }
            lTabela?.AcceptChanges();
            return lGravadas;
        }

        // ----- PivotConsulta.asmx e CardioPivotConsulta.asmx (028 frmPivot) -----

        /// <summary>
        /// PivotConsulta.GetProducaoExames / GetAgendaConsulta / GetAgendaQuimio / GetConsultoriosOnco / GetConsultoriosOnco2 e Producao (pSessao,
        /// pDataIni, pDataFim[, pIdClinica]): os registros da coleção com a data no período (do dia inicial 00:00 ao fim do dia final), da clínica
        /// e do tipo de agenda quando pedidos; na tabela tipada do proxy, ou numa tabela simples (num DataSet quando é o retorno) com as colunas de
        /// todos os registros, datas como DateTime e números como números.
        /// </summary>
        private object NoPeriodo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos, string pColecao, string pCampoData, string pTipoDeAgenda)
        {
            DateTime lInicio = ((DateTime)pArgumentos["pDataIni"]).Date, lFim = ((DateTime)pArgumentos["pDataFim"]).Date.AddDays(1).AddTicks(-1);
            string lClinica = Argumento(pArgumentos, "pIdClinica");
            List<JObject> lTodos = Registros(pColecao);
            var lNoPeriodo = lTodos.Where(r => Data(r, pCampoData) >= lInicio && Data(r, pCampoData) <= lFim
                && (lClinica == "" || Armazem.Igual(r, "IdClinica", lClinica))
                && (pTipoDeAgenda == null || Armazem.Igual(r, "Tipo de Agenda", pTipoDeAgenda))).ToList();
            Type lTipo = pOperacao.Metodo.ReturnType;
            if (typeof(DataTable).IsAssignableFrom(lTipo) && lTipo != typeof(DataTable))
            {
                var lTipada = (DataTable)Activator.CreateInstance(lTipo);
                Preencher(lTipada, lNoPeriodo);
                return lTipada;
            }
            DataTable lTabela = TabelaSimples(pColecao, lTodos).Clone();
            Preencher(lTabela, lNoPeriodo);
            if (!typeof(DataSet).IsAssignableFrom(lTipo))
                return lTabela;
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(lTabela);
            return lDataSet;
        }
    }
}
