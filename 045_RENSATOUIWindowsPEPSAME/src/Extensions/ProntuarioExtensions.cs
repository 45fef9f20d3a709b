using System;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.UI.Windows.PEP.SAME.Extensions
{
    /// <summary>
    /// O volume de uma solicitação como é gravado, e a resposta de uma requisição ao servidor
    /// entregue a uma das duas ações (falha ou sucesso).
    /// </summary>
    public static class ProntuarioExtensions
    {
        public static ProntuarioSolicitacaoVolume ToProntuarioSolicitacaoVolume(this ProntuarioVolumeSolicitacaoDTO dto)
        {
            return new ProntuarioSolicitacaoVolume
            {
                Id = dto.Id,
                IdProntuarioSolicitacao = dto.IdProntuarioSolicitacao,
                IdProntuarioVolume = dto.ProntuarioVolume?.IdProntuarioVolume ?? 0,
                Situacao = dto.Situacao
            };
        }
    
        public static void MatchAPIResult<T>(this HttpClientRequest request, Action<Result<T>> falha, Action<T> sucesso)
        {
            if (request.HasError)
            {
                falha(Result.Fail<T>(request.ErrorMessage));
                return;
            }

            sucesso(string.IsNullOrEmpty(request.Result) ? default(T) : request.ResultAs<T>());
        }
    }
}
