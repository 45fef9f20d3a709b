// Stand-in for the application server's report actions (047 rptHistoricoPaciente, 096 report data services, 093 statistics), each
// written from its caller: a patient's visit history with their items, the ABC curve of medicines given out, the patients by doctor and
// insurer, the doctors of a clinic by category, a clinic's insurers, the sub-classifications of the schedule, the patients by CID, the
// problem lists, the totals by protocol, a user's right to a screen, the SUS forms (APAC, outpatient record: 039), and the dynamic reports
// (037: their list, one report, its result by its filters, the items of a list filter, a report saved, the filter types, a list type's
// models saved). Data: dados/Paciente.json, Atendimento.json, Agenda.json, Exame.json, Profissional.json, Convenio.json,
// ConvenioClinica.json, MovimentoEstoque.json, AgendaSubClassificacao.json, TipoFiltroRelatorioDinamico.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarRelatorios()
        {
            _acoes["Paciente/GetHistoricoAtendimentos"] = HistoricoDeAtendimentos;
            _acoes["AgendaClassificacao/ObterListaAgendaSubClassificacao"] = r => Resposta.Ok(new JArray(Registros("AgendaSubClassificacao")));
            _acoes["Relatorio/ObterDadosRelatorioCurvaABCMedicamentos"] = CurvaABCMedicamentos;
            _acoes["Relatorio/ObterDadosRelatorioPacientePorMedicoConvenio"] = PacientesPorMedicoEConvenio;
            _acoes["Profissional/RecuperarListaStatusClinicaCategoria"] = ProfissionaisPorCategoria;
            _acoes["Convenio/RecuperarListaConveniosByClinica"] = ConveniosDaClinica;
            _acoes["Usuario/VerificarDireitoUsuario"] = DireitoDoUsuario;
            _acoes["Relatorio/ObterRelatorioPacientePorCID"] = PacientesPorCID;
            _acoes["Relatorio/ObterListaDeProblemas"] = ListasDeProblemas;
            _acoes["Relatorio/ObterRelatorioTotaisPorProtocolo"] = TotaisPorProtocolo;
            _acoes["Relatorio/ObterApacSUS"] = ApacSUS;
            _acoes["Relatorio/ObterFichaDeAtendimentoAmbulatorialSUS"] = FichaAmbulatorialSUS;
            _acoes["RelatorioDinamico/RecuperarLista"] = RelatoriosDinamicos;
            _acoes["RelatorioDinamico/Recuperar"] = RelatorioDinamico;
            _acoes["RelatorioDinamico/GerarRelatorio"] = GerarRelatorioDinamico;
            _acoes["RelatorioDinamico/RecuperarPreviewListaParaFiltroTipoLista"] = PreviaDaLista;
            _acoes["RelatorioDinamico/GravarRelatorio"] = GravarRelatorioDinamico;
            _acoes["RelatorioDinamico/RecuperarTiposFiltros"] = TiposDeFiltro;
            _acoes["RelatorioDinamico/EditarTipoFiltroLista"] = EditarTipoDeFiltro;
        }

        /// <summary>Situação da produção guardada (a letra do lado SOAP) -&gt; o número do enum AgendaStProducao da entidade REST.</summary>
        private static readonly Dictionary<string, int> ll_StProducao = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "A", 0 }, { "L", 1 }, { "C", 2 }, { "F", 2 }, { "S", 3 }, { "X", 4 }
        };

        /// <summary>
        /// Uma linha de Agenda como a entidade Agenda do REST: StProducao como o número do enum (Agendado 0, Liberado 1, Finalizado 2, Suspenso 3,
        /// Cancelado 4); a letra guardada A (agendada) dá 0 e C (concluída: tem chegada e entra na produção) dá 2; outra, 0.
        /// </summary>
        private static JObject AgendaComoEntidade(JObject pAgenda)
        {
            var lAgenda = (JObject)pAgenda.DeepClone();
            string lCampo = Armazem.NomeCampo(lAgenda, "StProducao");
            if (lCampo != null && lAgenda[lCampo].Type == JTokenType.String)
            {
                int lNumero;
                lAgenda[lCampo] = ll_StProducao.TryGetValue(Armazem.Texto(lAgenda[lCampo]), out lNumero) ? lNumero : 0;
            }
            return lAgenda;
        }

        private string NomeDe(string pColecao, string pCampoId, string pId, string pCampo)
        {
            return Registros(pColecao).Where(r => pId != "" && Armazem.Igual(r, pCampoId, pId)).Select(r => Campo(r, pCampo)).FirstOrDefault();
        }

        /// <summary>
        /// POST Paciente/GetHistoricoAtendimentos ({IdPaciente, MostrarCancelados}): o paciente (sem a foto, com o convênio) e os seus atendimentos
        /// por data (os de Status "C" só com MostrarCancelados), cada um com os agendamentos dele: exames (Tipo do exame) e consultas ("C").
        /// </summary>
        private Resposta HistoricoDeAtendimentos(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            string lId = Campo(lFiltro, "IdPaciente");
            bool lCancelados = Campo(lFiltro, "MostrarCancelados").Equals("True", StringComparison.OrdinalIgnoreCase);
            JObject lPaciente = Registros("Paciente").FirstOrDefault(p => lId != "" && Armazem.Igual(p, "IdPaciente", lId));
            if (lPaciente == null)
                return Resposta.Erro(404, "Paciente não encontrado: " + (lId == "" ? "(sem id)" : lId) + ".");
            var lCopia = (JObject)lPaciente.DeepClone();
            lCopia.Remove(Armazem.NomeCampo(lCopia, "Foto") ?? "Foto");
            string lConvenio = Campo(lPaciente, "IdConvenio");
            if (lConvenio != "")
                lCopia["Convenio"] = new JObject { ["IdConvenio"] = Inteiro(lPaciente, "IdConvenio"), ["Descricao"] = NomeDe("Convenio", "IdConvenio", lConvenio, "Nome") };

            var lAtendimentos = new JArray();
            foreach (JObject lAtendimento in Registros("Atendimento").Where(a => Armazem.Igual(a, "IdPaciente", lId) && (lCancelados || !Armazem.Igual(a, "Status", "C")))
                .OrderBy(a => Data(Valor(a, "Data")) ?? DateTime.MinValue))
            {
                var lItens = new JArray();
                foreach (JObject lAgenda in Registros("Agenda").Where(g => Armazem.Igual(g, "IdAtendimento", Campo(lAtendimento, "IdAtendimento"))))
                {
                    string lExame = Campo(lAgenda, "IdExame");
                    string lTipo = lExame == "" ? "C" : NomeDe("Exame", "IdExame", lExame, "Tipo") ?? "E";
                    lItens.Add(new JObject
                    {
                        ["Tipo"] = lTipo, ["TipoDescricaoPlural"] = lTipo == "C" ? "Consultas" : "Exames",
                        ["Descricao"] = lExame == "" ? Campo(lAgenda, "Observacao") : NomeDe("Exame", "IdExame", lExame, "Descricao"),
                        ["NomeProfissional"] = NomeDe("Profissional", "IdProfissional", Campo(lAgenda, "IdProfissional"), "Nome"),
                        ["Agenda"] = AgendaComoEntidade(lAgenda)
                    });
                }
                lAtendimentos.Add(new JObject
                {
                    ["Atendimento"] = new JObject { ["IdAtendimento"] = Inteiro(lAtendimento, "IdAtendimento"), ["ProntoAtendimento"] = Valor(lAtendimento, "ProntoAtendimento")?.DeepClone() ?? JValue.CreateNull() },
                    ["DataAtendimento"] = Valor(lAtendimento, "Data")?.DeepClone(),
                    ["ConvenioPlano"] = NomeDe("Convenio", "IdConvenio", Campo(lAtendimento, "IdConvenio"), "Nome") + " / " + Campo(lAtendimento, "Plano"),
                    ["Situacao"] = Campo(lAtendimento, "Situacao"),
                    ["Items"] = lItens
                });
            }
            return Resposta.Ok(new JObject { ["Paciente"] = lCopia, ["Atendimentos"] = lAtendimentos });
        }

        private static decimal Decimal(JObject pRegistro, string pCampo)
        {
            decimal lValor;
            return decimal.TryParse(Campo(pRegistro, pCampo), NumberStyles.Number, CultureInfo.InvariantCulture, out lValor) ? lValor : 0;
        }

        /// <summary>
        /// POST Relatorio/ObterDadosRelatorioCurvaABCMedicamentos ({IdClinica, IdUnidadeEstoque, DataInicial, DataFinal}): as saídas de
        /// medicamentos da clínica (e da unidade, 0/nula = todas) no período, por medicamento, em ordem de valor; classe A até 80% acumulado
        /// antes do item, B até 95%, C o resto.
        /// </summary>
        private Resposta CurvaABCMedicamentos(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = Campo(lFiltro, "IdClinica"), lUnidade = Campo(lFiltro, "IdUnidadeEstoque");
            DateTime lInicio = Data(Valor(lFiltro, "DataInicial"))?.Date ?? DateTime.MinValue, lFim = Data(Valor(lFiltro, "DataFinal"))?.Date ?? DateTime.MaxValue.Date;
            var lItens = Registros("MovimentoEstoque").Where(m => Armazem.Igual(m, "IdChClinica", lClinica) && (lUnidade == "" || lUnidade == "0" || Armazem.Igual(m, "IdUEstoque", lUnidade))
                    && Armazem.Igual(m, "Tipo", "S") && Armazem.Igual(m, "TipoInsumo", "M")
                    && Data(Valor(m, "Data"))?.Date >= lInicio && Data(Valor(m, "Data"))?.Date <= lFim)
                .GroupBy(m => Campo(m, "IdInsumo"))
                .Select(g => new { Id = Inteiro(g.First(), "IdInsumo"), Nome = Campo(g.First(), "Insumo"), Quantidade = g.Sum(m => Decimal(m, "Quantidade")),
                                   Valor = g.Sum(m => Decimal(m, "Quantidade") * Decimal(m, "ValorUnitario")) })
                .OrderByDescending(i => i.Valor).ToList();
            decimal lTotal = lItens.Sum(i => i.Valor), lAcumulado = 0;
            var lCurva = new JArray();
            foreach (var lItem in lItens)
            {
                decimal lPercentual = lTotal == 0 ? 0 : lItem.Valor / lTotal * 100;
                string lClasse = lAcumulado < 80 ? "A" : lAcumulado < 95 ? "B" : "C";
                lAcumulado += lPercentual;
                lCurva.Add(new JObject
                {
                    ["IdMedicamento"] = lItem.Id, ["Medicamento"] = lItem.Nome, ["Quantidade"] = lItem.Quantidade, ["ValorTotal"] = lItem.Valor,
                    ["Percentual"] = Math.Round(lPercentual, 2), ["PercentualAcumulado"] = Math.Round(lAcumulado, 2), ["Classe"] = lClasse
                });
            }
            return Resposta.Ok(lCurva);
        }

        /// <summary>
        /// POST Relatorio/ObterDadosRelatorioPacientePorMedicoConvenio ({IdClinica, DataInicial, DataFinal, IdProfissional, IdConvenio,
        /// IdAgendaClassificacao, IdAgendaSubClassificacao, IdVia}): os agendamentos ativos da clínica no período que atendem aos filtros
        /// informados, por profissional, convênio e paciente: quantos e o último.
        /// </summary>
        private Resposta PacientesPorMedicoEConvenio(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = Campo(lFiltro, "IdClinica");
            DateTime lInicio = Data(Valor(lFiltro, "DataInicial"))?.Date ?? DateTime.MinValue, lFim = (Data(Valor(lFiltro, "DataFinal"))?.Date ?? DateTime.MaxValue.Date).AddDays(1).AddTicks(-1);
            var lFiltros = new[] { "IdProfissional", "IdConvenio", "IdAgendaClassificacao", "IdAgendaSubClassificacao", "IdVia" }
                .Where(c => Campo(lFiltro, c) != "").ToDictionary(c => c, c => Campo(lFiltro, c));
            var lGrupos = Registros("Agenda").Where(a => Armazem.Igual(a, "IdClinica", lClinica) && Armazem.Igual(a, "Status", "A")
                    && Data(Valor(a, "Data")) >= lInicio && Data(Valor(a, "Data")) <= lFim && lFiltros.All(f => Armazem.Igual(a, f.Key, f.Value)))
                .GroupBy(a => Campo(a, "IdProfissional") + "|" + Campo(a, "IdConvenio") + "|" + Campo(a, "IdPaciente"))
                .Select(g =>
                {
                    JObject lPrimeiro = g.First();
                    return new JObject
                    {
                        ["IdProfissional"] = Inteiro(lPrimeiro, "IdProfissional"), ["Profissional"] = NomeDe("Profissional", "IdProfissional", Campo(lPrimeiro, "IdProfissional"), "Nome"),
                        ["IdConvenio"] = Inteiro(lPrimeiro, "IdConvenio"), ["Convenio"] = NomeDe("Convenio", "IdConvenio", Campo(lPrimeiro, "IdConvenio"), "Nome"),
                        ["IdPaciente"] = Inteiro(lPrimeiro, "IdPaciente"), ["Paciente"] = NomeDe("Paciente", "IdPaciente", Campo(lPrimeiro, "IdPaciente"), "Nome"),
                        ["Quantidade"] = g.Count(),
                        ["UltimoAtendimento"] = g.Select(a => Data(Valor(a, "Data"))).Max()?.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                    };
                })
                .OrderBy(r => Campo(r, "Profissional"), StringComparer.CurrentCultureIgnoreCase).ThenBy(r => Campo(r, "Convenio"), StringComparer.CurrentCultureIgnoreCase)
                .ThenBy(r => Campo(r, "Paciente"), StringComparer.CurrentCultureIgnoreCase);
            return Resposta.Ok(new JArray(lGrupos));
        }

        private string Query(Requisicao pRequisicao, string pNome)
        {
            return pRequisicao.Query.FirstOrDefault(q => q.Key.Equals(pNome, StringComparison.OrdinalIgnoreCase)).Value ?? "";
        }

        /// <summary>
        /// GET Profissional/RecuperarListaStatusClinicaCategoria?idclinica=N&amp;status=S&amp;categoria=C: os profissionais filtrados pelos campos da query, e
        /// da categoria C: o Identificador da Categoria guardada ou a inicial da sua Descricao (M de Médico).
        /// </summary>
        private Resposta ProfissionaisPorCategoria(Requisicao pRequisicao)
        {
            string lCategoria = Query(pRequisicao, "categoria");
            var lQuery = pRequisicao.Query.Where(q => !q.Key.Equals("categoria", StringComparison.OrdinalIgnoreCase)).ToList();
            return Resposta.Ok(new JArray(Roteador.Filtrar(_armazem.Colecao("Profissional") ?? new JArray(), lQuery).Where(p => lCategoria == ""
                || Valor(p, "Categoria") is JObject lDaCategoria && (Campo(lDaCategoria, "Identificador") == lCategoria || Campo(lDaCategoria, "Descricao").StartsWith(lCategoria, StringComparison.OrdinalIgnoreCase)))));
        }

        /// <summary>
        /// GET Convenio/RecuperarListaConveniosByClinica?status=S&amp;trazerParticular=True|False&amp;idClinica=N: os convênios ligados à clínica
        /// (dados/ConvenioClinica.json) do status pedido; o particular (Tipo "P") só com trazerParticular, seja qual for o seu status. O nome (Nome) vai
        /// também em Descricao, onde a entidade Convenio o lê.
        /// </summary>
        private Resposta ConveniosDaClinica(Requisicao pRequisicao)
        {
            string lStatus = Query(pRequisicao, "status"), lClinica = Query(pRequisicao, "idClinica");
            bool lParticular = Query(pRequisicao, "trazerParticular").Equals("True", StringComparison.OrdinalIgnoreCase);
            var lLigados = Registros("ConvenioClinica").Where(l => Armazem.Texto(NoCaminho(l, "Clinica.IdClinica")) == lClinica).Select(l => Armazem.Texto(NoCaminho(l, "Convenio.IdConvenio"))).ToList();
            return Resposta.Ok(new JArray(Registros("Convenio").Where(c => lLigados.Contains(Campo(c, "IdConvenio"))
                && (Armazem.Igual(c, "Tipo", "P") ? lParticular : lStatus == "" || Armazem.Igual(c, "Status", lStatus)))
                .Select(c => new JObject(c.Properties()) { ["Descricao"] = Campo(c, "Nome") })));
        }

        /// <summary>GET [api/seguranca/]Usuario/VerificarDireitoUsuario?idUsuario=N&amp;direito=&lt;dll|tipo&gt;: true quando o usuário tem esse direito (dados/UsuarioDireito.json).</summary>
        private Resposta DireitoDoUsuario(Requisicao pRequisicao)
        {
            string lUsuario = Query(pRequisicao, "idUsuario"), lDireito = Query(pRequisicao, "direito");
            return Resposta.Ok(new JValue(Registros("UsuarioDireito").Any(d => Armazem.Igual(d, "IdUsuario", lUsuario) && Armazem.Igual(d, "Direito", lDireito))));
        }

        /// <summary>Situação pedida no filtro -> Situacao do paciente: A (ativo) "N", P (passivo) "D", O (óbito) "O".</summary>
        private static readonly Dictionary<string, string> ll_SituacoesDoFiltro = new Dictionary<string, string> { { "A", "N" }, { "P", "D" }, { "O", "O" } };

        private static List<string> Textos(JToken pLista, string pCampo = null)
        {
            return (pLista as JArray ?? new JArray()).Select(i => pCampo == null ? Armazem.Texto(i) : Campo(i as JObject ?? new JObject(), pCampo)).Where(t => t != "").ToList();
        }

        /// <summary>
        /// POST Relatorio/ObterRelatorioPacientePorCID (FiltroPacientePorCIDDTO): o próprio filtro com Dados = os CIDs de pacientes (dados/PacienteCID.json)
        /// que passam pelas situações, cidade, CIDs (ou todos), idade mínima e clínicas pedidas, em ordem de código do CID e nome; a Idade do
        /// paciente é a de hoje.
        /// </summary>
        private Resposta PacientesPorCID(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao);
            if (lFiltro == null)
                return Resposta.Erro(400, "Relatorio/ObterRelatorioPacientePorCID: o corpo deve ser um FiltroPacientePorCIDDTO em JSON.");
            var lSituacoes = Textos(Valor(lFiltro, "Situacoes")).Select(s => ll_SituacoesDoFiltro.TryGetValue(s, out string c) ? c : s).ToList();
            string lCidade = Valor(lFiltro, "Cidade") is JObject lObjetoCidade ? Campo(lObjetoCidade, "IdCidade") : "";
            bool lTodosCID = Campo(lFiltro, "TodosCIDSelecionados").Equals("True", StringComparison.OrdinalIgnoreCase);
            var lCIDs = Textos(Valor(lFiltro, "ListaCID"), "Id");
            int lIdade = Inteiro(lFiltro, "Idade");
            var lClinicas = Valor(lFiltro, "Clinicas") is JArray lListaClinicas ? Textos(lListaClinicas, "IdClinica") : null;

            var lDados = new List<JObject>();
            foreach (JObject lLinha in Registros("PacienteCID"))
            {
                JObject lPaciente = Registros("Paciente").FirstOrDefault(p => Armazem.Igual(p, "IdPaciente", Campo(lLinha, "IdPaciente")));
                JObject lCid = Registros("CID").FirstOrDefault(c => Armazem.Igual(c, "IdCid", Campo(lLinha, "IdCid")));
                if (lPaciente == null || lCid == null) continue;
                if (lSituacoes.Count > 0 && !lSituacoes.Contains(Campo(lPaciente, "Situacao"))) continue;
                if (lCidade != "" && lCidade != "0" && Campo(Valor(lPaciente, "Cidade") as JObject ?? new JObject(), "IdCidade") != lCidade) continue;
                if (!lTodosCID && !lCIDs.Contains(Campo(lLinha, "IdCid"))) continue;
                if (lIdade > 0 && IdadeHoje(lPaciente) < lIdade) continue;
                if (lClinicas != null && !lClinicas.Contains(Campo(lLinha, "IdClinica"))) continue;
                var lCopia = (JObject)lPaciente.DeepClone();
                lCopia.Remove(Armazem.NomeCampo(lCopia, "Foto") ?? "Foto");
                lCopia[Armazem.NomeCampo(lCopia, "Idade") ?? "Idade"] = IdadeHoje(lPaciente);
                lDados.Add(new JObject
                {
                    ["CID"] = new JObject { ["Id"] = Inteiro(lCid, "IdCid"), ["Codigo"] = Campo(lCid, "CodCid"), ["Doenca"] = Campo(lCid, "Doenca") },
                    ["Paciente"] = lCopia, ["DataPrimeiraPrescricao"] = Valor(lLinha, "DataPrimeiraPrescricao")?.DeepClone()
                });
            }
            var lResposta = (JObject)lFiltro.DeepClone();
            lResposta[Armazem.NomeCampo(lResposta, "Dados") ?? "Dados"] = new JArray(lDados.OrderBy(d => Campo((JObject)d["CID"], "Codigo"), StringComparer.Ordinal)
                .ThenBy(d => Campo((JObject)d["Paciente"], "Nome"), StringComparer.CurrentCultureIgnoreCase));
            return Resposta.Ok(lResposta);
        }

        /// <summary>
        /// POST Relatorio/ObterListaDeProblemas ({DataInicio, DataFim, ListaTipo}): as listas (dados/ListaDeProblemas.json) só com os itens dos tipos
        /// pedidos iniciados no período (dias inteiros); listas sem item ficam de fora.
        /// </summary>
        private Resposta ListasDeProblemas(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            DateTime lInicio = Data(Valor(lFiltro, "DataInicio"))?.Date ?? DateTime.MinValue, lFim = Data(Valor(lFiltro, "DataFim"))?.Date ?? DateTime.MaxValue.Date;
            var lTipos = Textos(Valor(lFiltro, "ListaTipo"));
            var lListas = new JArray();
            foreach (JObject lLista in Registros("ListaDeProblemas"))
            {
                var lItens = (Valor(lLista, "PEPProblema") as JArray ?? new JArray()).OfType<JObject>()
                    .Where(i => lTipos.Contains(Campo(i, "Tipo")) && Data(Valor(i, "DataInicio"))?.Date >= lInicio && Data(Valor(i, "DataInicio"))?.Date <= lFim).ToList();
                if (lItens.Count == 0) continue;
                var lCopia = (JObject)lLista.DeepClone();
                lCopia[Armazem.NomeCampo(lCopia, "PEPProblema") ?? "PEPProblema"] = new JArray(lItens.Select(i => i.DeepClone()));
                lListas.Add(lCopia);
            }
            return Resposta.Ok(lListas);
        }

        /// <summary>
        /// POST Relatorio/ObterRelatorioTotaisPorProtocolo ({DataInicial, DataFinal, Clinica, MostrarConvenios}): os procedimentos confirmados (Status "C")
        /// da clínica no período (dias inteiros), contados por protocolo, e por convênio quando pedido; em ordem de protocolo e convênio.
        /// </summary>
        private Resposta TotaisPorProtocolo(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            DateTime lInicio = Data(Valor(lFiltro, "DataInicial"))?.Date ?? DateTime.MinValue, lFim = Data(Valor(lFiltro, "DataFinal"))?.Date ?? DateTime.MaxValue.Date;
            string lClinica = Valor(lFiltro, "Clinica") is JObject lObjeto ? Campo(lObjeto, "IdClinica") : "";
            bool lConvenios = Campo(lFiltro, "MostrarConvenios").Equals("True", StringComparison.OrdinalIgnoreCase);
            var lTotais = Registros("ProcedimentoProtocolo").Where(p => Armazem.Igual(p, "Status", "C") && (lClinica == "" || lClinica == "0" || Armazem.Igual(p, "IdClinica", lClinica))
                    && Data(Valor(p, "Data"))?.Date >= lInicio && Data(Valor(p, "Data"))?.Date <= lFim)
                .GroupBy(p => Campo(p, "Protocolo") + "|" + (lConvenios ? Campo(p, "Convenio") : ""))
                .Select(g => new JObject
                {
                    ["Protocolo"] = Campo(g.First(), "Protocolo"), ["Convenio"] = lConvenios ? (JToken)Campo(g.First(), "Convenio") : JValue.CreateNull(), ["Quantidade"] = g.Count()
                })
                .OrderBy(t => Campo(t, "Protocolo"), StringComparer.CurrentCultureIgnoreCase).ThenBy(t => Campo(t, "Convenio"), StringComparer.CurrentCultureIgnoreCase);
            return Resposta.Ok(new JArray(lTotais));
        }

        /// <summary>Os campos do paciente que os formulários do SUS mostram: nome, CNS, nascimento, sexo por extenso, endereço, bairro, município, UF, CEP.</summary>
        private static void CamposDoPacienteSUS(JObject pDestino, JObject pPaciente)
        {
            JObject lEndereco = Valor(pPaciente, "Endereco") as JObject, lCidade = Valor(pPaciente, "Cidade") as JObject;
            string lSexo = Campo(pPaciente, "Sexo");
            pDestino["PacienteNome"] = Campo(pPaciente, "Nome");
            pDestino["PacienteCNS"] = Valor(pPaciente, "CNS")?.DeepClone() ?? JValue.CreateNull();
            pDestino["PacienteNascimento"] = Valor(pPaciente, "Nascimento")?.DeepClone() ?? JValue.CreateNull();
            pDestino["PacienteSexo"] = lSexo == "M" ? "Masculino" : lSexo == "F" ? "Feminino" : null;
            pDestino["PacienteEndereco"] = lEndereco == null ? null : Campo(lEndereco, "Descricao") + ", " + Campo(lEndereco, "Numero")
                + (Campo(lEndereco, "Complemento") == "" ? "" : " " + Campo(lEndereco, "Complemento"));
            pDestino["PacienteBairro"] = lEndereco == null ? null : Campo(lEndereco, "Bairro");
            pDestino["PacienteMunicipio"] = lCidade == null ? null : Campo(lCidade, "Descricao");
            pDestino["PacienteUF"] = lCidade == null ? null : (Valor(lCidade, "UF") is JObject lUF ? Campo(lUF, "Uf") : Campo(lCidade, "UF"));
            pDestino["PacienteCEP"] = lEndereco == null ? null : Campo(lEndereco, "Cep");
        }

        /// <summary>
        /// GET Relatorio/ObterApacSUS?IdAutorizacao=N: a APAC da autorização (dados/Autorizacao.json) com o paciente, a clínica e o profissional dela;
        /// null (200) quando não há a autorização.
        /// </summary>
        private Resposta ApacSUS(Requisicao pRequisicao)
        {
            string lId = Query(pRequisicao, "IdAutorizacao");
            JObject lAutorizacao = Registros("Autorizacao").FirstOrDefault(a => lId != "" && Armazem.Igual(a, "IdAutorizacao", lId));
            if (lAutorizacao == null)
                return Resposta.Ok(JValue.CreateNull());
            JObject lPaciente = Registros("Paciente").FirstOrDefault(p => Armazem.Igual(p, "IdPaciente", Campo(lAutorizacao, "IdPaciente"))) ?? new JObject();
            JObject lClinica = Registros("Clinica").FirstOrDefault(c => Armazem.Igual(c, "IdClinica", Campo(lAutorizacao, "IdClinica"))) ?? new JObject();
            JObject lProfissional = Registros("Profissional").FirstOrDefault(p => Armazem.Igual(p, "IdProfissional", Campo(lAutorizacao, "IdProfissional")));
            var lApac = new JObject { ["NumeroApac"] = Campo(lAutorizacao, "Numero"), ["ClinicaNome"] = Campo(lClinica, "Nome"), ["ClinicaCNES"] = Campo(lClinica, "CNES"),
                ["PacienteProntuario"] = Campo(lAutorizacao, "IdPaciente"), ["PacienteTelefone"] = Campo(lPaciente, "Fone"), ["PacienteNomeMae"] = Campo(lPaciente, "NomeMae") };
            CamposDoPacienteSUS(lApac, lPaciente);
            foreach (string lCampo in new[] { "ProcedimentoCodigo", "ProcedimentoNome", "ProcedimentoQuantidade", "CIDPrincipal", "IndicacaoClinica", "Observacao" })
                lApac[lCampo] = Valor(lAutorizacao, lCampo)?.DeepClone() ?? JValue.CreateNull();
            lApac["ProfissionalNome"] = lProfissional == null ? null : Campo(lProfissional, "Nome");
            lApac["ProfissionalDocumento"] = lProfissional == null ? null : Campo(lProfissional, "Conselho") + " " + Campo(lProfissional, "NumeroConselho") + "/" + Campo(lProfissional, "UF");
            lApac["DataSolicitacao"] = Valor(lAutorizacao, "Data")?.DeepClone() ?? JValue.CreateNull();
            lApac["DataAutorizacao"] = Valor(lAutorizacao, "DataRecebeu")?.DeepClone() ?? JValue.CreateNull();
            lApac["ValidadeFim"] = Valor(lAutorizacao, "DataVencto")?.DeepClone() ?? JValue.CreateNull();
            return Resposta.Ok(lApac);
        }

        /// <summary>
        /// GET Relatorio/ObterFichaDeAtendimentoAmbulatorialSUS?IdPaciente=N&amp;IdClinica=M: a ficha com a clínica e o paciente; a idade em anos completos
        /// hoje, do nascimento (a guardada só sem ele); null (200) quando não há o paciente ou a clínica.
        /// </summary>
        private Resposta FichaAmbulatorialSUS(Requisicao pRequisicao)
        {
            string lIdPaciente = Query(pRequisicao, "IdPaciente"), lIdClinica = Query(pRequisicao, "IdClinica");
            JObject lPaciente = Registros("Paciente").FirstOrDefault(p => lIdPaciente != "" && Armazem.Igual(p, "IdPaciente", lIdPaciente));
            JObject lClinica = Registros("Clinica").FirstOrDefault(c => lIdClinica != "" && Armazem.Igual(c, "IdClinica", lIdClinica));
            if (lPaciente == null || lClinica == null)
                return Resposta.Ok(JValue.CreateNull());
            var lFicha = new JObject { ["ClinicaNome"] = Campo(lClinica, "Nome"), ["ClinicaCodigo"] = Campo(lClinica, "CNES"), ["ClinicaEndereco"] = Campo(lClinica, "Endereco"),
                ["ClinicaMunicipio"] = Campo(lClinica, "Municipio"), ["ClinicaUF"] = Campo(lClinica, "UF") };
            CamposDoPacienteSUS(lFicha, lPaciente);
            lFicha["PacienteIdade"] = IdadeHoje(lPaciente);
            return Resposta.Ok(lFicha);
        }

        /// <summary>A idade do paciente em anos completos hoje, do Nascimento (a Idade guardada envelhece: só sem ele).</summary>
        private static int IdadeHoje(JObject pPaciente)
        {
            DateTime? lNascimento = Data(Valor(pPaciente, "Nascimento"));
            DateTime lHoje = DateTime.Today;
            return lNascimento.HasValue
                ? lHoje.Year - lNascimento.Value.Year - (lHoje < lNascimento.Value.Date.AddYears(lHoje.Year - lNascimento.Value.Year) ? 1 : 0)
                : Inteiro(pPaciente, "Idade");
        }

        /// <summary>GET RelatorioDinamico/RecuperarLista?tipoRelatorio=X: os relatórios (do grupo X, ou todos) numa coleção HAL com o link de cada um.</summary>
        private Resposta RelatoriosDinamicos(Requisicao pRequisicao)
        {
            string lGrupo = Query(pRequisicao, "tipoRelatorio");
            var lRelatorios = Registros("RelatorioDinamico").Where(r => lGrupo == "" || Armazem.Igual(r, "GrupoNome", lGrupo))
                .Select(r => new JObject
                {
                    ["Id"] = Inteiro(r, "Id"), ["Nome"] = Campo(r, "Nome"), ["GrupoNome"] = Campo(r, "GrupoNome"),
                    ["_links"] = new JObject { ["self"] = new JObject { ["href"] = "gemed/api/RelatorioDinamico/Recuperar?id=" + Campo(r, "Id") } }
                }).ToList();
            return Resposta.Ok(new JObject
            {
                ["Type"] = "RelatorioDinamico", ["Count"] = lRelatorios.Count,
                ["_links"] = new JObject { ["self"] = new JObject { ["href"] = "gemed/api/RelatorioDinamico/RecuperarLista" } },
                ["_embedded"] = new JObject { ["relatorios"] = new JArray(lRelatorios) }
            });
        }

        /// <summary>
        /// POST RelatorioDinamico/GravarRelatorio (o RelatorioDTO): grava o relatório; um Id guardado o altera (os campos que o DTO não traz, como
        /// GrupoNome, ficam), sem ele é um relatório novo com o Id seguinte. Devolve o Id, que o chamador lê como int.
        /// </summary>
        private Resposta GravarRelatorioDinamico(Requisicao pRequisicao)
        {
            JObject lRelatorio = CorpoObjeto(pRequisicao);
            if (lRelatorio == null)
                return Resposta.Erro(400, "RelatorioDinamico/GravarRelatorio: o corpo deve ser um RelatorioDTO em JSON.");
            JArray lColecao = _armazem.ColecaoOuNova("RelatorioDinamico");
            JObject lGuardado = RelatorioPorId(Campo(lRelatorio, "Id"));
            lRelatorio.Remove(Armazem.NomeCampo(lRelatorio, "Id") ?? "Id");
            if (lGuardado == null)
            {
                lGuardado = new JObject { ["Id"] = Armazem.ProximoId(lColecao, "Id") };
                lColecao.Add(lGuardado);
            }
            lGuardado.Merge(lRelatorio, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            return Resposta.Ok(Valor(lGuardado, "Id"));
        }

        /// <summary>GET RelatorioDinamico/RecuperarTiposFiltros: os tipos de filtro (dados/TipoFiltroRelatorioDinamico.json) numa coleção HAL.</summary>
        private Resposta TiposDeFiltro(Requisicao pRequisicao)
        {
            var lTipos = Registros("TipoFiltroRelatorioDinamico");
            return Resposta.Ok(new JObject
            {
                ["Type"] = "TipoFiltroRelatorioDinamico", ["Count"] = lTipos.Count,
                ["_links"] = new JObject { ["self"] = new JObject { ["href"] = "gemed/api/RelatorioDinamico/RecuperarTiposFiltros" } },
                ["_embedded"] = new JObject { ["tiposFiltros"] = new JArray(lTipos) }
            });
        }

        /// <summary>POST RelatorioDinamico/EditarTipoFiltroLista (TipoFiltroRelatorioDinamico): grava Configs (os modelos de lista) no tipo de mesmo Identificador; 404 sem ele.</summary>
        private Resposta EditarTipoDeFiltro(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            JObject lTipo = Registros("TipoFiltroRelatorioDinamico").FirstOrDefault(t => Campo(lCorpo, "Identificador") != "" && Armazem.Igual(t, "Identificador", Campo(lCorpo, "Identificador")));
            if (lTipo == null)
                return Resposta.Erro(404, "Tipo de filtro não encontrado: " + Campo(lCorpo, "Identificador") + ".");
            lTipo[Armazem.NomeCampo(lTipo, "Configs") ?? "Configs"] = Valor(lCorpo, "Configs")?.DeepClone() ?? JValue.CreateNull();
            return Resposta.Ok(lTipo);
        }

        private JObject RelatorioPorId(string pId)
        {
            return Registros("RelatorioDinamico").FirstOrDefault(r => pId != "" && Armazem.Igual(r, "Id", pId));
        }

        /// <summary>GET RelatorioDinamico/Recuperar?id=N (ou /N): o relatório, um objeto; 404 quando não há.</summary>
        private Resposta RelatorioDinamico(Requisicao pRequisicao)
        {
            string lId = Query(pRequisicao, "id");
            JObject lRelatorio = RelatorioPorId(lId == "" ? pRequisicao.Id ?? "" : lId);
            return lRelatorio == null ? Resposta.Erro(404, "Relatório dinâmico não encontrado: " + lId + ".") : Resposta.Ok(lRelatorio);
        }

        /// <summary>As colunas e a coleção de um "SELECT c1, c2 FROM Colecao"; null quando o texto não é assim.</summary>
        private static Tuple<List<string>, string> Consulta(string pQuery)
        {
            var lPartes = System.Text.RegularExpressions.Regex.Match(pQuery ?? "", @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (!lPartes.Success) return null;
            return Tuple.Create(lPartes.Groups[1].Value.Split(',').Select(c => c.Trim()).Where(c => c != "").ToList(), lPartes.Groups[2].Value);
        }

        private static bool PassaNoFiltro(JObject pLinha, string pCampo, string pTipo, string pValor)
        {
            string lTexto = Campo(pLinha, pCampo);
            switch (pTipo.ToUpperInvariant())
            {
                case "TEXTO": return lTexto.IndexOf(pValor, StringComparison.OrdinalIgnoreCase) >= 0;
                case "NUMERO": return decimal.TryParse(lTexto, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal a) && decimal.TryParse(pValor, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal b) && a == b;
                case "PERIODO":
                    string[] lLimites = pValor.Split('|');
                    DateTime? lData = Data(Valor(pLinha, pCampo))?.Date, lDe = Data(lLimites[0])?.Date, lAte = lLimites.Length > 1 ? Data(lLimites[1])?.Date : null;
                    return lData.HasValue && (!lDe.HasValue || lData >= lDe) && (!lAte.HasValue || lData <= lAte);
                case "LISTA": return pValor.Split(',').Select(v => v.Trim()).Any(v => string.Equals(v, lTexto, StringComparison.OrdinalIgnoreCase));
                default: return string.Equals(lTexto, pValor, StringComparison.OrdinalIgnoreCase);
            }
        }

        private static string TextoDoRelatorio(JToken pValor)
        {
            if (pValor == null || pValor.Type == JTokenType.Null) return "";
            string lTexto = Armazem.Texto(pValor);
            if (System.Text.RegularExpressions.Regex.IsMatch(lTexto, @"^\d{4}-\d{2}-\d{2}T")) return Data(pValor)?.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) ?? lTexto;
            return lTexto;
        }

        /// <summary>
        /// POST [gemed/api/]RelatorioDinamico/GerarRelatorio ({Id, Filtros [{Id, Valor}], FormatoConteudo}): as linhas da coleção do FROM da Query que
        /// passam por todos os filtros informados, como texto ("PDF", 0: nome, linhas, cabeçalho e valores com " | ") ou CSV (1, ";"), em Conteudo
        /// (base64); Conteudo null sem linhas.
        /// </summary>
        private Resposta GerarRelatorioDinamico(Requisicao pRequisicao)
        {
            JObject lPedido = CorpoObjeto(pRequisicao) ?? new JObject();
            JObject lRelatorio = RelatorioPorId(Campo(lPedido, "Id"));
            if (lRelatorio == null)
                return Resposta.Erro(404, "Relatório dinâmico não encontrado: " + Campo(lPedido, "Id") + ".");
            var lConsulta = Consulta(Campo(lRelatorio, "Query"));
            if (lConsulta == null)
                return Resposta.Erro(400, "O relatório " + Campo(lRelatorio, "Id") + " não tem uma Query SELECT ... FROM ... que o servidor substituto leia.");
            var lFiltros = (Valor(lRelatorio, "Filtros") as JArray ?? new JArray()).OfType<JObject>().ToList();
            var lAplicados = (Valor(lPedido, "Filtros") as JArray ?? new JArray()).OfType<JObject>().Where(f => Campo(f, "Valor") != "")
                .Select(f => new { Filtro = lFiltros.FirstOrDefault(d => Armazem.Igual(d, "Id", Campo(f, "Id"))), Valor = Campo(f, "Valor") })
                .Where(f => f.Filtro != null).ToList();
            var lLinhas = Registros(lConsulta.Item2).Where(l => lAplicados.All(f => PassaNoFiltro(l, Campo(f.Filtro, "Identificador"),
                Campo(Valor(f.Filtro, "Tipo") as JObject ?? new JObject(), "Identificador"), f.Valor))).ToList();
            var lResposta = (JObject)lRelatorio.DeepClone();
            lResposta["FormatoConteudo"] = Valor(lPedido, "FormatoConteudo")?.DeepClone() ?? 0;
            if (lLinhas.Count == 0)
            {
                lResposta["Conteudo"] = JValue.CreateNull();
                return Resposta.Ok(lResposta);
            }
            bool lExcel = Inteiro(lPedido, "FormatoConteudo") == 1;
            string lSeparador = lExcel ? ";" : " | ";
            var lTexto = new StringBuilder();
            if (!lExcel)
                lTexto.Append(Campo(lRelatorio, "Nome")).Append("\r\n").Append("Linhas: " + lLinhas.Count).Append("\r\n\r\n");
            lTexto.Append(string.Join(lSeparador, lConsulta.Item1)).Append("\r\n");
            foreach (JObject lLinha in lLinhas)
                lTexto.Append(string.Join(lSeparador, lConsulta.Item1.Select(c => TextoDoRelatorio(Valor(lLinha, c))))).Append("\r\n");
            lResposta["Conteudo"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(lTexto.ToString()));
            return Resposta.Ok(lResposta);
        }

        /// <summary>POST RelatorioDinamico/RecuperarPreviewListaParaFiltroTipoLista (o TipoFiltroModelo): as linhas da coleção do FROM da Query, só as colunas dela; [] sem Query.</summary>
        private Resposta PreviaDaLista(Requisicao pRequisicao)
        {
            var lConsulta = Consulta(Campo(CorpoObjeto(pRequisicao) ?? new JObject(), "Query"));
            if (lConsulta == null)
                return Resposta.Ok(new JArray());
            return Resposta.Ok(new JArray(Registros(lConsulta.Item2).Select(l => new JObject(lConsulta.Item1.Select(c => new JProperty(c, Valor(l, c)?.DeepClone()))))));
        }
    }
}
