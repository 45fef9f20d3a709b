/*
 * A client for the prescription request endpoints, built on HttpClientTask. The two read methods
 * run the blocking request inside Task.Run through Executar. Executar turns an HTTP error or any
 * thrown exception into a failed Result that carries only the message, so awaiting these tasks
 * does not throw for request errors. EditarObservacao works differently: it runs synchronously on
 * the caller's thread and throws when the request reports an error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Assistencial;
using RENSATO.Entities.Gemed.Assistencial.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Domain.Assistencial
{
    /// <summary>
    /// Chamadas da API sobre as solicitações de atendimento de uma prescrição.
    /// </summary>
    public static class SolicitacaoAtendimentoService
    {
        /// <summary>As prescrições do paciente de hoje em diante, com a agenda.</summary>
        public static Task<Result<List<Prescricao>>> ObterPrescricoesFuturasAsync(Sistema pSistema, int pIdPaciente)
        {
            HttpParameter parametros = new HttpParameter
            {
                { "idPaciente", pIdPaciente },
                { "data", DateTime.Now.Date.ToString(CultureInfo.InvariantCulture) }
            };
            return Task.Run(() => Executar<List<Prescricao>>(pSistema, "Prescricao", "RecuperarListaFuturaComAgenda", HttpMethod.GET, parametros.ToString()));
        }

        /// <summary>A prescrição com as suas solicitações.</summary>
        public static Task<Result<SolicitacaoPrescricaoDTO>> ObterSolicitacoesPorPrescricaoAsync(Sistema pSistema, int pIdPrescricao)
        {
            // The prescription id is sent as the bare parameter text, with no key. The call above
            // builds its parameters with HttpParameter instead.
            return Task.Run(() => Executar<SolicitacaoPrescricaoDTO>(pSistema, "SolicitacaoAtendimento", "RecuperarListaPorPrescricao", HttpMethod.GET, pIdPrescricao.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>Grava a observação da solicitação; o servidor devolve a solicitação com os erros que recusou.</summary>
        public static SolicitacaoAtendimento EditarObservacao(Sistema pSistema, SolicitacaoAtendimento pSolicitacao)
        {
            // The whole request object is serialized to JSON and sent as the POST body.
            HttpClientRequest request = HttpClientTask.CreateRequest(pSistema, "SolicitacaoAtendimento", "EditarObservacao", HttpMethod.POST, RENSATO.Core.JSON.JSONUtil.Serialize(pSolicitacao));
            if (request.HasError)
                throw new Exception(request.ErrorMessage);
            return request.ResultAs<SolicitacaoAtendimento>();
        }

        /// <summary>
        /// Any exception from CreateRequest or from deserializing in ResultAs becomes Result.Fail
        /// with only ex.Message, so the stack trace is not carried along.
        /// </summary>
        private static Result<T> Executar<T>(Sistema pSistema, string pController, string pAcao, HttpMethod pMetodo, string pParametros)
        {
            try
            {
                HttpClientRequest request = HttpClientTask.CreateRequest(pSistema, pController, pAcao, pMetodo, pParametros);
                if (request.HasError)
                    return Result.Fail<T>(request.ErrorMessage);
                return Result.OK(request.ResultAs<T>());
            }
            catch (Exception ex)
            {
                return Result.Fail<T>(ex.Message);
            }
        }
    }
}
