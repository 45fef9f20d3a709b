/*
 * Loads the record volume requests for the current user's locations and saves an edited request,
 * each through an HTTP call made with the Sistema given at construction. ObterDados shows its own
 * failure in a message box and returns an empty list. EditarSolicitacaoProntuarioVolume returns
 * failure as a Result for the caller to show.
 */
using System;
using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Core.Util;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// As solicitações que chegam aos locais pelos quais o usuário responde, e a gravação da
    /// resposta do arquivo (aceitar, negar).
    /// </summary>
    public class ProntuarioSolicitacaoGerenciamentoViewModel
    {
        private Sistema _sistema { get; }

        public ProntuarioSolicitacaoGerenciamentoViewModel(Sistema sistema)
        {
            _sistema = sistema;
        }

        public List<ProntuarioSolicitacaoDTO> ObterDados(DateTime? dataInicio, DateTime? dataFim, int? idLocal, string situacoes)
        {
            // The user id is sent on every call; a missing date or location becomes a null entry,
            // and given dates are formatted by ToRequestString.
            var parametro = new HttpParameter
            {
                { "idUsuario", _sistema.Usuario.IdUsuario.ToString() },
                { "dataInicio", dataInicio.HasValue ? dataInicio.Value.ToRequestString() : null },
                { "dataFim", dataFim.HasValue ? dataFim.Value.ToRequestString() : null },
                { "idLocal", idLocal.HasValue ? idLocal.Value.ToString() : null }
            };

            // A null or empty situacoes adds no parameter at all; a value such as "S, A, E" is
            // sent unchanged.
            if (!string.IsNullOrEmpty(situacoes))
            {
                parametro.Add("situacoes", situacoes);
            }

            var request = HttpClientTask.CreateRequest(_sistema, "ProntuarioSolicitacao",
                "RecuperarSolicitacoesDosLocaisDoUsuario", HttpMethod.GET, parametro.ToString());

            if (request.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Solicitações de Prontuário. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error, request.ErrorMessage);
                return new List<ProntuarioSolicitacaoDTO>();
            }

            // If deserialization yields null, an empty list is returned instead, so both return
            // paths give a list.
            return JSONUtil.Deserialize<List<ProntuarioSolicitacaoDTO>>(request.Result) ?? new List<ProntuarioSolicitacaoDTO>();
        }

        public Result EditarSolicitacaoProntuarioVolume(ProntuarioSolicitacaoDTO solicitacao)
        {
            // The whole DTO is the POST body; only HasError is checked, and the response body is
            // not read.
            var request = HttpClientTask.CreateRequest(_sistema, "ProntuarioVolume", "EditarProntuarioSolicitacao",
                HttpMethod.POST, JSONUtil.Serialize(solicitacao));

            if (request.HasError)
            {
                return Result.Fail(request.ErrorMessage);
            }

            return Result.OK();
        }
    }
}
