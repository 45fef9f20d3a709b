/*
 * Collects payment flows and authorization amounts in memory, then posts them as JSON to the
 * server's ContasReceber endpoints to record a private-pay receipt, either plain or with a
 * justification, clinic and account-flow id. Justificativa, IdCFluxo and IdClinica must be called
 * before GravarRecebimentoJustificativa, otherwise the unset fields are sent as null or zero.
 * Every request builds a Sistema from the session string and resolves its server URL. A failed
 * request stores its error text in MensagemErro and returns false. The two delete methods post a
 * single id to AutorizacaoFluxo and ignore the collected lists.
 */
using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using static RENSATO.Infra.Estacao.Registro;

namespace RENSATO.UI.Windows.Interop.ContaPaciente
{
    public class RecebimentoParticular
    {
        /// <summary>
        /// These lists are never cleared, so each Gravar call sends every entry added since
        /// construction, including repeated ids.
        /// </summary>
        private readonly List<Fluxo> _fluxos = new List<Fluxo>();
        private readonly List<AutorizacaoPagamentoDTO> _autorizacaoPagamentoDtos = new List<AutorizacaoPagamentoDTO>();
        private string _justificativa;
        private int _idCFluxo;
        private int _idClinica;

        /// <summary>
        /// Holds the message of the latest failure only; a later successful call leaves it
        /// unchanged.
        /// </summary>
        public string MensagemErro { get; private set; }

        public void Justificativa(string justificativa)
        {
            _justificativa = justificativa;
        }

        public void IdCFluxo(int idCFluxo)
        {
            _idCFluxo = idCFluxo;
        }

        public void IdClinica(int idClinica)
        {
            _idClinica = idClinica;
        }

        public void AdicionarFluxo(int idFluxo, decimal valor)
        {
            _fluxos.Add(new Fluxo(idFluxo) {Valor = valor});
        }

        public void AdicionarAutorizacao(int idAutorizacao, decimal valor, bool pago)
        {
            _autorizacaoPagamentoDtos.Add(new AutorizacaoPagamentoDTO() {Id = idAutorizacao, Valor = valor, Pago = pago});
        }

        public bool GravarRecebimentoJustificativa(string sessao)
        {
            // Serializes the clinic, account flow, justification and both collected lists into one
            // body posted to ReceberParticularComJustificativa.
            var request = HttpClientTask.CreateRequest(ObterSistema(sessao), "ContasReceber", "ReceberParticularComJustificativa", HttpMethod.POST, JSONUtil.Serialize(new RecebimentoParticularJustificativaDTO()
            {
                Clinica = new Clinica(_idClinica),
                Autorizacoes = _autorizacaoPagamentoDtos,
                ContaFluxo = new ContaFluxo() {Id = _idCFluxo},
                Fluxos = _fluxos,
                Justificativa = _justificativa
            }));

            return TratarRetornoRequest(request);
        }

        private ValreNia.Sistema.Sistema ObterSistema(string sessao)
        {
            var sis = new ValreNia.Sistema.Sistema(sessao);
            // The server URL is looked up again from the session's system and client name on every
            // request.
            sis.URLServidor = VALRENIA.ObterUrlServidor(sis.Sistema.Sistema, sis.Cliente.Nome);
            return sis;
        }

        public bool GravarRecebimento(string sessao)
        {
            // Unlike the justified variant, only the authorizations and flows are sent here.
            var request = HttpClientTask.CreateRequest(ObterSistema(sessao), "ContasReceber", "TratarRecebimentoParticularAutorizacaoFluxo", HttpMethod.POST, JSONUtil.Serialize(new RecebimentoParticularAutorizacaoFluxoDTO()
            {
                Autorizacoes = _autorizacaoPagamentoDtos,
                Fluxos = _fluxos
            }));

            return TratarRetornoRequest(request);
        }

        /// <summary>
        /// Returns true when the request reports no error; otherwise it keeps ErrorMessage for the
        /// caller to read from MensagemErro.
        /// </summary>
        private bool TratarRetornoRequest(HttpClientRequest request)
        {
            if (!request.HasError)
                return true;

            MensagemErro = request.ErrorMessage;
            return false;
        }

        public bool DeletarPorFluxo(string sessao, int idFluxo)
        {
            // Posts a Fluxo built from this id alone, independent of the entries added through
            // AdicionarFluxo.
            var request = HttpClientTask.CreateRequest(ObterSistema(sessao), "AutorizacaoFluxo", "DeletarPorFluxo", HttpMethod.POST, JSONUtil.Serialize(new Fluxo(idFluxo)));
            if (!request.HasError)
                return true;

            MensagemErro = request.ErrorMessage;
            return false;
        }

        public bool DeletarPorAutorizacao(string sessao, int idAutorizacao)
        {
            var request = HttpClientTask.CreateRequest(ObterSistema(sessao), "AutorizacaoFluxo", "DeletarPorAutorizacao", HttpMethod.POST, JSONUtil.Serialize(new Autorizacao(idAutorizacao)));
            if (!request.HasError)
                return true;

            MensagemErro = request.ErrorMessage;
            return false;
        }
    }
}
