// Stand-in for the application server's actions of the patient record's referrals (027 UCEncaminhamentosPendentes: the open ones of a
// period and their count) and of the LGPD field setup (063 LGPDDataService: the tables, the fields by table and name, the modules, a
// field's setup saved), and of the informed consent (030 DetalheConsentimento: the patient's oncological diagnoses, whether the company
// picks the doctor, a consent added or edited by its Sequencia), each written from its caller. Data: dados/Encaminhamento.json,
// LGPDCampo.json, LGPDModulo.json, PacienteCID.json, CID.json, ConsentimentoInformadoParametro.json, ConsentimentoInformado.json.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarPEP()
        {
            _acoes["Encaminhamento/RecuperarEncaminhamentosAbertos"] = r => EncaminhamentosAbertos(r, false);
            _acoes["Encaminhamento/RecuperarQuantidadeDeEncaminhamentosAbertos"] = r => EncaminhamentosAbertos(r, true);
            _acoes["LGPD/ObterTabelasLGPD"] = TabelasLGPD;
            _acoes["LGPD/ObterLGPDDadosCampos"] = CamposLGPD;
            _acoes["LGPD/ObterListaModulos"] = r => Resposta.Ok(new JArray(Registros("LGPDModulo")));
            _acoes["LGPD/SalvarDadosLGPDCampo"] = SalvarCampoLGPD;
            _acoes["Prontuario/RecuperarUltimosDiagnosticosOncologicosDoPaciente"] = DiagnosticosOncologicos;
            _acoes["ConsentimentoInformado/SelecaoMedico"] = r => Resposta.Ok(new JValue(Registros("ConsentimentoInformadoParametro")
                .Where(p => r.Id != null && Armazem.Igual(p, "IdEmpresa", r.Id)).Select(p => Campo(p, "SelecaoMedico")).FirstOrDefault() ?? "N"));
            _acoes["ConsentimentoInformado/Inserir"] = r => GravarConsentimento(r, true);
            _acoes["ConsentimentoInformado/Editar"] = r => GravarConsentimento(r, false);
        }

        /// <summary>
        /// POST Encaminhamento/RecuperarEncaminhamentosAbertos ({DataInicio, DataFim}, nulos sem limite): os de Situacao "A" cuja DataEncaminhar.Data
        /// (o dia) está no período, por essa data; RecuperarQuantidadeDeEncaminhamentosAbertos: quantos são, um inteiro.
        /// </summary>
        private Resposta EncaminhamentosAbertos(Requisicao pRequisicao, bool pQuantidade)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            DateTime? lInicio = Data(Valor(lFiltro, "DataInicio"))?.Date, lFim = Data(Valor(lFiltro, "DataFim"))?.Date;
            var lAbertos = Registros("Encaminhamento")
                .Select(e => new { Registro = e, Dia = Data(Valor(Valor(e, "DataEncaminhar") as JObject, "Data"))?.Date })
                .Where(e => Armazem.Igual(e.Registro, "Situacao", "A")
                            && (lInicio == null || (e.Dia != null && e.Dia >= lInicio))
                            && (lFim == null || (e.Dia != null && e.Dia <= lFim)))
                .OrderBy(e => e.Dia).Select(e => e.Registro).ToList();
            return Resposta.Ok(pQuantidade ? (JToken)new JValue(lAbertos.Count) : new JArray(lAbertos));
        }

        /// <summary>GET LGPD/ObterTabelasLGPD: as tabelas distintas dos campos ({IdTabela, Tabela}), por nome.</summary>
        private Resposta TabelasLGPD(Requisicao pRequisicao)
        {
            return Resposta.Ok(new JArray(Registros("LGPDCampo")
                .GroupBy(c => Inteiro(c, "IdTabela")).Select(g => new JObject { ["IdTabela"] = g.Key, ["Tabela"] = Campo(g.First(), "Tabela") })
                .OrderBy(t => (string)t["Tabela"], StringComparer.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// POST LGPD/ObterLGPDDadosCampos ({Campo, IdTabela:[...]}): os campos das tabelas da lista (vazia: todas) cujo nome contém o texto
        /// (sem distinção de maiúsculas; vazio: todos), por tabela e campo.
        /// </summary>
        private Resposta CamposLGPD(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            string lTexto = Campo(lFiltro, "Campo").Trim();
            var lTabelas = new HashSet<string>((Valor(lFiltro, "IdTabela") as JArray ?? new JArray()).Select(Armazem.Texto));
            return Resposta.Ok(new JArray(Registros("LGPDCampo")
                .Where(c => (lTabelas.Count == 0 || lTabelas.Contains(Campo(c, "IdTabela")))
                            && Campo(c, "Campo").IndexOf(lTexto, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(c => Campo(c, "Tabela"), StringComparer.OrdinalIgnoreCase).ThenBy(c => Campo(c, "Campo"), StringComparer.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// POST LGPD/SalvarDadosLGPDCampo (LGPDDados {IdCampo, TipoDado, TipoEstrutura, Modulos}): grava-os no campo de Id = IdCampo, com
        /// QuantidadeModulos = quantos módulos; 400 quando o campo não existe.
        /// </summary>
        private Resposta SalvarCampoLGPD(Requisicao pRequisicao)
        {
            JObject lDados = CorpoObjeto(pRequisicao);
            if (lDados == null)
                return Resposta.Erro(400, "LGPD/SalvarDadosLGPDCampo: o corpo deve ser um LGPDDados em JSON.");
            string lId = Campo(lDados, "IdCampo");
            JObject lCampo = Registros("LGPDCampo").FirstOrDefault(c => lId != "" && Armazem.Igual(c, "Id", lId));
            if (lCampo == null)
                return Resposta.Erro(400, "Campo não encontrado.");
            var lModulos = Valor(lDados, "Modulos") as JArray ?? new JArray();
            lCampo[Armazem.NomeCampo(lCampo, "TipoDado") ?? "TipoDado"] = Campo(lDados, "TipoDado");
            lCampo[Armazem.NomeCampo(lCampo, "TipoEstrutura") ?? "TipoEstrutura"] = Campo(lDados, "TipoEstrutura");
            lCampo[Armazem.NomeCampo(lCampo, "Modulos") ?? "Modulos"] = lModulos.DeepClone();
            lCampo[Armazem.NomeCampo(lCampo, "QuantidadeModulos") ?? "QuantidadeModulos"] = lModulos.Count;
            return Resposta.Ok(lCampo);
        }

        /// <summary>
        /// GET Prontuario/RecuperarUltimosDiagnosticosOncologicosDoPaciente/&lt;IdPaciente&gt;: os CID do paciente (PacienteCID), o de DataPrimeiraPrescricao mais
        /// recente primeiro, cada um {CID:{Id, Codigo, Doenca}} de dados/CID.json; uma lista vazia quando não há.
        /// </summary>
        private Resposta DiagnosticosOncologicos(Requisicao pRequisicao)
        {
            return Resposta.Ok(new JArray(Registros("PacienteCID").Where(p => pRequisicao.Id != null && Armazem.Igual(p, "IdPaciente", pRequisicao.Id))
                .OrderByDescending(p => Data(Valor(p, "DataPrimeiraPrescricao")))
                .Select(p => Registros("CID").FirstOrDefault(c => Armazem.Igual(c, "IdCid", Campo(p, "IdCid"))) is JObject lCid
                    ? new JObject { ["CID"] = new JObject { ["Id"] = Valor(lCid, "IdCid"), ["Codigo"] = Campo(lCid, "CodCid"), ["Doenca"] = Campo(lCid, "Doenca") } }
                    : new JObject { ["CID"] = new JObject { ["Id"] = Valor(p, "IdCid") } })));
        }

        /// <summary>
        /// POST ConsentimentoInformado/Inserir (o consentimento, Sequencia nula): guardado com a Sequencia seguinte; Editar: substitui o de mesma Sequencia
        /// (404 quando não há).
        /// </summary>
        private Resposta GravarConsentimento(Requisicao pRequisicao, bool pNovo)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "ConsentimentoInformado/" + pRequisicao.Acao + ": o corpo deve ser um ConsentimentoInformado em JSON.");
            JArray lConsentimentos = _armazem.ColecaoOuNova("ConsentimentoInformado");
            var lRegistro = (JObject)lCorpo.DeepClone();
            if (pNovo)
            {
                lRegistro[Armazem.NomeCampo(lRegistro, "Sequencia") ?? "Sequencia"] = Armazem.ProximoId(lConsentimentos, "Sequencia");
                lConsentimentos.Add(lRegistro);
                return Resposta.Ok(lRegistro);
            }
            string lSequencia = Campo(lCorpo, "Sequencia");
            JObject lExistente = lConsentimentos.OfType<JObject>().FirstOrDefault(c => lSequencia != "" && Armazem.Igual(c, "Sequencia", lSequencia));
            if (lExistente == null)
                return Resposta.Erro(404, "ConsentimentoInformado: nenhum registro com Sequencia = " + (lSequencia == "" ? "(sem sequência)" : lSequencia) + ".");
            lExistente.Replace(lRegistro);
            return Resposta.Ok(lRegistro);
        }
    }
}
