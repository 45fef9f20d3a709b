// Stand-in for the application server's report actions (047 rptHistoricoPaciente, 096 report data services), each written from its
// caller: a patient's visit history with their items, the ABC curve of medicines given out, the patients by doctor and insurer, and
// the sub-classifications of the schedule. Data: dados/Paciente.json, Atendimento.json, Agenda.json, Exame.json, Profissional.json,
// Convenio.json, MovimentoEstoque.json, AgendaSubClassificacao.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
                        ["Agenda"] = lAgenda.DeepClone()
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
    }
}
