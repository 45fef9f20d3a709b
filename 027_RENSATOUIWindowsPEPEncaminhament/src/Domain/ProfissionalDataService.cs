/*
 * Fetches from the application server the professional linked to the logged-in user. The outcome
 * comes back wrapped in a Result, so callers branch on success or failure.
 */
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Base.Entities;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Domain.Common
{
    /// <summary>
    /// Dados de profissionais no servidor de aplicação.
    /// </summary>
    public static class ProfissionalDataService
    {
        /// <summary>
        /// O profissional do usuário logado (Profissional/ObterPorUsuario/&lt;IdUsuario&gt;).
        /// </summary>
        public static Result<Profissional> ObterProfissionalLogado(Sistema sistema)
        {
            // The user's id, turned to text, is the only argument of the GET.
            HttpClientRequest request = HttpClientTask.CreateRequest(sistema, "Profissional", "ObterPorUsuario", HttpMethod.GET, sistema.Usuario.IdUsuario.ToString());
            // On failure the request's own message is appended to the fixed prefix, so the caller
            // sees both.
            if (request.HasError)
                return Result.Fail<Profissional>("Não foi possível obter o profissional do usuário logado. " + request.ErrorMessage);
            return Result.OK(request.ResultAs<Profissional>());
        }
    }
}
