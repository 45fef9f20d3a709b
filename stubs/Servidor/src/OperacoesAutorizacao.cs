// Stand-in for the application server's SOAP operations of the authorisations (100 wcGmcAutorizacao: frmConAutorizacao, frmCadAutorizacao,
// frmConPrecoCH), each written from its caller: a patient's authorisations with their names, the records that hold one, a plan by its name,
// an authorisation's agendas with their values, its agendas moved to another plan, the exam prices of an insurer's plan, and the patient's
// insurer cards (updated, added, the default one). Data: dados/Autorizacao.json, Agenda.json, FaturaInsumo.json, LoteGuia.json, Plano.json,
// Convenio.json, Exame.json, TabelaExame.json, Tabela.json, PacienteConvenio.json.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private void RegistrarAutorizacao()
        {
            _especiais["Autorizacao/ConsultaPaciente"] = AutorizacoesDoPaciente;
            _especiais["Autorizacao/CheckVinculosAutorizacao"] = (o, a) => VinculosDaAutorizacao(Argumento(a, "pIdAutorizacao"));
            _especiais["Autorizacao/BuscaIdPlanoByNome"] = (o, a) => TabelaDoRetorno(o, "Plano", Registros("Plano").Where(p => Armazem.Igual(p, "Plano", Argumento(a, "pPlano"))
                && Armazem.Igual(p, "IdConvenio", Argumento(a, "pIdConvenio"))).Select(p => new JObject { ["IdPlano"] = Valor(p, "IdPlano"), ["Plano"] = Campo(p, "Plano") }),
                "IdPlano", typeof(int), "Plano", typeof(string));
            _especiais["Autorizacao/ConsultaAgendaExame"] = AgendasDaAutorizacao;
            _especiais["Autorizacao/AlteraPlanoTodasAgendas"] = (o, a) =>
            {
                var lAgendas = Registros("Agenda").Where(g => Armazem.Igual(g, "IdAutorizacao", Argumento(a, "pIdAutorizacao"))).ToList();
                lAgendas.ForEach(g => g[Armazem.NomeCampo(g, "IdPlano") ?? "IdPlano"] = Inteiro(Argumento(a, "pIdPlano")));
                return lAgendas.Count;
            };
            _especiais["Autorizacao/ProcedurePrecoExame"] = PrecosDoPlano;
            _especiais["Paciente/UpdatePacienteConvenio"] = AlterarCarteira;
            _especiais["Paciente/InsertPacienteConvenio"] = IncluirCarteira;
            _especiais["Paciente/ConsultaPlanoPadrao"] = CarteirasPadrao;
            _especiais["Paciente/ConsultaPacienteConvenioPadrao"] = CarteirasPadrao;
        }

        /// <summary>Paciente.ConsultaPlanoPadrao e ConsultaPacienteConvenioPadrao(pSessao, pIdPaciente): as carteiras Padrao "S" do paciente, na tabela tipada.</summary>
        private object CarteirasPadrao(OperacaoSoap o, Dictionary<string, object> a)
        {
            var lTabela = (DataTable)Activator.CreateInstance(o.Metodo.ReturnType);
            Preencher(lTabela, Registros("PacienteConvenio").Where(c => Armazem.Igual(c, "IdPaciente", Argumento(a, "pIdPaciente")) && Armazem.Igual(c, "Padrao", "S")));
            return lTabela;
        }

        /// <summary>Quantos registros prendem a autorização: as agendas dela e os lotes de guias que a listam.</summary>
        private int VinculosDaAutorizacao(string pId)
        {
            return Registros("Agenda").Count(g => pId != "" && Armazem.Igual(g, "IdAutorizacao", pId)) + LotesDa(pId).Count;
        }

        private List<JObject> LotesDa(string pId)
        {
            return Registros("LoteGuia").Where(l => (Valor(l, "Autorizacoes") as JArray ?? new JArray()).Any(a => pId != "" && Armazem.Texto(a) == pId)).ToList();
        }

        /// <summary>
        /// Autorizacao.ConsultaPaciente(pSessao, pIdPaciente): as autorizações do paciente, as mais recentes primeiro, na tabela tipada, com Convenio (fantasia),
        /// Plano (o texto da autorização, senão o do plano), ds_Conferido ("Sim"/"Não") e ds_lote (o número do lote de guias que a tem).
        /// </summary>
        private object AutorizacoesDoPaciente(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lLinhas = Registros("Autorizacao").Where(r => Armazem.Igual(r, "IdPaciente", Argumento(pArgumentos, "pIdPaciente")))
                .OrderByDescending(r => Data(r, "Data")).Select(r =>
                {
                    var lLinha = (JObject)r.DeepClone();
                    lLinha["Convenio"] = CampoDe("Convenio", "IdConvenio", Campo(r, "IdConvenio"), "FantasiaApelido") ?? "";
                    if (Campo(r, "Plano") == "")
                        lLinha[Armazem.NomeCampo(lLinha, "Plano") ?? "Plano"] = CampoDe("Plano", "IdPlano", Campo(r, "IdPlano"), "Plano") ?? "";
                    lLinha["ds_Conferido"] = Armazem.Igual(r, "Conferido", "S") ? "Sim" : "Não";
                    lLinha["ds_lote"] = LotesDa(Campo(r, "IdAutorizacao")).Select(l => Campo(l, "Numero")).FirstOrDefault() ?? "";
                    return lLinha;
                });
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, lLinhas);
            return lTabela;
        }

        /// <summary>
        /// Autorizacao.ConsultaAgendaExame(pSessao, pIdAutorizacao): as agendas da autorização (IdAgenda, ds_exame: o exame, senão o procedimento faturado,
        /// DataHoraInicio/Fim: a data com as horas, Valor: a soma dos itens faturados).
        /// </summary>
        private object AgendasDaAutorizacao(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(Registros("Agenda").Where(g => Armazem.Igual(g, "IdAutorizacao", Argumento(pArgumentos, "pIdAutorizacao"))), "Data", "HoraInicio").Select(g =>
            {
                var lItens = Registros("FaturaInsumo").Where(i => Armazem.Igual(i, "IdAgenda", Campo(g, "IdAgenda"))).ToList();
                string lData = (Data(g, "Data") ?? DateTime.MinValue).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                Func<string, JToken> lHora = c => Campo(g, c) == "" ? (JToken)JValue.CreateNull() : lData + "T" + Campo(g, c) + ":00";
                return new JObject
                {
                    ["IdAgenda"] = Valor(g, "IdAgenda"),
                    ["ds_exame"] = CampoDe("Exame", "IdExame", Campo(g, "IdExame"), "Descricao")
                        ?? lItens.Where(i => Campo(i, "Origem") == "P" || Campo(i, "Origem") == "D").Select(i => Campo(i, "Descricao")).FirstOrDefault() ?? "",
                    ["DataHoraInicio"] = lHora("HoraInicio"),
                    ["DataHoraFim"] = lHora("HoraFim"),
                    ["Valor"] = lItens.Sum(i => Decimal(Campo(i, "Quantidade")) * Decimal(Campo(i, "ValorUnitario")))
                };
            }));
            return lTabela;
        }

        /// <summary>
        /// Autorizacao.ProcedurePrecoExame(pSessao, pIdPlano, pIdConvenio): um preço por exame da tabela do convênio, hoje: QtdeCh da tabela x VlCH da vigência do
        /// grupo de preço do plano (senão do convênio) ligado à clínica da sessão, com as origens.
        /// </summary>
        private object PrecosDoPlano(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lConvenio = Argumento(pArgumentos, "pIdConvenio"), lPlano = Argumento(pArgumentos, "pIdPlano");
            string[] lSessao = Argumento(pArgumentos, "pSessao").Split('|');
            string lClinica = Registros("Clinica").Where(c => lSessao.Length > 2 && Armazem.Igual(c, "IdEmpresa", lSessao[2])).Select(c => Campo(c, "IdClinica")).FirstOrDefault() ?? "";
            string lTabela = CampoDe("Convenio", "IdConvenio", lConvenio, "IdTabela") ?? "";
            JObject lGrupo = GrupoDePreco(lConvenio, lPlano, lClinica);
            bool lDoPlano = lGrupo != null && Campo(lGrupo, "IdPlano") != "";
            decimal lVlCH = lGrupo == null ? 0 : Registros("GrupoPrecoVigencia").Where(v => Armazem.Igual(v, "IdGrupoPreco", Campo(lGrupo, "IdGrupoPreco"))
                && Data(v, "DataInicio") <= DateTime.Today && DateTime.Today <= (Data(v, "DataFim") ?? DateTime.MaxValue)).Select(v => Decimal(Campo(v, "VlCH"))).FirstOrDefault();
            var lTabelaTipada = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabelaTipada, Registros("TabelaExame").Where(t => lTabela != "" && Armazem.Igual(t, "IdTabela", lTabela)).Select(t => new JObject
            {
                ["IdExame"] = Valor(t, "IdExame"),
                ["CodigoExame"] = Campo(t, "Codigo"),
                ["DescricaoExame"] = CampoDe("Exame", "IdExame", Campo(t, "IdExame"), "Descricao") ?? Campo(t, "DescricaoExame"),
                ["IdConvenio"] = Inteiro(lConvenio),
                ["DescricaoConvenio"] = CampoDe("Convenio", "IdConvenio", lConvenio, "FantasiaApelido") ?? "",
                ["IdPlano"] = Inteiro(lPlano),
                ["DescricaoPlano"] = CampoDe("Plano", "IdPlano", lPlano, "Plano") ?? "",
                ["IdGrupoPreco"] = lGrupo == null ? JValue.CreateNull() : Valor(lGrupo, "IdGrupoPreco"),
                ["IdTabela"] = Inteiro(lTabela),
                ["DescricaoTabela"] = CampoDe("Tabela", "IdTabela", lTabela, "Tabela") ?? "",
                ["QtdeCh"] = Decimal(Campo(t, "QtdeCH")),
                ["OrigemQtdeCh"] = "Tabela",
                ["VlChVigente"] = lVlCH,
                ["OrigemVlCh"] = lGrupo == null ? "" : lDoPlano ? "Plano" : "Convênio",
                ["Valor"] = Decimal(Campo(t, "QtdeCH")) * lVlCH
            }));
            return lTabelaTipada;
        }

        /// <summary>O grupo de preço ativo do plano, senão o do convênio (sem plano), ligado à clínica; null quando não há.</summary>
        private JObject GrupoDePreco(string pConvenio, string pPlano, string pClinica)
        {
            Func<string, JObject> lGrupoDe = pDoPlano => Registros("GrupoPrecoJoinPlano").FirstOrDefault(g => Armazem.Igual(g, "Status", "A") && Armazem.Igual(g, "IdConvenio", pConvenio)
                && Campo(g, "IdPlano") == pDoPlano && Registros("GrupoPrecoClinica").Any(c => Armazem.Igual(c, "IdClinica", pClinica) && Armazem.Igual(c, "IdGrupoPreco", Campo(g, "IdGrupoPreco"))));
            return (pPlano == "" ? null : lGrupoDe(pPlano)) ?? lGrupoDe("");
        }

        private static JToken TokenDe(object pValor)
        {
            if (pValor == null)
                return JValue.CreateNull();
            return pValor is DateTime lData ? (JToken)lData.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : JToken.FromObject(pValor);
        }

        /// <summary>Paciente.UpdatePacienteConvenio(..., pIdPaciente, pIdConvenio): a carteira do paciente no convênio com matrícula, validade, plano e categoria novos; 1, ou 0 sem ela.</summary>
        private object AlterarCarteira(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lCarteira = Registros("PacienteConvenio").FirstOrDefault(c => Armazem.Igual(c, "IdPaciente", Argumento(pArgumentos, "pIdPaciente"))
                && Armazem.Igual(c, "IdConvenio", Argumento(pArgumentos, "pIdConvenio")));
            if (lCarteira == null)
                return 0;
            object lValor;
            foreach (var lCampo in new[] { "Matricula=pMatricula", "ValidadeCarteira=pValidade", "Plano=pPlano", "IdPlano=idPlano", "IdCategoria=idCategoriaPlano" }.Select(c => c.Split('=')))
                lCarteira[Armazem.NomeCampo(lCarteira, lCampo[0]) ?? lCampo[0]] = TokenDe(pArgumentos.TryGetValue(lCampo[1], out lValor) ? lValor : null);
            return 1;
        }

        /// <summary>Paciente.InsertPacienteConvenio(pSessao, pIdPaciente, pIdConvenio, pMatricula, pValidade, pPlano, pPadrao, IdPlano, IdCategoria): uma carteira nova; o id dela.</summary>
        private object IncluirCarteira(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JArray lCarteiras = _armazem.ColecaoOuNova("PacienteConvenio");
            long lId = Armazem.ProximoId(lCarteiras, "IdPacienteConvenio");
            object lValor;
            var lCarteira = new JObject { ["IdPacienteConvenio"] = lId };
            foreach (var lCampo in new[] { "IdPaciente=pIdPaciente", "IdConvenio=pIdConvenio", "Matricula=pMatricula", "ValidadeCarteira=pValidade", "Plano=pPlano",
                "IdPlano=IdPlano", "IdCategoria=IdCategoria", "Padrao=pPadrao" }.Select(c => c.Split('=')))
                lCarteira[lCampo[0]] = TokenDe(pArgumentos.TryGetValue(lCampo[1], out lValor) ? lValor : null);
            lCarteiras.Add(lCarteira);
            return Convert.ChangeType(lId, Nullable.GetUnderlyingType(pOperacao.Metodo.ReturnType) ?? pOperacao.Metodo.ReturnType, CultureInfo.InvariantCulture);
        }
    }
}
