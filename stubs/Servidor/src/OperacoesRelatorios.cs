// Stand-in for the application server's SOAP operations of the management reports (010 wcGmcRelatorios: daily cash, daily production,
// production by professional), each written from its caller: the cash entries of a period, a company's clinics, the active insurers,
// the professionals and insurers (or plans) to choose from, the day's appointments, and the appointments of a period with their names
// and prices. Data: dados/CaixaDiario.json, Clinica.json, Convenio.json, Plano.json, Profissional.json, Agenda.json, Paciente.json,
// Exame.json, TabelaExame.json, GrupoPrecoJoinPlano.json, GrupoPrecoClinica.json, GrupoPrecoVigencia.json.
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
        private void RegistrarRelatoriosGerenciais()
        {
            _especiais["Relatorio/GetRelCaixaDiario"] = CaixaDiario;
            _especiais["Relatorio/GetRelCaixaDiario2"] = CaixaDiario;
            _especiais["Portador/GetClinicaByIdEmpresa"] = ClinicasDaEmpresa;
            _especiais["Portador/GetConvenioJoinPortador"] = (o, a) => TabelaDoRetorno(o, "ConvenioExt", Registros("Convenio").Where(c => Armazem.Igual(c, "Status", "A"))
                .Select(c => new JObject { ["IdConvenio"] = Valor(c, "IdConvenio"), ["FantasiaApelido"] = Campo(c, "FantasiaApelido") }), "IdConvenio", typeof(int), "FantasiaApelido", typeof(string));
            _especiais["Portador/RelProducaoGetProfissionaisAndConvenios"] = ProfissionaisEConvenios;
            _especiais["Agenda/GeraRelatorioProducaoDiaria"] = ProducaoDiaria;
            _especiais["Autorizacao/RelProducaoProfissional"] = ProducaoPorProfissional;
        }

        /// <summary>A tabela tipada que a operação devolve, ou uma simples com o nome e as colunas dados, preenchida com os registros.</summary>
        private static DataTable TabelaDoRetorno(OperacaoSoap pOperacao, string pNome, IEnumerable<JObject> pRegistros, params object[] pColunas)
        {
            Type lTipo = pOperacao.Metodo.ReturnType;
            DataTable lTabela = lTipo != typeof(DataTable) && typeof(DataTable).IsAssignableFrom(lTipo) ? (DataTable)Activator.CreateInstance(lTipo) : Tabela(pNome, pColunas);
            Preencher(lTabela, pRegistros);
            return lTabela;
        }

        private static bool DentroDoPeriodo(JObject pRegistro, string pCampo, DateTime pInicio, DateTime pFim)
        {
            DateTime? lData = Data(pRegistro, pCampo);
            return lData != null && lData >= pInicio && lData <= pFim;
        }

        /// <summary>
        /// Relatorio.GetRelCaixaDiario e GetRelCaixaDiario2(pSessao, pDataInicio, pDataFim, pIdClinica, pIdUsuario): os lançamentos de caixa do período, da
        /// clínica (-1: todas) e do usuário (0: todos), na tabela tipada da assinatura, por data.
        /// </summary>
        private object CaixaDiario(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lClinica = Argumento(pArgumentos, "pIdClinica"), lUsuario = Argumento(pArgumentos, "pIdUsuario");
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(Registros("CaixaDiario").Where(r => DentroDoPeriodo(r, "Data", (DateTime)pArgumentos["pDataInicio"], (DateTime)pArgumentos["pDataFim"])
                && (lClinica == "-1" || Armazem.Igual(r, "IdClinica", lClinica)) && (lUsuario == "0" || Armazem.Igual(r, "IdUsuario", lUsuario))), "Data"));
            return lTabela;
        }

        /// <summary>Portador.GetClinicaByIdEmpresa(pSessao, pIdEmpresa): as clínicas da empresa, tabela "ClinicaByIdEmpresa" (IdClinica, Fantasia do portador).</summary>
        private object ClinicasDaEmpresa(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            return TabelaDoRetorno(pOperacao, "ClinicaByIdEmpresa", Registros("Clinica").Where(c => Armazem.Igual(c, "IdEmpresa", Argumento(pArgumentos, "pIdEmpresa")))
                .Select(c => new JObject { ["IdClinica"] = Valor(c, "IdClinica"), ["Fantasia"] = Campo(Valor(c, "Portador") as JObject ?? new JObject(), "FantasiaApelido") }),
                "IdClinica", typeof(int), "Fantasia", typeof(string));
        }

        /// <summary>
        /// Portador.RelProducaoGetProfissionaisAndConvenios(pSessao, pStatusProfissional, pStatusConvenio, pMostrarPlanos): as tabelas "Profissionais"
        /// (IdProfissional, FantasiaApelido; só os ativos com "A") e "Convenios" (IdConvenio, FantasiaApelido; com pMostrarPlanos um plano por linha:
        /// IdPlano, IdConvenio, "convênio - plano"), por nome.
        /// </summary>
        private object ProfissionaisEConvenios(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            bool lSoAtivosP = Argumento(pArgumentos, "pStatusProfissional") == "A", lSoAtivosC = Argumento(pArgumentos, "pStatusConvenio") == "A";
            DataTable lProfissionais = Tabela("Profissionais", "IdProfissional", typeof(int), "FantasiaApelido", typeof(string));
            foreach (JObject lProfissional in Ordenar(Registros("Profissional").Where(p => !lSoAtivosP || Armazem.Igual(p, "Status", "A")), "Nome"))
                lProfissionais.Rows.Add(Inteiro(Campo(lProfissional, "IdProfissional")), Campo(lProfissional, "Nome"));
            var lConvenios = Ordenar(Registros("Convenio").Where(c => !lSoAtivosC || Armazem.Igual(c, "Status", "A")), "FantasiaApelido");
            DataTable lTabela;
            if (true.Equals(pArgumentos["pMostrarPlanos"]))
            {
                lTabela = Tabela("Convenios", "IdPlano", typeof(int), "IdConvenio", typeof(int), "FantasiaApelido", typeof(string));
                foreach (JObject lConvenio in lConvenios)
                    foreach (JObject lPlano in Ordenar(Registros("Plano").Where(p => Armazem.Igual(p, "IdConvenio", Campo(lConvenio, "IdConvenio"))
                        && (!lSoAtivosC || Armazem.Igual(p, "Status", "A"))), "Plano"))
                        lTabela.Rows.Add(Inteiro(Campo(lPlano, "IdPlano")), Inteiro(Campo(lConvenio, "IdConvenio")), Campo(lConvenio, "FantasiaApelido") + " - " + Campo(lPlano, "Plano"));
            }
            else
            {
                lTabela = Tabela("Convenios", "IdConvenio", typeof(int), "FantasiaApelido", typeof(string));
                foreach (JObject lConvenio in lConvenios)
                    lTabela.Rows.Add(Inteiro(Campo(lConvenio, "IdConvenio")), Campo(lConvenio, "FantasiaApelido"));
            }
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(lProfissionais);
            lDataSet.Tables.Add(lTabela);
            lDataSet.AcceptChanges();
            return lDataSet;
        }

        private static object OuNulo(string pTexto)
        {
            return string.IsNullOrEmpty(pTexto) ? (object)DBNull.Value : pTexto;
        }

        /// <summary>
        /// Agenda.GeraRelatorioProducaoDiaria(pSessao, pIdConvenio?, pData): os agendamentos ativos do dia (do convênio, quando dado), tabela
        /// "RelatorioProducaoDiaria" (IdAgenda, Data, HoraInicio, Paciente, Profissional, Convenio, Exame, StProducao), por hora.
        /// </summary>
        private object ProducaoDiaria(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DateTime lDia = ((DateTime)pArgumentos["pData"]).Date;
            string lConvenio = Argumento(pArgumentos, "pIdConvenio");
            DataTable lTabela = Tabela("RelatorioProducaoDiaria", "IdAgenda", typeof(int), "Data", typeof(DateTime), "HoraInicio", typeof(string), "Paciente", typeof(string),
                "Profissional", typeof(string), "Convenio", typeof(string), "Exame", typeof(string), "StProducao", typeof(string));
            foreach (JObject lAgenda in Ordenar(Registros("Agenda").Where(r => Data(r, "Data")?.Date == lDia && Armazem.Igual(r, "Status", "A")
                && (lConvenio == "" || Armazem.Igual(r, "IdConvenio", lConvenio))), "HoraInicio"))
                lTabela.Rows.Add(Inteiro(Campo(lAgenda, "IdAgenda")), Data(lAgenda, "Data"), Campo(lAgenda, "HoraInicio"),
                    OuNulo(CampoDe("Paciente", "IdPaciente", Campo(lAgenda, "IdPaciente"), "Nome")), OuNulo(CampoDe("Profissional", "IdProfissional", Campo(lAgenda, "IdProfissional"), "Nome")),
                    OuNulo(CampoDe("Convenio", "IdConvenio", Campo(lAgenda, "IdConvenio"), "FantasiaApelido")), OuNulo(CampoDe("Exame", "IdExame", Campo(lAgenda, "IdExame"), "Descricao")),
                    Campo(lAgenda, "StProducao"));
            lTabela.AcceptChanges();
            return lTabela;
        }

        /// <summary>
        /// O preço do exame no convênio numa data: a quantidade de CH da tabela do convênio (TabelaExame) vezes o valor do CH da vigência do grupo de
        /// preço ativo do plano (senão do convênio) ligado à clínica; 0 sem um deles.
        /// </summary>
        private decimal PrecoDoExame(string pConvenio, string pPlano, string pExame, string pClinica, DateTime? pData)
        {
            string lTabela = CampoDe("Convenio", "IdConvenio", pConvenio, "IdTabela") ?? "";
            decimal lCH = Registros("TabelaExame").Where(t => lTabela != "" && pExame != "" && Armazem.Igual(t, "IdTabela", lTabela) && Armazem.Igual(t, "IdExame", pExame))
                .Select(t => Decimal(Campo(t, "QtdeCH"))).FirstOrDefault();
            Func<string, JObject> lGrupoDe = pDoPlano => Registros("GrupoPrecoJoinPlano").FirstOrDefault(g => Armazem.Igual(g, "Status", "A") && Armazem.Igual(g, "IdConvenio", pConvenio)
                && Campo(g, "IdPlano") == pDoPlano && Registros("GrupoPrecoClinica").Any(c => Armazem.Igual(c, "IdClinica", pClinica) && Armazem.Igual(c, "IdGrupoPreco", Campo(g, "IdGrupoPreco"))));
            JObject lGrupo = (pPlano == "" ? null : lGrupoDe(pPlano)) ?? lGrupoDe("");
            decimal lVlCH = lGrupo == null || pData == null ? 0 : Registros("GrupoPrecoVigencia").Where(v => Armazem.Igual(v, "IdGrupoPreco", Campo(lGrupo, "IdGrupoPreco"))
                && Data(v, "DataInicio") <= pData && pData <= (Data(v, "DataFim") ?? DateTime.MaxValue)).Select(v => Decimal(Campo(v, "VlCH"))).FirstOrDefault();
            return lCH * lVlCH;
        }

        private static decimal Decimal(string pTexto)
        {
            decimal lValor;
            return decimal.TryParse(pTexto, NumberStyles.Number, CultureInfo.InvariantCulture, out lValor) ? lValor : 0;
        }

        /// <summary>
        /// Autorizacao.RelProducaoProfissional(pSessao, pIdProfissional, pIdConvenio, pDataInicial, pDataFinal, pConvenioOuPlano, pIdClinica, pIdExames,
        /// pDetalharCoparticipacao): tabela "RelProducaoProfissional" com os agendamentos ativos do período e da clínica (-1: todas), dos profissionais,
        /// convênios (pConvenioOuPlano 'P': planos) e exames das listas separadas por vírgula (nula ou vazia: todos), com os nomes, Quantidade 1 e o
        /// preço do exame no convênio.
        /// </summary>
        private object ProducaoPorProfissional(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            Func<string, List<string>> lLista = n => Argumento(pArgumentos, n).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            List<string> lProfissionais = lLista("pIdProfissional"), lConvenios = lLista("pIdConvenio"), lExames = lLista("pIdExames");
            bool lPorPlano = pArgumentos["pConvenioOuPlano"] is char lTipo && char.ToUpperInvariant(lTipo) == 'P';
            string lClinica = Argumento(pArgumentos, "pIdClinica");
            DataTable lTabela = Tabela("RelProducaoProfissional", "IdAgenda", typeof(int), "Data", typeof(DateTime), "IdProfissional", typeof(int), "Profissional", typeof(string),
                "IdConvenio", typeof(int), "Convenio", typeof(string), "IdPlano", typeof(int), "Plano", typeof(string), "IdExame", typeof(int), "Exame", typeof(string),
                "Paciente", typeof(string), "Quantidade", typeof(int), "Valor", typeof(decimal));
            Func<string, object> lId = s => s == "" ? (object)DBNull.Value : Inteiro(s);
            foreach (JObject lAgenda in Ordenar(Registros("Agenda").Where(r => Armazem.Igual(r, "Status", "A")
                && DentroDoPeriodo(r, "Data", (DateTime)pArgumentos["pDataInicial"], (DateTime)pArgumentos["pDataFinal"])
                && (lClinica == "-1" || Armazem.Igual(r, "IdClinica", lClinica))
                && (lProfissionais.Count == 0 || lProfissionais.Contains(Campo(r, "IdProfissional")))
                && (lConvenios.Count == 0 || lConvenios.Contains(Campo(r, lPorPlano ? "IdPlano" : "IdConvenio")))
                && (lExames.Count == 0 || lExames.Contains(Campo(r, "IdExame")))), "Data", "HoraInicio"))
            {
                string lConvenio = Campo(lAgenda, "IdConvenio"), lPlano = Campo(lAgenda, "IdPlano"), lExame = Campo(lAgenda, "IdExame"), lProfissional = Campo(lAgenda, "IdProfissional");
                lTabela.Rows.Add(Inteiro(Campo(lAgenda, "IdAgenda")), Data(lAgenda, "Data"), lId(lProfissional), OuNulo(CampoDe("Profissional", "IdProfissional", lProfissional, "Nome")),
                    lId(lConvenio), OuNulo(CampoDe("Convenio", "IdConvenio", lConvenio, "FantasiaApelido")), lId(lPlano), OuNulo(CampoDe("Plano", "IdPlano", lPlano, "Plano")),
                    lId(lExame), OuNulo(CampoDe("Exame", "IdExame", lExame, "Descricao")), OuNulo(CampoDe("Paciente", "IdPaciente", Campo(lAgenda, "IdPaciente"), "Nome")), 1,
                    PrecoDoExame(lConvenio, lPlano, lExame, Campo(lAgenda, "IdClinica"), Data(lAgenda, "Data")));
            }
            lTabela.AcceptChanges();
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(lTabela);
            return lDataSet;
        }
    }
}
