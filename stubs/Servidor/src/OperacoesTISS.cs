// Stand-in for the application server's SOAP operations of the TISS guide reports (065 wcGmoRelTISS BridgeTISS: RelTISS.asmx; 083
// wcGmcRelTISS RelatorioTISS: Relatorio.asmx), each written from its caller: a guide's general data (authorisation, insurer, plan,
// patient, clinic, professionals) with the totals per item origin, its procedures and surcharges, its other expenses, and the insurer's
// logo. Item origins (FaturaInsumo.Origem): P procedure, D dynamic procedure, H dynamic fee, T fee, M medicine, E material, A surcharge.
// Data: dados/Autorizacao.json, Agenda.json, FaturaInsumo.json, Convenio.json, Plano.json, Paciente.json, Clinica.json, Profissional.json, Via.json.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private void RegistrarTISS()
        {
            _especiais["RelTISS/DadosGerais"] = (o, a) => TabelaGeral("DadosGerais", Autorizacao(a), null, false);
            _especiais["RelTISS/LogotipoConvenio"] = (o, a) => Logotipo(Registros("Convenio").FirstOrDefault(c => Argumento(a, "pRegistroAnsConvenio") != ""
                && Armazem.Igual(c, "RegistroANSConvenio", Argumento(a, "pRegistroAnsConvenio"))));
            _especiais["Relatorio/GetRelTissSpSadt"] = GuiaSpSadt;
            _especiais["Relatorio/GetRelTissSpSadtGeral"] = GuiaSpSadtGeral;
            _especiais["Relatorio/GetRelTissOutrasDespesas"] = GuiaOutrasDespesas;
        }

        private JObject Autorizacao(Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdAutorizacao");
            return Registros("Autorizacao").FirstOrDefault(r => lId != "" && Armazem.Igual(r, "IdAutorizacao", lId));
        }

        private static byte[] Logotipo(JObject pConvenio)
        {
            string lBase64 = pConvenio == null ? "" : Campo(pConvenio, "Logotipo");
            return lBase64 == "" ? null : Convert.FromBase64String(lBase64);
        }

        private JObject RegistroDe(string pColecao, string pCampoId, string pId)
        {
            return Registros(pColecao).FirstOrDefault(r => pId != "" && Armazem.Igual(r, pCampoId, pId)) ?? new JObject();
        }

        private List<JObject> AgendasDa(JObject pAutorizacao)
        {
            return Ordenar(Registros("Agenda").Where(g => Armazem.Igual(g, "IdAutorizacao", Campo(pAutorizacao, "IdAutorizacao"))), "Data", "HoraInicio");
        }

        /// <summary>Os itens faturados das agendas da autorização, com a agenda de cada um, na ordem das agendas.</summary>
        private List<KeyValuePair<JObject, JObject>> ItensDa(JObject pAutorizacao)
        {
            return AgendasDa(pAutorizacao).SelectMany(g => Ordenar(Registros("FaturaInsumo").Where(i => Armazem.Igual(i, "IdAgenda", Campo(g, "IdAgenda"))), "IdFaturaInsumo")
                .Select(i => new KeyValuePair<JObject, JObject>(g, i))).ToList();
        }

        private static double ValorDaLinha(JObject pItem)
        {
            return (double)(Decimal(Campo(pItem, "Quantidade")) * Decimal(Campo(pItem, "ValorUnitario")));
        }

        private static object DataOuNulo(JObject pRegistro, string pCampo)
        {
            return (object)Data(pRegistro, pCampo) ?? DBNull.Value;
        }

        /// <summary>
        /// A tabela geral da guia, uma linha (nenhuma sem a autorização): "DadosGerais" de 065 (com os totais por origem) ou "DadosGuia" de 083 (o
        /// profissional solicitante e o executante; pExecutante escolhe o executante, senão o da autorização).
        /// </summary>
        private DataTable TabelaGeral(string pNome, JObject pAutorizacao, string pExecutante, bool pDoRelatorio)
        {
            JObject lAut = pAutorizacao ?? new JObject();
            JObject lConvenio = RegistroDe("Convenio", "IdConvenio", Campo(lAut, "IdConvenio")), lPaciente = RegistroDe("Paciente", "IdPaciente", Campo(lAut, "IdPaciente"));
            JObject lClinica = RegistroDe("Clinica", "IdClinica", Campo(lAut, "IdClinica"));
            JObject lPortador = lClinica["Portador"] as JObject ?? new JObject();
            string lRazao = Campo(lPortador, "RazaoNome");
            var lColunas = new List<Tuple<string, Type, object>>();
            Action<string, object> lTexto = (n, v) => lColunas.Add(Tuple.Create(n, typeof(string), v ?? ""));
            Action<string, string> lData = (n, c) => lColunas.Add(Tuple.Create(n, typeof(DateTime), DataOuNulo(lAut, c)));
            Action<string, JObject> lProfissional = (s, p) =>
            {
                lTexto("NomeProfissional" + s, Campo(p, "Nome"));
                lTexto("RegistroConselho" + s, Campo(p, "Conselho"));
                lTexto("Registro" + s, Campo(p, "NumeroConselho"));
                lTexto("UF_Prof" + s, Campo(p, "UF"));
                lTexto((pDoRelatorio ? "CBOS" : "TISSCBOS_V20201") + s, "225125");
                lTexto("CPFProfissional" + s, "");
            };
            lTexto("NumeroSpSadtTISS", Campo(lAut, "NumeroSpSadtTISS"));
            lTexto("TipoSaida", Campo(lAut, "TipoSaida"));
            lTexto("Observacao", Campo(lAut, "Observacao"));
            lTexto("RegistroANSConvenio", Campo(lConvenio, "RegistroANSConvenio"));
            lData("DataGuia", "Data");
            lTexto("NomeConvenio", Campo(lConvenio, "Nome"));
            lTexto("NomePaciente", Campo(lPaciente, "Nome"));
            lData("DataVencimento", "DataVencto");
            lTexto(pDoRelatorio ? "Senha" : "SenhaSpSadtTISS", Campo(lAut, "Senha"));
            lTexto("IndicacaoClinica", Campo(lAut, "IndicacaoClinica"));
            lTexto("Matricula", Campo(lAut, "Matricula"));
            lTexto("Plano", Campo(RegistroDe("Plano", "IdPlano", Campo(lAut, "IdPlano")), "Plano"));
            lData("ValidadeCarteira", "ValidadeCarteira");
            lTexto("Razao_Clinica", lRazao != "" ? lRazao : Campo(lClinica, "Nome"));
            if (!pDoRelatorio)
                lTexto("NomeContratado", "");
            lTexto("CGC", Campo(lPortador, "CNPJ_CPF"));
            if (!pDoRelatorio)
            {
                lTexto("CNPJContratado", Campo(lPortador, "CNPJ_CPF"));
                lTexto("TISSTipoCodPrestador", Campo(lConvenio, "TISSTipoCodPrestador"));
                lTexto("TipoAgenda", Armazem.Igual(lAut, "TipoGuia", "CO") ? "C" : "S");
                lTexto("RegistroConsulta", "");
                lTexto("RegistroConvenio", Campo(lClinica, "CodIPE"));
            }
            lTexto("CNES", Campo(lClinica, "CNES"));
            lTexto("Endereco", Campo(lClinica, "Endereco"));
            if (!pDoRelatorio)
                lTexto("Complemento", "");
            lTexto("Cidade", Campo(lClinica, "Municipio"));
            lTexto("UF", Campo(lClinica, "UF"));
            lTexto("Cep", "");
            string lIBGE = Campo(lPortador["Cidade"] as JObject ?? new JObject(), "CodigoIBGE");
            if (pDoRelatorio)
            {
                lProfissional("_Solicitante", RegistroDe("Profissional", "IdProfissional", Campo(lAut, "IdProfissionalSolicitante")));
                lProfissional("_Executante", RegistroDe("Profissional", "IdProfissional", pExecutante ?? Campo(lAut, "IdProfissional")));
            }
            else
            {
                lTexto("IBGE", lIBGE);
                lTexto("TLog", "");
                lProfissional("", RegistroDe("Profissional", "IdProfissional", Campo(lAut, "IdProfissional")));
            }
            lTexto("TipoAtendimento", Campo(lAut, "TipoAtendimento"));
            lTexto("CID10", Campo(lAut, "CIDPrincipal"));
            if (pDoRelatorio)
            {
                lTexto("TLog", "");
                lTexto("IBGE", lIBGE);
            }
            lTexto("TipoDoenca", "");
            lTexto("TempoDoenca", "");
            lTexto("IndicAcidente", Campo(lAut, "IndicAcidente"));
            lTexto("GrauParticipacao", Campo(lAut, "GrauParticipacao"));
            lTexto("NumeroCardSaude", Campo(lPaciente, "CNS"));
            if (!pDoRelatorio)
            {
                var lItens = pAutorizacao == null ? new List<KeyValuePair<JObject, JObject>>() : ItensDa(pAutorizacao);
                Func<string, double> lTotal = o => lItens.Where(i => o.Contains(Campo(i.Value, "Origem"))).Sum(i => ValorDaLinha(i.Value));
                foreach (var lTotalDe in new[] { "TotalProcedimentos=PDA", "TotalTaxas=TH", "TotalMateriais=E", "TotalMedicamentos=M", "TotalDiarias=", "TotalGases=" }.Select(t => t.Split('=')))
                    lColunas.Add(Tuple.Create(lTotalDe[0], typeof(double), (object)(lTotalDe[1] == "" ? 0 : lTotal(lTotalDe[1]))));
            }

            var lTabela = new DataTable(pNome);
            foreach (var lColuna in lColunas)
                lTabela.Columns.Add(lColuna.Item1, lColuna.Item2);
            if (pAutorizacao != null)
                lTabela.Rows.Add(lColunas.Select(c => c.Item3).ToArray());
            lTabela.AcceptChanges();
            return lTabela;
        }

        /// <summary>
        /// Relatorio.GetRelTissSpSadt(pSessao, pIdAutorizacao, pAssociarProfissionalExecutante, out dtDadosGuia, out dtDadosProcedimentos,
        /// out dtDadosMaterialMedicamento, out LogotipoConvenio, out totalMaterial, out totalMedicamento): a tabela geral; os procedimentos (P, D) com o valor
        /// dos acréscimos (A) da agenda somado ao primeiro procedimento dela; os acréscimos; o logotipo; os totais de materiais (E) e medicamentos (M).
        /// </summary>
        private object GuiaSpSadt(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lAut = Autorizacao(pArgumentos);
            string lExecutante = null;
            if (lAut != null && true.Equals(pArgumentos["pAssociarProfissionalExecutante"]) && Campo(lAut, "IdProfissional") == "")
                lExecutante = Registros("Profissional").Where(p => Armazem.Igual(p, "IdClinica", Campo(lAut, "IdClinica")) && Armazem.Igual(p, "Status", "A"))
                    .Select(p => Campo(p, "IdProfissional")).FirstOrDefault();
            DataTable lProcedimentos = Tabela("Procedimentos", "IdAgenda", typeof(int), "ExameCodTISS", typeof(string), "TabelaCodTISS", typeof(string), "Descricao", typeof(string),
                "Autorizado", typeof(int), "Utilizado", typeof(int), "Data", typeof(DateTime), "HoraIni", typeof(string), "HoraFim", typeof(string), "Valor", typeof(double),
                "Via", typeof(string), "TecnicaAplicacao", typeof(string), "PercAcreDesc", typeof(double));
            DataTable lAcrescimos = Tabela("Acrescimos", "IdAgenda", typeof(int), "Codigo", typeof(string), "Complemento", typeof(string), "Valor", typeof(double));
            var lItens = lAut == null ? new List<KeyValuePair<JObject, JObject>>() : ItensDa(lAut);
            var lComAcrescimo = new HashSet<string>();
            foreach (var lItem in lItens)
            {
                JObject lAgenda = lItem.Key, lInsumo = lItem.Value;
                string lIdAgenda = Campo(lAgenda, "IdAgenda"), lOrigem = Campo(lInsumo, "Origem");
                if (lOrigem == "A")
                    lAcrescimos.Rows.Add(Inteiro(lIdAgenda), Campo(lInsumo, "Codigo"), Campo(lInsumo, "Descricao"), ValorDaLinha(lInsumo));
                if (lOrigem != "P" && lOrigem != "D")
                    continue;
                double lValor = ValorDaLinha(lInsumo);
                if (lComAcrescimo.Add(lIdAgenda))
                    lValor += lItens.Where(i => i.Key == lAgenda && Campo(i.Value, "Origem") == "A").Sum(i => ValorDaLinha(i.Value));
                int lQuantidade = (int)Decimal(Campo(lInsumo, "Quantidade"));
                lProcedimentos.Rows.Add(Inteiro(lIdAgenda), Campo(lInsumo, "Codigo"), Campo(lInsumo, "Tabela"), Campo(lInsumo, "Descricao"), lQuantidade, lQuantidade,
                    DataOuNulo(lAgenda, "Data"), Campo(lAgenda, "HoraInicio"), Campo(lAgenda, "HoraFim"), lValor,
                    Campo(RegistroDe("Via", "IdVia", Campo(lAgenda, "IdVia")), "Descricao"), "1", (double)Decimal(Campo(lInsumo, "Percentual")));
            }
            lProcedimentos.AcceptChanges();
            lAcrescimos.AcceptChanges();
            pArgumentos["dtDadosGuia"] = TabelaGeral("DadosGuia", lAut, lExecutante, true);
            pArgumentos["dtDadosProcedimentos"] = lProcedimentos;
            pArgumentos["dtDadosMaterialMedicamento"] = lAcrescimos;
            pArgumentos["LogotipoConvenio"] = lAut == null ? null : Logotipo(RegistroDe("Convenio", "IdConvenio", Campo(lAut, "IdConvenio")));
            pArgumentos["totalMaterial"] = lAut == null ? (double?)null : lItens.Where(i => Campo(i.Value, "Origem") == "E").Sum(i => ValorDaLinha(i.Value));
            pArgumentos["totalMedicamento"] = lAut == null ? (double?)null : lItens.Where(i => Campo(i.Value, "Origem") == "M").Sum(i => ValorDaLinha(i.Value));
            return null;
        }

        /// <summary>
        /// Relatorio.GetRelTissSpSadtGeral(pSessao, pIdAutorizacao, pIdAgenda, out dtDadosGuia, out LogotipoConvenio): a tabela geral com o executante da
        /// agenda (sem linha quando a agenda não é da autorização) e o logotipo.
        /// </summary>
        private object GuiaSpSadtGeral(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lAut = Autorizacao(pArgumentos);
            JObject lAgenda = lAut == null ? null : AgendasDa(lAut).FirstOrDefault(g => Armazem.Igual(g, "IdAgenda", Argumento(pArgumentos, "pIdAgenda")));
            pArgumentos["dtDadosGuia"] = TabelaGeral("DadosGuia", lAgenda == null ? null : lAut, lAgenda == null ? null : Campo(lAgenda, "IdProfissional"), true);
            pArgumentos["LogotipoConvenio"] = lAut == null ? null : Logotipo(RegistroDe("Convenio", "IdConvenio", Campo(lAut, "IdConvenio")));
            return null;
        }

        /// <summary>
        /// Relatorio.GetRelTissOutrasDespesas(pSessao, pIdAutorizacao, out dt, out dtDadosOutrasDespesas, out LogotipoConvenio): a tabela geral, os itens
        /// M, E, T e H das agendas e o logotipo; false (e as saídas vazias) sem a autorização ou sem esses itens.
        /// </summary>
        private object GuiaOutrasDespesas(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            JObject lAut = Autorizacao(pArgumentos);
            DataTable lDespesas = Tabela("OutrasDespesas", "Origem", typeof(string), "Data", typeof(DateTime), "HoraIni", typeof(string), "HoraFim", typeof(string),
                "Descricao", typeof(string), "Quantidade", typeof(double), "Codigo", typeof(string), "CodTISS", typeof(string), "ValorUnitario", typeof(double));
            foreach (var lItem in (lAut == null ? new List<KeyValuePair<JObject, JObject>>() : ItensDa(lAut)).Where(i => "METH".Contains(Campo(i.Value, "Origem")) && Campo(i.Value, "Origem") != ""))
                lDespesas.Rows.Add(Campo(lItem.Value, "Origem"), DataOuNulo(lItem.Key, "Data"), Campo(lItem.Key, "HoraInicio"), Campo(lItem.Key, "HoraFim"), Campo(lItem.Value, "Descricao"),
                    (double)Decimal(Campo(lItem.Value, "Quantidade")), Campo(lItem.Value, "Codigo"), Campo(lItem.Value, "Tabela"), (double)Decimal(Campo(lItem.Value, "ValorUnitario")));
            lDespesas.AcceptChanges();
            bool lTem = lAut != null && lDespesas.Rows.Count > 0;
            pArgumentos["dt"] = TabelaGeral("DadosGuia", lTem ? lAut : null, null, true);
            pArgumentos["dtDadosOutrasDespesas"] = lDespesas;
            pArgumentos["LogotipoConvenio"] = lTem ? Logotipo(RegistroDe("Convenio", "IdConvenio", Campo(lAut, "IdConvenio"))) : null;
            return lTem;
        }
    }
}
