// Stand-in for the application server's SOAP service Financeiro (013 meltaNo, third-party payouts), each operation written from its
// caller: prescriptions without a payout batch with their partners, referring doctors and medicine types; saving the payout values;
// the batches (listed with their partner, referring doctor and period), linking prescriptions to a batch, saving and deleting batches.
// Data: dados/PrescricaoRepasse.json, LoteRepasse.json, AgendaSubClassificacao.json, MedicoEncaminhador.json, IpIndicador.json.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private void RegistrarFinanceiro()
        {
            _especiais["Financeiro/CriaDataSetPrescricoesSemLoteRepasse"] = PrescricoesSemLote;
            _especiais["Financeiro/SalvarDataSetRepasse"] = SalvarRepasse;
            _especiais["Financeiro/CarregarLotesRepasse"] = LotesDeRepasse;
            _especiais["Financeiro/CarregarPrescricoesDeUmLoteRepasse"] = PrescricoesDoLote;
            _especiais["Financeiro/CarregarAgendaSubClassificacaoAtivos"] = (o, a) => TabelaDoRepasse("AgendaSubClassificacao", Registros("AgendaSubClassificacao"),
                Ordenar(Registros("AgendaSubClassificacao").Where(r => Armazem.Igual(r, "Status", "A")), "Descricao"));
            _especiais["Financeiro/CarregarMedicoEncaminhador"] = MedicosEncaminhadores;
            _especiais["Financeiro/QuantidadePrescricoesLote"] = (o, a) => Registros("PrescricaoRepasse").Count(r => Armazem.Igual(r, "IdLoteRepasse", Argumento(a, "idLoteRepasse")));
            _especiais["Financeiro/VincularDesvincularPrescricaoDoLoteRepasse"] = VincularAoLote;
            _especiais["Financeiro/ExcluirLoteRepasse"] = ExcluirLote;
            _especiais["Financeiro/SalvarDataSetLoteRepasse"] = SalvarLote;
        }

        /// <summary>O tipo de uma coluna do repasse pelo nome: Id* inteiro; Vl*, Perc*, Val* e os percentuais do parceiro decimal; Data* data; o resto texto.</summary>
        private static Type TipoDoRepasse(string pCampo)
        {
            if (pCampo.StartsWith("Id", StringComparison.Ordinal)) return typeof(int);
            if (Regex.IsMatch(pCampo, "^(Vl|Perc|Val)[A-Z]") || Regex.IsMatch(pCampo, "^(Princ|Parc)(Paten|Outros)")) return typeof(decimal);
            if (pCampo.StartsWith("Data", StringComparison.Ordinal)) return typeof(DateTime);
            return typeof(string);
        }

        /// <summary>
        /// Uma tabela com as colunas dos registros do esquema, na ordem das chaves (a tela soma por índice de coluna), tipadas pelo nome,
        /// e as linhas dos registros pedidos.
        /// </summary>
        private static DataTable TabelaDoRepasse(string pNome, IEnumerable<JObject> pEsquema, IEnumerable<JObject> pLinhas)
        {
            var lTabela = new DataTable(pNome);
            foreach (string lCampo in pEsquema.SelectMany(r => r.Properties().Select(p => p.Name)).Distinct(StringComparer.OrdinalIgnoreCase))
                lTabela.Columns.Add(lCampo, TipoDoRepasse(lCampo));
            Preencher(lTabela, pLinhas);
            return lTabela;
        }

        private string DescricaoTipoMedProtocolo(string pDominio)
        {
            return Registros("IpIndicador").Where(r => Armazem.Igual(r, "Indicador", "TipoMedProtocolo") && Armazem.Igual(r, "Dominio", pDominio))
                .Select(r => Campo(r, "Descricao")).FirstOrDefault();
        }

        /// <summary>
        /// Financeiro.CriaDataSetPrescricoesSemLoteRepasse(sessao): "PrescricaoRepasse" (as sem lote, por data), "AgendaSubClassificacao" (os
        /// parceiros ativos), "MedicoEncaminhador" (todos) e "IpIndicador" (os tipos de medicamento do protocolo, em ordem).
        /// </summary>
        private object PrescricoesSemLote(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lDataSet = new DataSet();
            lDataSet.Tables.Add(TabelaDoRepasse("PrescricaoRepasse", Registros("PrescricaoRepasse"),
                Ordenar(Registros("PrescricaoRepasse").Where(r => Campo(r, "IdLoteRepasse") == ""), "DataPrescricao")));
            lDataSet.Tables.Add(TabelaDoRepasse("AgendaSubClassificacao", Registros("AgendaSubClassificacao"),
                Registros("AgendaSubClassificacao").Where(r => Armazem.Igual(r, "Status", "A"))));
            lDataSet.Tables.Add(TabelaDoRepasse("MedicoEncaminhador", Registros("MedicoEncaminhador"), Registros("MedicoEncaminhador")));
            var lTipos = Ordenar(Registros("IpIndicador").Where(r => Armazem.Igual(r, "Indicador", "TipoMedProtocolo")), "Ordem")
                .Select(r => new JObject { ["Indicador"] = Campo(r, "Indicador"), ["Dominio"] = Campo(r, "Dominio"), ["Descricao"] = Campo(r, "Descricao"), ["Ordem"] = Campo(r, "Ordem") }).ToList();
            lDataSet.Tables.Add(TabelaDoRepasse("IpIndicador", new[] { new JObject { ["Indicador"] = "", ["Dominio"] = "", ["Descricao"] = "", ["Ordem"] = "" } }, lTipos));
            return lDataSet;
        }

        /// <summary>
        /// Financeiro.SalvarDataSetRepasse(sessao, dsRepasse): as linhas de "PrescricaoRepasse" gravam seus campos (menos IdLoteRepasse) na prescrição
        /// de mesmo IdPrescricao; "Prescricao" grava o médico encaminhador; "Agenda" o parceiro das prescrições do agendamento. False (nada
        /// gravado) quando uma prescrição enviada não existe.
        /// </summary>
        private object SalvarRepasse(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault() ?? new DataSet();
            Func<string, IEnumerable<DataRow>> lLinhas = t => lDataSet.Tables.Contains(t) ? lDataSet.Tables[t].Rows.Cast<DataRow>().Where(l => l.RowState != DataRowState.Deleted) : Enumerable.Empty<DataRow>();
            List<JObject> lPrescricoes = Registros("PrescricaoRepasse");
            Func<DataRow, JObject> lPrescricaoDa = l => lPrescricoes.FirstOrDefault(r => Armazem.Igual(r, "IdPrescricao", TextoDe(l["IdPrescricao"])));
            if (lLinhas("PrescricaoRepasse").Concat(lLinhas("Prescricao")).Any(l => lPrescricaoDa(l) == null))
                return false;
            JObject lExemplo = lPrescricoes.FirstOrDefault();
            foreach (DataRow lLinha in lLinhas("PrescricaoRepasse"))
            {
                JObject lRegistro = lPrescricaoDa(lLinha);
                foreach (JProperty lCampo in Registro(lLinha, DataRowVersion.Current, lExemplo).Properties().Where(p => !p.Name.Equals("IdLoteRepasse", StringComparison.OrdinalIgnoreCase)))
                    lRegistro[Armazem.NomeCampo(lRegistro, lCampo.Name) ?? lCampo.Name] = lCampo.Value;
            }
            foreach (DataRow lLinha in lLinhas("Prescricao"))
                lPrescricaoDa(lLinha)["IdMedicoEncaminhador"] = lLinha["IdMedicoEncaminhador"] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(lLinha["IdMedicoEncaminhador"]);
            foreach (DataRow lLinha in lLinhas("Agenda"))
                foreach (JObject lRegistro in lPrescricoes.Where(r => Armazem.Igual(r, "IdAgenda", TextoDe(lLinha["IdAgenda"]))))
                    lRegistro["IdAgendaSubClassificacao"] = lLinha["IdAgendaSubClassificacao"] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(lLinha["IdAgendaSubClassificacao"]);
            lDataSet.AcceptChanges();
            return true;
        }

        private static DateTime? ComoData(object pValor)
        {
            if (pValor is DateTime lData) return lData;
            return null;
        }

        /// <summary>
        /// Financeiro.CarregarLotesRepasse(sessao, idLoteRepasse?, dataRepasseInicial?, dataRepasseFinal?, idAgendaSubClassificacao?): tabela
        /// "LoteRepasse" com o parceiro, o médico encaminhador e o período (menor e maior data das prescrições do lote), em ordem de lote;
        /// nulos não filtram; com datas, só lotes com DataRepasse nesse intervalo de dias.
        /// </summary>
        private object LotesDeRepasse(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lLote = Argumento(pArgumentos, "idLoteRepasse"), lParceiro = Argumento(pArgumentos, "idAgendaSubClassificacao");
            DateTime? lInicio = ComoData(pArgumentos.TryGetValue("dataRepasseInicial", out object lI) ? lI : null)?.Date;
            DateTime? lFim = ComoData(pArgumentos.TryGetValue("dataRepasseFinal", out object lF) ? lF : null)?.Date;
            DataTable lTabela = Tabela("LoteRepasse", "IdLoteRepasse", typeof(int), "IdAgendaSubClassificacao", typeof(int), "Parceiro", typeof(string),
                "IdMedicoEncaminhador", typeof(int), "MedicoEncaminhador", typeof(string), "DataInicio", typeof(DateTime), "DataFim", typeof(DateTime), "DataRepasse", typeof(DateTime));
            foreach (JObject lRegistro in Ordenar(Registros("LoteRepasse"), "IdLoteRepasse"))
            {
                DateTime? lRepasse = Data(lRegistro, "DataRepasse")?.Date;
                if ((lLote != "" && !Armazem.Igual(lRegistro, "IdLoteRepasse", lLote)) || (lParceiro != "" && !Armazem.Igual(lRegistro, "IdAgendaSubClassificacao", lParceiro)))
                    continue;
                if ((lInicio.HasValue || lFim.HasValue) && (!lRepasse.HasValue || lRepasse < (lInicio ?? DateTime.MinValue) || lRepasse > (lFim ?? DateTime.MaxValue)))
                    continue;
                var lDatas = Registros("PrescricaoRepasse").Where(r => Armazem.Igual(r, "IdLoteRepasse", Campo(lRegistro, "IdLoteRepasse")))
                    .Select(r => Data(r, "DataPrescricao")).Where(d => d.HasValue).Select(d => d.Value).ToList();
                string lMedico = Campo(lRegistro, "IdMedicoEncaminhador");
                DataRow lLinha = lTabela.NewRow();
                lLinha["IdLoteRepasse"] = int.Parse(Campo(lRegistro, "IdLoteRepasse"), CultureInfo.InvariantCulture);
                lLinha["IdAgendaSubClassificacao"] = ValorDaColuna(lRegistro[Armazem.NomeCampo(lRegistro, "IdAgendaSubClassificacao") ?? "IdAgendaSubClassificacao"], typeof(int));
                lLinha["Parceiro"] = (object)CampoDe("AgendaSubClassificacao", "IdAgendaSubClassificacao", Campo(lRegistro, "IdAgendaSubClassificacao"), "Descricao") ?? DBNull.Value;
                lLinha["IdMedicoEncaminhador"] = lMedico == "" ? (object)DBNull.Value : int.Parse(lMedico, CultureInfo.InvariantCulture);
                lLinha["MedicoEncaminhador"] = lMedico == "" ? null : (object)CampoDe("MedicoEncaminhador", "IdMedico", lMedico, "Nome") ?? DBNull.Value;
                lLinha["DataInicio"] = lDatas.Count == 0 ? (object)DBNull.Value : lDatas.Min();
                lLinha["DataFim"] = lDatas.Count == 0 ? (object)DBNull.Value : lDatas.Max();
                lLinha["DataRepasse"] = (object)Data(lRegistro, "DataRepasse") ?? DBNull.Value;
                lTabela.Rows.Add(lLinha);
            }
            lTabela.AcceptChanges();
            return lTabela;
        }

        /// <summary>Financeiro.CarregarPrescricoesDeUmLoteRepasse(sessao, idLoteRepasse): as prescrições do lote (por data) com a descrição do tipo de medicamento.</summary>
        private object PrescricoesDoLote(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lLote = Argumento(pArgumentos, "idLoteRepasse");
            Func<JObject, JObject> lComTipo = r =>
            {
                var lCopia = (JObject)r.DeepClone();
                lCopia["DescricaoTipoMedProtocolo"] = DescricaoTipoMedProtocolo(Campo(r, "TipoMedProtocolo"));
                return lCopia;
            };
            var lTodas = Registros("PrescricaoRepasse").Select(lComTipo).ToList();
            return TabelaDoRepasse("PrescricaoRepasse", lTodas, Ordenar(lTodas.Where(r => Armazem.Igual(r, "IdLoteRepasse", lLote)), "DataPrescricao"));
        }

        /// <summary>Financeiro.CarregarMedicoEncaminhador(sessao): "MedicoEncaminhador" (IdMedico, Nome), um por médico, em ordem de nome.</summary>
        private object MedicosEncaminhadores(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataTable lTabela = Tabela("MedicoEncaminhador", "IdMedico", typeof(int), "Nome", typeof(string));
            foreach (JObject lMedico in Ordenar(Registros("MedicoEncaminhador").GroupBy(r => Campo(r, "IdMedico")).Select(g => g.First()), "Nome"))
                lTabela.Rows.Add(int.Parse(Campo(lMedico, "IdMedico"), CultureInfo.InvariantCulture), Campo(lMedico, "Nome"));
            lTabela.AcceptChanges();
            return lTabela;
        }

        /// <summary>
        /// Financeiro.VincularDesvincularPrescricaoDoLoteRepasse(sessao, dsLoteRepasse): cada linha de "PrescricaoRepasse" com IdLoteRepasse liga a
        /// prescrição a esse lote; sem IdLoteRepasse, tira do lote da tabela "LoteRepasse" a prescrição que está nele.
        /// </summary>
        private object VincularAoLote(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault() ?? new DataSet();
            string lLoteDaTabela = lDataSet.Tables.Contains("LoteRepasse") && lDataSet.Tables["LoteRepasse"].Rows.Count > 0
                ? TextoDe(lDataSet.Tables["LoteRepasse"].Rows[0]["IdLoteRepasse"]) : "";
            if (!lDataSet.Tables.Contains("PrescricaoRepasse"))
                return null;
            foreach (DataRow lLinha in lDataSet.Tables["PrescricaoRepasse"].Rows.Cast<DataRow>().Where(l => l.RowState != DataRowState.Deleted))
            {
                JObject lPrescricao = Registros("PrescricaoRepasse").FirstOrDefault(r => Armazem.Igual(r, "IdPrescricao", TextoDe(lLinha["IdPrescricao"])));
                if (lPrescricao == null)
                    continue;
                if (lLinha["IdLoteRepasse"] != DBNull.Value)
                    lPrescricao["IdLoteRepasse"] = Convert.ToInt32(lLinha["IdLoteRepasse"], CultureInfo.InvariantCulture);
                else if (lLoteDaTabela != "" && Armazem.Igual(lPrescricao, "IdLoteRepasse", lLoteDaTabela))
                    lPrescricao["IdLoteRepasse"] = JValue.CreateNull();
            }
            return null;
        }

        /// <summary>Financeiro.ExcluirLoteRepasse(sessao, idLoteRepasse): apaga o lote.</summary>
        private object ExcluirLote(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lLote = Argumento(pArgumentos, "idLoteRepasse");
            Registros("LoteRepasse").Where(r => Armazem.Igual(r, "IdLoteRepasse", lLote)).ToList().ForEach(r => r.Remove());
            return null;
        }

        /// <summary>
        /// Financeiro.SalvarDataSetLoteRepasse(sessao, dsLoteRepasse): a linha de "LoteRepasse" sem IdLoteRepasse cria um lote (id seguinte); com id,
        /// grava no lote o parceiro, o médico encaminhador e DataRepasse (nula: lote aberto). O período não é guardado: sai das prescrições.
        /// </summary>
        private object SalvarLote(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            DataSet lDataSet = pArgumentos.Values.OfType<DataSet>().FirstOrDefault() ?? new DataSet();
            if (!lDataSet.Tables.Contains("LoteRepasse"))
                return null;
            JArray lLotes = _armazem.ColecaoOuNova("LoteRepasse");
            Func<DataRow, string, JToken> lValor = (l, c) => !l.Table.Columns.Contains(c) || l[c] == DBNull.Value ? JValue.CreateNull()
                : l[c] is DateTime d ? new JValue(d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)) : JToken.FromObject(l[c]);
            foreach (DataRow lLinha in lDataSet.Tables["LoteRepasse"].Rows.Cast<DataRow>().Where(l => l.RowState != DataRowState.Deleted))
            {
                JObject lLote;
                if (lLinha["IdLoteRepasse"] == DBNull.Value)
                {
                    lLote = new JObject { ["IdLoteRepasse"] = Armazem.ProximoId(lLotes, "IdLoteRepasse") };
                    lLotes.Add(lLote);
                }
                else
                    lLote = PorId(lLotes, "IdLoteRepasse", TextoDe(lLinha["IdLoteRepasse"]), "LoteRepasse");
                foreach (string lCampo in new[] { "IdAgendaSubClassificacao", "IdMedicoEncaminhador", "DataRepasse" })
                    lLote[Armazem.NomeCampo(lLote, lCampo) ?? lCampo] = lValor(lLinha, lCampo);
            }
            return null;
        }
    }
}
