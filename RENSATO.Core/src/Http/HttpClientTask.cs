/*
 * Sends each request through one shared HttpClient. Every public entry point ends in
 * ExecutarAsync, and the synchronous ones block on its task. ExecutarAsync builds the message with
 * MontarMensagem, which gets the address from MontarURL and adds the session headers. It then
 * reads the body and turns the status, or any exception, into an HttpClientRequest.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ValreNia.Sistema;

namespace RENSATO.Core.Http
{
    /// <summary>
    /// Requisições REST ao servidor de aplicação do Sistema: &lt;URLServidor&gt;[/api/&lt;api&gt;]/&lt;controller&gt;/&lt;action&gt;.
    /// Em GET e DELETE o parâmetro que começa com "?" (HttpParameter.ToString()) vai como query
    /// string e qualquer outro vai como mais um segmento do caminho; em POST e PUT ele é o corpo
    /// JSON. Todo resultado, inclusive falha de transporte (ErrorCode 500), volta num HttpClientRequest.
    /// </summary>
    public static class HttpClientTask
    {
        /// <summary>
        /// One client for all requests, so the two-minute timeout applies to each call; when it
        /// expires, the exception ends up as ErrorCode 500.
        /// </summary>
        private static readonly HttpClient cHttpClient = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };

        public static HttpClientRequest CreateRequest(Sistema sistema, string controller, string action, HttpMethod method = HttpMethod.GET, string parameters = "")
        {
            // Passing null for the API omits the "/api/<api>" segment, so the URL is
            // <URLServidor>/<controller>/<action>.
            return ExecutarAsync(sistema, null, controller, action, method, parameters).GetAwaiter().GetResult();
        }

        public static HttpClientRequest CreateParametroRequest(Sistema sistema, string controller, string action, HttpMethod method = HttpMethod.GET, string parameters = "")
        {
            return CreateRequest(sistema, controller, action, method, parameters);
        }

        public static HttpClientRequest CreateRequestSeguranca(Sistema sistema, string controller, string action, HttpMethod method = HttpMethod.GET, string parameters = "")
        {
            // Same as GenericRequest with the Seguranca API, for example
            // <URLServidor>/api/seguranca/<controller>/<action>.
            return GenericRequest(sistema, APIEnum.Seguranca, controller, action, method, parameters);
        }

        public static HttpClientRequest GenericRequest(Sistema sistema, APIEnum api, string controller, string action, HttpMethod method = HttpMethod.GET, string parameters = "")
        {
            return ExecutarAsync(sistema, api, controller, action, method, parameters).GetAwaiter().GetResult();
        }

        public static Task<HttpClientRequest> MakeRequestAsync(Sistema sistema, string controller, string action, HttpMethod method = HttpMethod.GET, string parameters = "")
        {
            return ExecutarAsync(sistema, null, controller, action, method, parameters);
        }

        private static string MontarURL(Sistema sistema, APIEnum? api, string controller, string action, HttpMethod method, string parameters)
        {
            // Trailing slashes on the server address are trimmed so the joined path has a single
            // slash.
            var lURL = new StringBuilder(sistema.URLServidor.TrimEnd('/'));
            if (api.HasValue)
                lURL.Append("/api/").Append(api.Value.ToString().ToLowerInvariant());
            lURL.Append('/').Append(controller).Append('/').Append(action);

            if ((method == HttpMethod.GET || method == HttpMethod.DELETE) && !string.IsNullOrEmpty(parameters))
            {
                // Example: "?id=5" is appended as is, giving …/<action>?id=5, while "a b" becomes
                // …/<action>/a%20b.
                if (parameters.StartsWith("?"))
                    lURL.Append(parameters);
                else
                    lURL.Append('/').Append(Uri.EscapeDataString(parameters));
            }
            return lURL.ToString();
        }

        private static HttpRequestMessage MontarMensagem(Sistema sistema, APIEnum? api, string controller, string action, HttpMethod method, string parameters)
        {
            // The local HttpMethod enum is mapped by name to the HTTP verb, so each enum name must
            // be a valid verb.
            var lMensagem = new HttpRequestMessage(new System.Net.Http.HttpMethod(method.ToString()), MontarURL(sistema, api, controller, action, method, parameters));

            // The session string is generated once and sent both in the "sessao" header and,
            // Base64-encoded, as Basic authorization.
            string lSessao = sistema.SessaoInfoGerar();
            lMensagem.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue("pt-br"));
            lMensagem.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            lMensagem.Headers.TryAddWithoutValidation("sessao", lSessao);
            lMensagem.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(lSessao)));

            // Only POST and PUT carry a body; for them, parameters are not added to the URL.
            if (method == HttpMethod.POST || method == HttpMethod.PUT)
                lMensagem.Content = new StringContent(parameters ?? string.Empty, Encoding.UTF8, "application/json");
            return lMensagem;
        }

        private static async Task<HttpClientRequest> ExecutarAsync(Sistema sistema, APIEnum? api, string controller, string action, HttpMethod method, string parameters)
        {
            var lRetorno = new HttpClientRequest();
            try
            {
                using (var lMensagem = MontarMensagem(sistema, api, controller, action, method, parameters))
                using (var lResposta = await cHttpClient.SendAsync(lMensagem).ConfigureAwait(false))
                {
                    // The body is read before the status check so that error responses keep the
                    // server's text.
                    lRetorno.Result = await lResposta.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!lResposta.IsSuccessStatusCode)
                    {
                        lRetorno.HasError = true;
                        lRetorno.ErrorCode = (int)lResposta.StatusCode;
                        // If the server sends no body, the message falls back to the code and
                        // reason, for example "404 Not Found".
                        lRetorno.ErrorMessage = string.IsNullOrEmpty(lRetorno.Result)
                            ? string.Format("{0} {1}", lRetorno.ErrorCode, lResposta.ReasonPhrase)
                            : lRetorno.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a timeout or a failed connection, is reported as 500
                // with the innermost exception's message, although no response arrived.
                lRetorno.HasError = true;
                lRetorno.ErrorCode = 500;
                lRetorno.ErrorMessage = ex.GetBaseException().Message;
            }
            return lRetorno;
        }
    }
}
