// Stand-in for the insurer's eligibility check as the application server relays it (004 VerificadorElegibilidadeRecepcaoInterop), written
// from its caller: an appointment's patient card at the insurer checked for the required fields and its validity on the appointment's date,
// each check kept in Elegibilidade; and the receptionist's justification for a check kept in ElegibilidadeJustificativa.
// Data: dados/Agenda.json, PacienteConvenio.json, Elegibilidade.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarElegibilidade()
        {
            _acoes["Elegibilidade/VerificarElegibilidade"] = VerificarElegibilidade;
            _acoes["Elegibilidade/InserirJustificativa"] = JustificarElegibilidade;
        }

        /// <summary>
        /// GET Elegibilidade/VerificarElegibilidade/&lt;IdAgenda&gt;: a RespostaElegibilidadeDTO; sem a carteira do paciente no convênio da agenda, ou sem matrícula ou
        /// validade, MensagemValidacaoCampos lista o que falta; senão Sim quando a validade cobre a data da agenda, Nao com o motivo. Cada verificação completa fica
        /// em Elegibilidade, e o seu id volta na resposta.
        /// </summary>
        private Resposta VerificarElegibilidade(Requisicao pRequisicao)
        {
            string lId = pRequisicao.Id ?? "";
            JObject lAgenda = Registros("Agenda").FirstOrDefault(g => lId != "" && Armazem.Igual(g, "IdAgenda", lId));
            var lResposta = new JObject { ["IdElegibilidade"] = 0, ["MensagemValidacaoCampos"] = null, ["RespostaSolicitacao"] = "Nao",
                ["MotivosNegativaTexto"] = null, ["MensagemPadraoElegibilidade"] = null };
            if (lAgenda == null)
            {
                lResposta["MensagemValidacaoCampos"] = "Agenda " + lId + " não encontrada.";
                return Resposta.Ok(lResposta);
            }
            string lConvenio = Campo(lAgenda, "IdConvenio");
            JObject lCarteira = Registros("PacienteConvenio").FirstOrDefault(c => Armazem.Igual(c, "IdPaciente", Campo(lAgenda, "IdPaciente")) && Armazem.Igual(c, "IdConvenio", lConvenio));
            var lFaltas = new List<string>();
            if (lCarteira == null || Campo(lCarteira, "Matricula") == "")
                lFaltas.Add("Matrícula do beneficiário no convênio " + lConvenio + " não informada.");
            if (lCarteira == null || Data(Valor(lCarteira, "ValidadeCarteira")) == null)
                lFaltas.Add("Validade da carteira do beneficiário no convênio " + lConvenio + " não informada.");
            if (lFaltas.Count > 0)
            {
                lResposta["MensagemValidacaoCampos"] = string.Join(Environment.NewLine, lFaltas);
                return Resposta.Ok(lResposta);
            }
            DateTime lValidade = Data(Valor(lCarteira, "ValidadeCarteira")).Value.Date;
            DateTime lDia = (Data(Valor(lAgenda, "Data")) ?? DateTime.Today).Date;
            bool lElegivel = lValidade >= lDia;
            if (!lElegivel)
            {
                lResposta["MotivosNegativaTexto"] = "Carteira " + Campo(lCarteira, "Matricula") + " vencida em " + lValidade.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + ".";
                lResposta["MensagemPadraoElegibilidade"] = "Beneficiário não elegível para o atendimento em " + lDia.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + ".";
            }
            lResposta["RespostaSolicitacao"] = lElegivel ? "Sim" : "Nao";
            JArray lVerificacoes = _armazem.ColecaoOuNova("Elegibilidade");
            long lIdElegibilidade = Armazem.ProximoId(lVerificacoes, "IdElegibilidade");
            lVerificacoes.Add(new JObject
            {
                ["IdElegibilidade"] = lIdElegibilidade, ["IdAgenda"] = Valor(lAgenda, "IdAgenda"), ["IdPaciente"] = Valor(lAgenda, "IdPaciente"), ["IdConvenio"] = Valor(lAgenda, "IdConvenio"),
                ["Data"] = Agora(), ["RespostaSolicitacao"] = lResposta["RespostaSolicitacao"], ["MotivosNegativaTexto"] = lResposta["MotivosNegativaTexto"]
            });
            lResposta["IdElegibilidade"] = lIdElegibilidade;
            return Resposta.Ok(lResposta);
        }

        /// <summary>
        /// GET Elegibilidade/InserirJustificativa?idElegibilidade=&amp;idAgenda=&amp;justificativa=: true e a justificativa guardada em ElegibilidadeJustificativa quando a
        /// verificação é daquela agenda; senão false.
        /// </summary>
        private Resposta JustificarElegibilidade(Requisicao pRequisicao)
        {
            string lId = Query(pRequisicao, "idElegibilidade"), lAgenda = Query(pRequisicao, "idAgenda");
            if (!Registros("Elegibilidade").Any(e => lId != "" && Armazem.Igual(e, "IdElegibilidade", lId) && Armazem.Igual(e, "IdAgenda", lAgenda)))
                return Resposta.Ok(new JValue(false));
            JArray lJustificativas = _armazem.ColecaoOuNova("ElegibilidadeJustificativa");
            lJustificativas.Add(new JObject
            {
                ["IdElegibilidadeJustificativa"] = Armazem.ProximoId(lJustificativas, "IdElegibilidadeJustificativa"), ["IdElegibilidade"] = int.Parse(lId, CultureInfo.InvariantCulture),
                ["IdAgenda"] = int.Parse(lAgenda, CultureInfo.InvariantCulture), ["Justificativa"] = Query(pRequisicao, "justificativa"), ["Data"] = Agora()
            });
            return Resposta.Ok(new JValue(true));
        }
    }
}
