// Stand-in for the application server's actions of the medical record archive (045 RENSATO.UI.Windows.PEP.SAME), each written from its
// caller: the patients with prescriptions in a period; requests for record volumes (made, listed by user, by the user's locations and by
// patient, sent, received, returned, a volume cancelled, a request edited); the volumes (added, edited) with their locations and the users
// who answer for them; every move of a volume is written to ProntuarioVolumeMovimentacao. Situations travel as numbers: a request 1
// Solicitada .. 9 Cancelada (codes N S A E P D T V R C for 0..9), a volume in a request 1 aguardando envio, 2 enviado, 3 recebido,
// 4 devolvido, 5 cancelado. Data: dados/Prescricao.json, ProntuarioSolicitacao.json, ProntuarioVolume.json, ProntuarioLocal.json,
// ProntuarioLocalResponsavel.json, ProntuarioVolumeMovimentacao.json, Paciente.json, Usuario.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private const string cCodigosSituacao = "NSAEPDTVRC";

        private void RegistrarSAME()
        {
            _acoes["Paciente/RecuperarPacientePrescricaoPeriodo"] = PacientesComPrescricao;
            _acoes["ProntuarioSolicitacao/InserirProntuarioSolicitacao"] = InserirSolicitacao;
            _acoes["ProntuarioSolicitacao/EnviarVolumesSolicitacao"] = EnviarVolumes;
            _acoes["ProntuarioSolicitacao/ConfirmarRecebimentoVolumes"] = ConfirmarRecebimento;
            _acoes["ProntuarioSolicitacao/DevolverVolumes"] = DevolverVolumes;
            _acoes["ProntuarioVolume/EditarProntuarioSolicitacao"] = EditarSolicitacao;
            _acoes["ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = r => SolicitacoesFiltradas(r, s => Armazem.Igual(s, "IdUsuarioSolicitante", Query(r, "idUsuario")), true);
            _acoes["ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario"] = SolicitacoesDosLocais;
            _acoes["ProntuarioSolicitacao/RecuperarSolicitacoesDoPaciente"] = r => Resposta.Ok(new JArray(Registros("ProntuarioSolicitacao")
                .Where(s => Entradas(s).Any(e => Campo(Valor(e, "ProntuarioVolume") as JObject ?? new JObject(), "IdPaciente") == Query(r, "idPaciente")))));
            _acoes["ProntuarioSolicitacao/CancelarSolicitacaoVolume"] = CancelarVolumeDaSolicitacao;
            _acoes["ProntuarioVolume/RecuperarListaProntuarioLocal"] = r => Resposta.Ok(new JArray(Registros("ProntuarioLocal").Where(l => Armazem.Igual(l, "Status", "A"))
                .OrderBy(l => Campo(l, "NomeProntuarioLocal"), StringComparer.Create(new CultureInfo("pt-BR"), true))
                .Select(l => new JObject { ["Id"] = Valor(l, "IdProntuarioLocal"), ["Nome"] = Campo(l, "NomeProntuarioLocal"), ["Status"] = Campo(l, "Status") })));
            _acoes["ProntuarioVolume/RecuperarListaUsuarioResponsavel"] = r => Resposta.Ok(new JArray(Registros("Usuario").Where(u => Armazem.Igual(u, "Status", "A"))
                .Select(u => new JObject { ["IdUsuario"] = Valor(u, "IdUsuario"), ["Nome"] = Campo(u, "Nome") })));
            _acoes["ProntuarioVolume/InserirProntuarioVolume"] = r => GravarVolume(r, true);
            _acoes["ProntuarioVolume/EditarProntuarioVolume"] = r => GravarVolume(r, false);
        }

        private static string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static void Gravar(JObject pRegistro, string pCampo, JToken pValor)
        {
            pRegistro[Armazem.NomeCampo(pRegistro, pCampo) ?? pCampo] = pValor ?? JValue.CreateNull();
        }

        private static IEnumerable<JObject> Entradas(JObject pSolicitacao)
        {
            return (Valor(pSolicitacao, "Volumes") as JArray ?? new JArray()).OfType<JObject>();
        }

        private static string IdDoVolume(JObject pEntrada)
        {
            return Campo(Valor(pEntrada, "ProntuarioVolume") as JObject ?? new JObject(), "IdProntuarioVolume");
        }

        private static List<string> IdsDosVolumes(JObject pCorpo)
        {
            return (Valor(pCorpo, "Volumes") as JArray ?? new JArray()).OfType<JObject>().Select(v => Campo(v, "IdProntuarioVolume")).ToList();
        }

        private JObject Solicitacao(string pId)
        {
            return Registros("ProntuarioSolicitacao").FirstOrDefault(s => pId != "" && Armazem.Igual(s, "Id", pId));
        }

        /// <summary>Ids novos e o id da solicitação nas entradas que ainda não os têm.</summary>
        private void NumerarEntradas(JObject pSolicitacao)
        {
            long lProximo = Registros("ProntuarioSolicitacao").SelectMany(Entradas).Select(e => (long)Inteiro(e, "Id")).DefaultIfEmpty(0).Max() + 1;
            foreach (JObject lEntrada in Entradas(pSolicitacao))
            {
                if (Inteiro(lEntrada, "Id") <= 0)
                    Gravar(lEntrada, "Id", lProximo++);
                Gravar(lEntrada, "IdProntuarioSolicitacao", Valor(pSolicitacao, "Id"));
            }
        }

        /// <summary>Uma linha em ProntuarioVolumeMovimentacao para o volume.</summary>
        private void Movimentar(JObject pVolume, string pTipo, string pSituacao, JToken pIdLocal, string pOrigem, string pDestino, JToken pIdUsuario, string pUsuario)
        {
            JArray lMovimentos = _armazem.ColecaoOuNova("ProntuarioVolumeMovimentacao");
            lMovimentos.Add(new JObject
            {
                ["IdProntuarioVolumeMovimentacao"] = Armazem.ProximoId(lMovimentos, "IdProntuarioVolumeMovimentacao"),
                ["IdProntuarioVolume"] = Valor(pVolume, "IdProntuarioVolume"),
                ["IdPaciente"] = Valor(pVolume, "IdPaciente"),
                ["VolumeIdentificacao"] = Campo(pVolume, "Identificacao"),
                ["DataHora"] = Agora(),
                ["DescricaoTipo"] = pTipo,
                ["DescricaoSituacao"] = pSituacao,
                ["IdProntuarioLocal"] = pIdLocal?.DeepClone() ?? JValue.CreateNull(),
                ["Origem"] = pOrigem,
                ["Destino"] = pDestino,
                ["IdUsuarioResponsavel"] = pIdUsuario?.DeepClone() ?? JValue.CreateNull(),
                ["NomeUsuarioResponsavel"] = pUsuario
            });
        }

        private JObject VolumeGuardado(string pId)
        {
            return Registros("ProntuarioVolume").FirstOrDefault(v => pId != "" && Armazem.Igual(v, "IdProntuarioVolume", pId));
        }

        /// <summary>
        /// POST Paciente/RecuperarPacientePrescricaoPeriodo ({DataInicio, DataFim, IdClinica}): um objeto por paciente com prescrições da clínica nos dias
        /// do período: Id, Nome, PeriodoPrescricao ("dd/MM/yyyy a dd/MM/yyyy", ou uma data só) e as Prescricoes, por data.
        /// </summary>
        private Resposta PacientesComPrescricao(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao) ?? new JObject();
            DateTime? lInicio = Data(Valor(lFiltro, "DataInicio"))?.Date, lFim = Data(Valor(lFiltro, "DataFim"))?.Date;
            string lClinica = Campo(lFiltro, "IdClinica");
            var lPrescricoes = Registros("Prescricao").Where(p => (lClinica == "" || Armazem.Igual(p, "IdClinica", lClinica))
                && Data(Valor(p, "Data")) is DateTime lData && (lInicio == null || lData.Date >= lInicio) && (lFim == null || lData.Date <= lFim))
                .OrderBy(p => Data(Valor(p, "Data")));
            var lPacientes = new JArray();
            foreach (var lGrupo in lPrescricoes.GroupBy(p => Inteiro(p, "IdPaciente")).OrderBy(g => g.Key))
            {
                string lPrimeira = Data(Valor(lGrupo.First(), "Data")).Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                string lUltima = Data(Valor(lGrupo.Last(), "Data")).Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                lPacientes.Add(new JObject
                {
                    ["Id"] = lGrupo.Key,
                    ["Nome"] = PacientePorId(lGrupo.Key.ToString(CultureInfo.InvariantCulture)) is JObject lPaciente ? Campo(lPaciente, "Nome") : "",
                    ["PeriodoPrescricao"] = lPrimeira == lUltima ? lPrimeira : lPrimeira + " a " + lUltima,
                    ["Prescricoes"] = new JArray(lGrupo.Select(p => new JObject { ["IdPrescricao"] = Valor(p, "IdPrescricao"), ["Data"] = Valor(p, "Data"),
                        ["Identificacao"] = Campo(p, "Identificacao"), ["SituacaoDescricao"] = Campo(p, "SituacaoDescricao") }))
                });
            }
            return Resposta.Ok(lPacientes);
        }

        /// <summary>
        /// POST ProntuarioSolicitacao/InserirProntuarioSolicitacao (uma solicitação): guardada com um Id novo; as suas entradas de volume ganham Id e
        /// IdProntuarioSolicitacao.
        /// </summary>
        private Resposta InserirSolicitacao(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "ProntuarioSolicitacao/InserirProntuarioSolicitacao: o corpo deve ser uma solicitação em JSON.");
            return Resposta.Ok(NovaSolicitacao(lCorpo));
        }

        private JObject NovaSolicitacao(JObject pSolicitacao)
        {
            JArray lSolicitacoes = _armazem.ColecaoOuNova("ProntuarioSolicitacao");
            var lNova = (JObject)pSolicitacao.DeepClone();
            lNova.Remove(Armazem.NomeCampo(lNova, "Id") ?? "Id");
            lNova.AddFirst(new JProperty("Id", Armazem.ProximoId(lSolicitacoes, "Id")));
            NumerarEntradas(lNova);
            lSolicitacoes.Add(lNova);
            return lNova;
        }

        /// <summary>
        /// POST ProntuarioSolicitacao/EnviarVolumesSolicitacao ({Solicitacao, Volumes, UsuarioEnvio}): com Solicitacao.Id 0, primeiro uma solicitação nova
        /// do UsuarioEnvio com uma entrada por volume; depois os volumes enviados passam a 2, a solicitação a 3 (Enviada) com a DataHoraEntrega, e cada
        /// volume tem a sua movimentação de envio. Uma solicitação que não está Aceita (2) não é enviada.
        /// </summary>
        private Resposta EnviarVolumes(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            JObject lPedido = lCorpo == null ? null : Valor(lCorpo, "Solicitacao") as JObject;
            if (lPedido == null)
                return Resposta.Erro(400, "ProntuarioSolicitacao/EnviarVolumesSolicitacao: o corpo deve ser um ProntuarioSolicitacaoEnvioDTO em JSON.");
            var lVolumes = (Valor(lCorpo, "Volumes") as JArray ?? new JArray()).OfType<JObject>().ToList();
            JObject lSolicitacao;
            if (Inteiro(lPedido, "Id") == 0)
            {
                var lNova = (JObject)lPedido.DeepClone();
                JObject lUsuario = Valor(lCorpo, "UsuarioEnvio") as JObject;
                if (lUsuario != null)
                {
                    Gravar(lNova, "IdUsuarioSolicitante", Valor(lUsuario, "IdUsuario"));
                    Gravar(lNova, "UsuarioSolicitante", Campo(lUsuario, "Nome"));
                }
                Gravar(lNova, "Volumes", new JArray(lVolumes.Select(v => new JObject { ["Id"] = 0, ["IdProntuarioSolicitacao"] = 0, ["Situacao"] = 1, ["ProntuarioVolume"] = v.DeepClone() })));
                lSolicitacao = NovaSolicitacao(lNova);
            }
            else
            {
                lSolicitacao = Solicitacao(Campo(lPedido, "Id"));
                if (lSolicitacao == null)
                    return Resposta.Erro(404, "Solicitação de prontuário não encontrada: " + Campo(lPedido, "Id") + ".");
                if (Inteiro(lSolicitacao, "Situacao") != 2)
                    return Resposta.Erro(400, "A solicitação " + Campo(lPedido, "Id") + " não está aceita (aguardando envio).");
            }
            var lIds = lVolumes.Select(v => Campo(v, "IdProntuarioVolume")).ToList();
            foreach (JObject lEntrada in Entradas(lSolicitacao).Where(e => lIds.Contains(IdDoVolume(e))))
            {
                Gravar(lEntrada, "Situacao", 2);
                JObject lVolume = VolumeGuardado(IdDoVolume(lEntrada)) ?? (JObject)Valor(lEntrada, "ProntuarioVolume");
                Movimentar(lVolume, "Envio", "Enviado", Valor(lSolicitacao, "IdLocalOrigem"), Campo(lSolicitacao, "LocalOrigemNome"), Campo(lSolicitacao, "UsuarioSolicitante"),
                    Valor(lSolicitacao, "IdUsuarioSolicitante"), Campo(lSolicitacao, "UsuarioSolicitante"));
            }
            Gravar(lSolicitacao, "Situacao", 3);
            Gravar(lSolicitacao, "DataHoraEntrega", Agora());
            return Resposta.Ok(lSolicitacao);
        }

        /// <summary>
        /// POST ProntuarioSolicitacao/ConfirmarRecebimentoVolumes ({IdProntuarioSolicitacao, Volumes}): os volumes enviados (2) da lista passam a recebidos
        /// (3); a solicitação fica Aguardando devolução (5), ou Recebida parcialmente (4) enquanto algum segue enviado; cada volume fica emprestado no
        /// local de destino, com o solicitante como responsável, e tem a sua movimentação de recebimento.
        /// </summary>
        private Resposta ConfirmarRecebimento(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            JObject lSolicitacao = Solicitacao(Campo(lCorpo, "IdProntuarioSolicitacao"));
            if (lSolicitacao == null)
                return Resposta.Erro(404, "Solicitação de prontuário não encontrada: " + Campo(lCorpo, "IdProntuarioSolicitacao") + ".");
            var lIds = IdsDosVolumes(lCorpo);
            string lDestino = Campo(lSolicitacao, "LocalDestinoNome");
            foreach (JObject lEntrada in Entradas(lSolicitacao).Where(e => lIds.Contains(IdDoVolume(e)) && Inteiro(e, "Situacao") == 2))
            {
                Gravar(lEntrada, "Situacao", 3);
                JObject lVolume = VolumeGuardado(IdDoVolume(lEntrada));
                if (lVolume == null)
                    continue;
                Gravar(lVolume, "Emprestado", "S");
                Gravar(lVolume, "IdProntuarioLocalAtual", Valor(lSolicitacao, "IdLocalDestino")?.DeepClone());
                Gravar(lVolume, "LocalAtual", Valor(lSolicitacao, "LocalDestinoNome")?.DeepClone());
                Gravar(lVolume, "IdUsuarioResponsavel", Valor(lSolicitacao, "IdUsuarioSolicitante")?.DeepClone());
                Gravar(lVolume, "UsuarioResponsavel", Campo(lSolicitacao, "UsuarioSolicitante"));
                Movimentar(lVolume, "Recebimento", "Emprestado", Valor(lSolicitacao, "IdLocalDestino"), Campo(lSolicitacao, "LocalOrigemNome"),
                    lDestino != "" ? lDestino : Campo(lSolicitacao, "UsuarioSolicitante"), Valor(lSolicitacao, "IdUsuarioSolicitante"), Campo(lSolicitacao, "UsuarioSolicitante"));
            }
            Gravar(lSolicitacao, "Situacao", Entradas(lSolicitacao).Any(e => Inteiro(e, "Situacao") == 2) ? 4 : 5);
            return Resposta.Ok(lSolicitacao);
        }

        /// <summary>
        /// POST ProntuarioSolicitacao/DevolverVolumes ({Volumes, Observacao}): cada volume volta ao seu local padrão, sem empréstimo nem responsável, com a
        /// sua movimentação de devolução; nas solicitações que o têm recebido (3) passa a devolvido (4), e a solicitação sem volume pendente (1, 2, 3)
        /// fica Devolvida (7) com a DataHoraDevolucao. Devolve os volumes.
        /// </summary>
        private Resposta DevolverVolumes(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            var lDevolvidos = new JArray();
            foreach (string lId in IdsDosVolumes(lCorpo))
            {
                JObject lVolume = VolumeGuardado(lId);
                if (lVolume == null)
                    return Resposta.Erro(404, "Volume de prontuário não encontrado: " + lId + ".");
                string lOrigem = Campo(lVolume, "LocalAtual");
                Gravar(lVolume, "Emprestado", "N");
                Gravar(lVolume, "IdProntuarioLocalAtual", Valor(lVolume, "IdProntuarioLocalPadrao")?.DeepClone());
                Gravar(lVolume, "LocalAtual", Valor(lVolume, "LocalPadrao")?.DeepClone());
                Gravar(lVolume, "IdUsuarioResponsavel", null);
                Gravar(lVolume, "UsuarioResponsavel", null);
                Movimentar(lVolume, "Devolução", "Devolvido", Valor(lVolume, "IdProntuarioLocalPadrao"), lOrigem, Campo(lVolume, "LocalPadrao"), null, null);
                foreach (JObject lSolicitacao in Registros("ProntuarioSolicitacao"))
                {
                    var lRecebidas = Entradas(lSolicitacao).Where(e => IdDoVolume(e) == lId && Inteiro(e, "Situacao") == 3).ToList();
                    if (lRecebidas.Count == 0)
                        continue;
                    lRecebidas.ForEach(e => Gravar(e, "Situacao", 4));
                    if (!Entradas(lSolicitacao).Any(e => Inteiro(e, "Situacao") >= 1 && Inteiro(e, "Situacao") <= 3))
                    {
                        Gravar(lSolicitacao, "Situacao", 7);
                        Gravar(lSolicitacao, "DataHoraDevolucao", Agora());
                    }
                }
                lDevolvidos.Add(lVolume);
            }
            return Resposta.Ok(lDevolvidos);
        }

        /// <summary>
        /// POST ProntuarioVolume/EditarProntuarioSolicitacao (uma solicitação com Id): substitui a guardada; Rejeitada (8) ou Cancelada (9) cancela (5) os
        /// volumes ainda aguardando envio (1).
        /// </summary>
        private Resposta EditarSolicitacao(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "ProntuarioVolume/EditarProntuarioSolicitacao: o corpo deve ser uma solicitação em JSON.");
            JObject lSolicitacao = Solicitacao(Campo(lCorpo, "Id"));
            if (lSolicitacao == null)
                return Resposta.Erro(404, "Solicitação de prontuário não encontrada: " + Campo(lCorpo, "Id") + ".");
            var lNova = (JObject)lCorpo.DeepClone();
            if (Inteiro(lNova, "Situacao") == 8 || Inteiro(lNova, "Situacao") == 9)
                Entradas(lNova).Where(e => Inteiro(e, "Situacao") == 1).ToList().ForEach(e => Gravar(e, "Situacao", 5));
            lSolicitacao.Replace(lNova);
            NumerarEntradas(lNova);
            return Resposta.Ok(lNova);
        }

        /// <summary>As solicitações do filtro, do período (dataInicio, dataFim) e dos códigos de situação (situacoes "S, A, E"), por data.</summary>
        private Resposta SolicitacoesFiltradas(Requisicao pRequisicao, Func<JObject, bool> pFiltro, bool pRecentesPrimeiro)
        {
            DateTime? lInicio = Data(Query(pRequisicao, "dataInicio")), lFim = Data(Query(pRequisicao, "dataFim"));
            var lCodigos = Query(pRequisicao, "situacoes").Split(',').Select(c => c.Trim().ToUpperInvariant()).Where(c => c.Length == 1 && cCodigosSituacao.Contains(c)).ToList();
            var lSolicitacoes = Registros("ProntuarioSolicitacao").Where(s => pFiltro(s)
                && (lInicio == null || Data(Valor(s, "DataHoraSolicitacao")) >= lInicio) && (lFim == null || Data(Valor(s, "DataHoraSolicitacao")) <= lFim)
                && (lCodigos.Count == 0 || lCodigos.Any(c => cCodigosSituacao.IndexOf(c[0]) == Inteiro(s, "Situacao"))));
            var lOrdem = pRecentesPrimeiro ? lSolicitacoes.OrderByDescending(s => Data(Valor(s, "DataHoraSolicitacao"))) : lSolicitacoes.OrderBy(s => Data(Valor(s, "DataHoraSolicitacao")));
            return Resposta.Ok(new JArray(lOrdem));
        }

        /// <summary>
        /// GET ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario?idUsuario=&amp;idLocal=&amp;dataInicio=&amp;dataFim=&amp;situacoes=: as solicitações cuja
        /// origem é um local de que o usuário é responsável (ProntuarioLocalResponsavel) e, dado, o idLocal; as mais antigas primeiro.
        /// </summary>
        private Resposta SolicitacoesDosLocais(Requisicao pRequisicao)
        {
            var lLocais = Registros("ProntuarioLocalResponsavel").Where(r => Armazem.Igual(r, "IdUsuario", Query(pRequisicao, "idUsuario"))).Select(r => Campo(r, "Id")).ToList();
            string lLocal = Query(pRequisicao, "idLocal");
            return SolicitacoesFiltradas(pRequisicao, s => lLocais.Contains(Campo(s, "IdLocalOrigem")) && (lLocal == "" || Campo(s, "IdLocalOrigem") == lLocal), false);
        }

        /// <summary>
        /// PUT ProntuarioSolicitacao/CancelarSolicitacaoVolume ({IdProntuarioSolicitacao, IdProntuarioVolume}): cancela (5) o volume que aguarda envio (1);
        /// sem volume pendente (1, 2, 3) a solicitação fica Cancelada (9).
        /// </summary>
        private Resposta CancelarVolumeDaSolicitacao(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            JObject lSolicitacao = Solicitacao(Campo(lCorpo, "IdProntuarioSolicitacao"));
            JObject lEntrada = lSolicitacao == null ? null : Entradas(lSolicitacao).FirstOrDefault(e => IdDoVolume(e) == Campo(lCorpo, "IdProntuarioVolume"));
            if (lEntrada == null)
                return Resposta.Erro(404, "Volume " + Campo(lCorpo, "IdProntuarioVolume") + " não encontrado na solicitação " + Campo(lCorpo, "IdProntuarioSolicitacao") + ".");
            if (Inteiro(lEntrada, "Situacao") != 1)
                return Resposta.Erro(400, "O volume não está aguardando envio.");
            Gravar(lEntrada, "Situacao", 5);
            if (!Entradas(lSolicitacao).Any(e => Inteiro(e, "Situacao") >= 1 && Inteiro(e, "Situacao") <= 3))
                Gravar(lSolicitacao, "Situacao", 9);
            return Resposta.Ok(lSolicitacao);
        }

        /// <summary>
        /// POST ProntuarioVolume/InserirProntuarioVolume e EditarProntuarioVolume (o volume da tela: Id, Identificacao, Paciente, LocalPadrao, UsuarioResponsavel,
        /// Status): guardado como registro de ProntuarioVolume; o novo fica no seu local padrão, sem empréstimo; a edição mantém o local atual e o empréstimo.
        /// </summary>
        private Resposta GravarVolume(Requisicao pRequisicao, bool pNovo)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "ProntuarioVolume/" + pRequisicao.Acao + ": o corpo deve ser um volume em JSON.");
            JArray lVolumes = _armazem.ColecaoOuNova("ProntuarioVolume");
            JObject lExistente = pNovo ? null : VolumeGuardado(Campo(lCorpo, "Id"));
            if (!pNovo && lExistente == null)
                return Resposta.Erro(404, "Volume de prontuário não encontrado: " + Campo(lCorpo, "Id") + ".");
            JObject lPaciente = Valor(lCorpo, "Paciente") as JObject ?? new JObject();
            JObject lLocal = Valor(lCorpo, "LocalPadrao") as JObject ?? new JObject();
            JObject lResponsavel = Valor(lCorpo, "UsuarioResponsavel") as JObject;
            string lNome = Campo(lPaciente, "Nome");
            var lVolume = new JObject
            {
                ["IdProntuarioVolume"] = pNovo ? Armazem.ProximoId(lVolumes, "IdProntuarioVolume") : Inteiro(lExistente, "IdProntuarioVolume"),
                ["IdPaciente"] = Inteiro(lPaciente, "IdPaciente"),
                ["NomePaciente"] = lNome != "" ? lNome : PacientePorId(Campo(lPaciente, "IdPaciente")) is JObject lGuardado ? Campo(lGuardado, "Nome") : "",
                ["Identificacao"] = Campo(lCorpo, "Identificacao"),
                ["IdProntuarioLocalPadrao"] = Valor(lLocal, "Id")?.DeepClone(),
                ["LocalPadrao"] = Campo(lLocal, "Nome"),
                ["IdProntuarioLocalAtual"] = pNovo ? Valor(lLocal, "Id")?.DeepClone() : Valor(lExistente, "IdProntuarioLocalAtual")?.DeepClone(),
                ["LocalAtual"] = pNovo ? Campo(lLocal, "Nome") : Valor(lExistente, "LocalAtual")?.DeepClone(),
                ["IdUsuarioResponsavel"] = lResponsavel == null ? JValue.CreateNull() : Valor(lResponsavel, "IdUsuario")?.DeepClone(),
                ["UsuarioResponsavel"] = lResponsavel == null ? JValue.CreateNull() : (JToken)Campo(lResponsavel, "Nome"),
                ["Emprestado"] = pNovo ? "N" : Campo(lExistente, "Emprestado"),
                ["Status"] = Campo(lCorpo, "Status")
            };
            if (pNovo)
                lVolumes.Add(lVolume);
            else
                lExistente.Replace(lVolume);
            return Resposta.Ok(lVolume);
        }
    }
}
