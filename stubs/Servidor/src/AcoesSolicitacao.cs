// Stand-in for the application server's actions of the attendance requests of a prescription (070 SolicitacaoPrescricaoForm,
// DetalheSolicitacaoForm), each written from its caller: a patient's prescriptions from a day on, a prescription's requests, one request,
// and a request started, finished, its hours or note edited, moved to another prescription or cancelled. A request's situation: 1 Solicitado,
// 2 Atendendo, 3 Finalizado, 4 Cancelado; a change from the wrong situation comes back with Errors. Data: dados/Prescricao.json,
// SolicitacaoAtendimento.json, Paciente.json, Agenda.json.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarSolicitacao()
        {
            _acoes["Prescricao/RecuperarListaFuturaComAgenda"] = PrescricoesFuturas;
            _acoes["SolicitacaoAtendimento/RecuperarListaPorPrescricao"] = SolicitacoesDaPrescricao;
            _acoes["SolicitacaoAtendimento/Recuperar"] = r => MudarSolicitacao(r, 0, null, (s, c) => { });
            _acoes["SolicitacaoAtendimento/IniciarSolicitacaoAtendimento"] = r => MudarSolicitacao(r, 1, "A solicitação não está pendente.", IniciarAtendimento);
            _acoes["SolicitacaoAtendimento/FinalizarSolicitacaoAtendimento"] = r => MudarSolicitacao(r, 2, "A solicitação não está em atendimento.", (s, c) =>
            {
                MudarSituacao(s, 3, "Finalizado");
                CopiarHorario(s, c);
            });
            _acoes["SolicitacaoAtendimento/EditarHorario"] = r => MudarSolicitacao(r, 3, "A solicitação não está finalizada.", CopiarHorario);
            _acoes["SolicitacaoAtendimento/EditarObservacao"] = r => MudarSolicitacao(r, 0, null, (s, c) => Gravar(s, "Observacao", Valor(c, "Observacao")?.DeepClone()));
            _acoes["SolicitacaoAtendimento/TransferirSolicitacaoAtendimento"] = r => MudarPorJustificativa(r, (s, j) =>
            {
                string lNova = Campo(Valor(Valor(j, "SolicitacaoAtendimento") as JObject, "Prescricao") as JObject ?? new JObject(), "IdPrescricao");
                Gravar(s, "Prescricao", new JObject { ["IdPrescricao"] = Numero(lNova) });
                Justificar(s, "Transferência", j);
            });
            _acoes["SolicitacaoAtendimento/CancelarSolicitacaoAtendimento"] = r => MudarPorJustificativa(r, (s, j) =>
            {
                MudarSituacao(s, 4, "Cancelado");
                Gravar(s, "JustificativaCancelamento", Campo(j, "Justificativa"));
                Gravar(s, "IdUsuarioCancelamento", Valor(Valor(j, "Usuario") as JObject, "IdUsuario")?.DeepClone());
                Justificar(s, "Cancelamento", j);
            });
        }

        private static int Numero(string pTexto)
        {
            int lNumero;
            return int.TryParse(pTexto, NumberStyles.Integer, CultureInfo.InvariantCulture, out lNumero) ? lNumero : 0;
        }

        /// <summary>A prescrição com o registro do paciente (dados/Paciente.json) em Paciente; null quando não há a prescrição.</summary>
        private JObject PrescricaoCompleta(string pIdPrescricao)
        {
            JObject lPrescricao = Registros("Prescricao").FirstOrDefault(p => pIdPrescricao != "" && Armazem.Igual(p, "IdPrescricao", pIdPrescricao));
            if (lPrescricao == null)
                return null;
            var lCompleta = (JObject)lPrescricao.DeepClone();
            lCompleta[Armazem.NomeCampo(lCompleta, "Paciente") ?? "Paciente"] = PacientePorId(Campo(lPrescricao, "IdPaciente"))?.DeepClone() ?? JValue.CreateNull();
            return lCompleta;
        }

        /// <summary>A solicitação com a prescrição completa.</summary>
        private JObject SolicitacaoCompleta(JObject pSolicitacao)
        {
            var lCompleta = (JObject)pSolicitacao.DeepClone();
            string lId = Campo(Valor(pSolicitacao, "Prescricao") as JObject ?? new JObject(), "IdPrescricao");
            lCompleta[Armazem.NomeCampo(lCompleta, "Prescricao") ?? "Prescricao"] = (JToken)PrescricaoCompleta(lId) ?? new JObject { ["IdPrescricao"] = Numero(lId) };
            return lCompleta;
        }

        /// <summary>GET Prescricao/RecuperarListaFuturaComAgenda?idPaciente=&amp;data=: as prescrições do paciente do dia de data em diante, completas, por data.</summary>
        private Resposta PrescricoesFuturas(Requisicao pRequisicao)
        {
            DateTime? lDia = Data(Query(pRequisicao, "data"))?.Date;
            string lPaciente = Query(pRequisicao, "idPaciente");
            return Resposta.Ok(new JArray(Registros("Prescricao").Where(p => Armazem.Igual(p, "IdPaciente", lPaciente) && (lDia == null || Data(Valor(p, "Data"))?.Date >= lDia))
                .OrderBy(p => Data(Valor(p, "Data"))).Select(p => PrescricaoCompleta(Campo(p, "IdPrescricao")))));
        }

        /// <summary>GET SolicitacaoAtendimento/RecuperarListaPorPrescricao/&lt;IdPrescricao&gt;: {Prescricao, SolicitacaoAtendimentos} da prescrição; 404 quando não há.</summary>
        private Resposta SolicitacoesDaPrescricao(Requisicao pRequisicao)
        {
            JObject lPrescricao = PrescricaoCompleta(pRequisicao.Id ?? "");
            if (lPrescricao == null)
                return Resposta.Erro(404, "Prescrição não encontrada: " + (pRequisicao.Id ?? "(sem id)") + ".");
            return Resposta.Ok(new JObject
            {
                ["Prescricao"] = lPrescricao,
                ["SolicitacaoAtendimentos"] = new JArray(Registros("SolicitacaoAtendimento")
                    .Where(s => Campo(Valor(s, "Prescricao") as JObject ?? new JObject(), "IdPrescricao") == pRequisicao.Id).Select(SolicitacaoCompleta))
            });
        }

        private static void MudarSituacao(JObject pSolicitacao, int pSituacao, string pDescricao)
        {
            Gravar(pSolicitacao, "Situacao", pSituacao);
            Gravar(pSolicitacao, "SituacaoDescricao", pDescricao);
        }

        private static JObject AgendaDe(JObject pRegistro)
        {
            if (!(Valor(pRegistro, "Agenda") is JObject lAgenda))
                Gravar(pRegistro, "Agenda", lAgenda = new JObject());
            return lAgenda;
        }

        private static void CopiarHorario(JObject pSolicitacao, JObject pCorpo)
        {
            JObject lAgenda = AgendaDe(pSolicitacao), lEnviada = Valor(pCorpo, "Agenda") as JObject ?? new JObject();
            Gravar(lAgenda, "HoraInicio", Valor(lEnviada, "HoraInicio")?.DeepClone());
            Gravar(lAgenda, "HoraFim", Valor(lEnviada, "HoraFim")?.DeepClone());
        }

        /// <summary>Iniciar: Situacao 2 "Atendendo", a Agenda enviada com um IdAgenda novo e o Profissional.</summary>
        private void IniciarAtendimento(JObject pSolicitacao, JObject pCorpo)
        {
            long lIdAgenda = Registros("Agenda").Concat(Registros("SolicitacaoAtendimento").Concat(Registros("Prescricao")).Select(r => Valor(r, "Agenda") as JObject).Where(a => a != null))
                .Select(a => (long)Inteiro(a, "IdAgenda")).DefaultIfEmpty(0).Max() + 1;
            var lAgenda = (Valor(pCorpo, "Agenda") as JObject ?? new JObject()).DeepClone() as JObject;
            Gravar(lAgenda, "IdAgenda", lIdAgenda);
            MudarSituacao(pSolicitacao, 2, "Atendendo");
            Gravar(pSolicitacao, "Agenda", lAgenda);
            Gravar(pSolicitacao, "Profissional", Valor(pCorpo, "Profissional")?.DeepClone());
        }

        /// <summary>
        /// POST SolicitacaoAtendimento/&lt;ação&gt; (a solicitação): a guardada de mesmo IdSolicitacaoAtendimento, mudada quando está na situação pedida
        /// (0: qualquer uma), senão devolvida com Errors {Situacao: [mensagem]}; 404 quando não há. Devolve a solicitação com a prescrição completa.
        /// </summary>
        private Resposta MudarSolicitacao(Requisicao pRequisicao, int pSituacao, string pErro, Action<JObject, JObject> pMudanca)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "SolicitacaoAtendimento/" + pRequisicao.Acao + ": o corpo deve ser uma SolicitacaoAtendimento em JSON.");
            return Mudar(pRequisicao, Campo(lCorpo, "IdSolicitacaoAtendimento"), pSituacao, pErro, s => pMudanca(s, lCorpo));
        }

        private Resposta Mudar(Requisicao pRequisicao, string pId, int pSituacao, string pErro, Action<JObject> pMudanca)
        {
            JObject lSolicitacao = Registros("SolicitacaoAtendimento").FirstOrDefault(s => pId != "" && Armazem.Igual(s, "IdSolicitacaoAtendimento", pId));
            if (lSolicitacao == null)
                return Resposta.Erro(404, "Solicitação de atendimento não encontrada: " + (pId == "" ? "(sem id)" : pId) + ".");
            if (pSituacao != 0 && Inteiro(lSolicitacao, "Situacao") != pSituacao)
            {
                JObject lRecusada = SolicitacaoCompleta(lSolicitacao);
                lRecusada["Errors"] = new JObject { ["Situacao"] = new JArray(pErro) };
                return Resposta.Ok(lRecusada);
            }
            pMudanca(lSolicitacao);
            return Resposta.Ok(SolicitacaoCompleta(lSolicitacao));
        }

        /// <summary>Transferir e Cancelar (JustificativaSolicitacaoAtendimento {Justificativa, SolicitacaoAtendimento, Usuario}).</summary>
        private Resposta MudarPorJustificativa(Requisicao pRequisicao, Action<JObject, JObject> pMudanca)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            JObject lSolicitacao = lCorpo == null ? null : Valor(lCorpo, "SolicitacaoAtendimento") as JObject;
            if (lSolicitacao == null)
                return Resposta.Erro(400, "SolicitacaoAtendimento/" + pRequisicao.Acao + ": o corpo deve ser uma JustificativaSolicitacaoAtendimento em JSON.");
            return Mudar(pRequisicao, Campo(lSolicitacao, "IdSolicitacaoAtendimento"), 0, null, s => pMudanca(s, lCorpo));
        }

        private static void Justificar(JObject pSolicitacao, string pTipo, JObject pJustificativa)
        {
            if (!(Valor(pSolicitacao, "Justificativas") is JArray lLista))
                Gravar(pSolicitacao, "Justificativas", lLista = new JArray());
            lLista.Add(new JObject
            {
                ["Tipo"] = pTipo,
                ["Justificativa"] = Campo(pJustificativa, "Justificativa"),
                ["IdUsuario"] = Valor(Valor(pJustificativa, "Usuario") as JObject, "IdUsuario")?.DeepClone(),
                ["Data"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
            });
        }
    }
}
