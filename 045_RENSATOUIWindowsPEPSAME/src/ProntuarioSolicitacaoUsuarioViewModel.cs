/*
 * Loads the current user's medical-record requests from the server's ProntuarioSolicitacao
 * service, filtered by an optional date range and an optional situation string, and returns the
 * JSON reply deserialized into a list of DTOs.
 */
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Mensagem;
using System;
using System.Collections.Generic;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public class ProntuarioSolicitacaoUsuarioViewModel
    {
        private Sistema _sistema { get; }

        public ProntuarioSolicitacaoUsuarioViewModel(Sistema sistema)
        {
            _sistema = sistema;
        }

        public List<ProntuarioSolicitacaoDTO> AtualizarDados(DateTime? dataInicio, DateTime? dataFim, string situacoes)
        {
            var parametro = new HttpParameter
            {
                { "idUsuario", _sistema.Usuario.IdUsuario.ToString()},
                { "dataInicio", dataInicio.HasValue ? dataInicio.Value.ToRequestString() : null },
                { "dataFim", dataFim.HasValue ? dataFim.Value.ToRequestString() : null }
            };

            // The situation filter is added only when the string is non-empty, so null or ""
            // leaves the key out of the query, while the two date keys are always sent.
            if (!string.IsNullOrEmpty(situacoes))
            {
                parametro.Add("situacoes", situacoes);
            }

            var solicitacaoRequest = HttpClientTask.CreateRequest(_sistema, "ProntuarioSolicitacao",
                "RecuperarSolicitacoesDoUsuario", HttpMethod.GET, parametro.ToString());

            // A failed request is reported to the user here.
            if (solicitacaoRequest.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error, solicitacaoRequest.ErrorMessage);
            }

            return JSONUtil.Deserialize<List<ProntuarioSolicitacaoDTO>>(solicitacaoRequest.Result);
        }
    }
}
