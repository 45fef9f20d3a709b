/*
 * Sends GET or POST requests built from a base address and path segments and returns the outcome
 * as an HttpClientRequest. Each public overload builds the URL with MontarURL, gets a new
 * HttpClient from MontarHttpClient, starts the call, and awaits it through ExecutarHttpTask. It
 * then disposes the client and reports the elapsed time to InsightsService. HTTP error statuses
 * and exceptions thrown while awaiting become HasError fields on the result instead of exceptions.
 * Failures in URL building, client setup or telemetry are tracked and rethrown wrapped. Overloads
 * with a data argument serialize it to JSON and POST it; the rest use GET.
 */
using RENSATO.Core.Insights;
using RENSATO.Core.JSON;
using RENSATO.Core.Util;
using static RENSATO.Infra.Estacao.Registro;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace RENSATO.UI.Windows.Core.Request {
    /// <summary>
    /// https://www.asp.net/web-api/overview/advanced/calling-a-web-api-from-a-net-client
    /// </summary>
    [Obsolete("Utilizar o IP.Core.Http")]
    public class APIRequestFactory {
        /// <summary>
        /// GET to base/controller/action. The telemetry Name joins controller and action with a
        /// backslash, and each call gets a fresh Guid as its Id.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string URL, string controller, string action) {
            try {
                string url = MontarURL(URL, controller, action);

                // The record is created before the request so its Url is the final address, and
                // its Duration is filled in only after the response comes back.
                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                // The stopwatch starts after GetAsync has already launched the request, so
                // Duration measures the await inside ExecutarHttpTask rather than client
                // construction.
                var stopwatch = Stopwatch.StartNew();
                // Never throws for a bad status or a network failure; those come back as HasError
                // with an ErrorCode.
                var httpResponse = await ExecutarHttpTask(httpTask);
                // Disposed only after ExecutarHttpTask has read the body into a string, so the
                // returned result no longer depends on the client.
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                // Reached for exceptions outside the awaited request, such as a null URL in
                // MontarURL or bad proxy settings. The exception is tracked before being wrapped,
                // so it is recorded even if the caller swallows the wrapper.
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// Same as the three-argument GET, but with an extra api segment, giving
        /// base/api/controller/action.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string URL, string api, string controller, string action) {
            try {
                string url = MontarURL(URL, api, controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// POST to base/controller/action with data sent as a UTF-8 JSON body.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string URL, string controller, string action, object data) {
            try {
                string url = MontarURL(URL, controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                // Whatever JSONUtil.Serialize returns for data, including for null, becomes the
                // body text unchanged.
                StringContent content = new StringContent(JSONUtil.Serialize(data), Encoding.UTF8, "application/json");
                var httpTask = httpClient.PostAsync(url, content).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// POST variant with the api segment; the body is built the same way as in the
        /// three-segment POST.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string URL, string api, string controller, string action, object data) {
            try {
                string url = MontarURL(URL, api, controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                StringContent content = new StringContent(JSONUtil.Serialize(data), Encoding.UTF8, "application/json");
                var httpTask = httpClient.PostAsync(url, content).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string URL, string api, string controller, string action, int id) {
            try {
                string url = MontarURL(URL, api, controller, action);
                url += string.Format(@"\{0}", id);
                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// Takes its base address from the URL key in appSettings; if that key is absent, MontarURL
        /// throws on the null and the catch below wraps it.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string controller, string action, object data) {
            try {
                string url = MontarURL(controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                StringContent content = new StringContent(JSONUtil.Serialize(data), Encoding.UTF8, "application/json");
                var httpTask = httpClient.PostAsync(url, content).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// GET counterpart of the configured-base POST above.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string controller, string action) {
            try {
                string url = MontarURL(controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, Url = url };
                var httpClient = MontarHttpClient();
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// Session overloads send sessao both as a basic Authorization value and as a raw header
        /// through MontarHttpClient(sessao), and also record it as the telemetry SessionId.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string sessao, string URL, string api, string controller, string action) {
            try {
                string url = MontarURL(URL, api, controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, SessionId = sessao, Url = url };
                var httpClient = MontarHttpClient(sessao);
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string sessao, string URL, string api, string controller, string action, int id) {
            try {
                string url = MontarURL(URL, api, controller, action);
                url += string.Format(@"/{0}", id);
                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, SessionId = sessao, Url = url };
                var httpClient = MontarHttpClient(sessao);
                var httpTask = httpClient.GetAsync(url).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        /// <summary>
        /// Session POST: the JSON body plus the session headers, on the four-segment URL.
        /// </summary>
        [Obsolete("Utilizar o IP.Core.Http")]
        public static async Task<HttpClientRequest> ApiRequest(string sessao, string URL, string api, string controller, string action, object data) {
            try {
                string url = MontarURL(URL, api, controller, action);

                var telemetry = new RequestTrack { Id = Guid.NewGuid().ToString(), Name = controller + "\\" + action, SessionId = sessao, Url = url };
                var httpClient = MontarHttpClient(sessao);
                StringContent content = new StringContent(JSONUtil.Serialize(data), Encoding.UTF8, "application/json");
                var httpTask = httpClient.PostAsync(url, content).ConfigureAwait(false);
                var stopwatch = Stopwatch.StartNew();
                var httpResponse = await ExecutarHttpTask(httpTask);
                httpClient.Dispose();
                stopwatch.Stop();
                telemetry.Duration = stopwatch.Elapsed;
                InsightsService.TrackRequest(telemetry);
                return httpResponse;
            }
            catch (Exception ex) {
                InsightsService.TrackException(ex);
                throw new Exception("Erro ao realizar o ApiRequest.", ex);
            }
        }

        private static string MontarURL(string URL, string controller, string action) {
            URL = URL.EndsWith(@"/") ? URL : URL + @"/";
            return URL + controller + @"/" + action;
        }

        private static string MontarURL(string URL, string api, string controller, string action) {
            URL = URL.EndsWith(@"/") ? URL : URL + @"/";
            return URL + api + @"/" + controller + @"/" + action;
        }

        private static string MontarURL(string controller, string action) {
            return MontarURL(ConfigurationManager.AppSettings["URL"], controller, action);
        }

        /// <summary>
        /// Returns a plain client unless both proxy address and port are configured, in which case
        /// it returns a proxied client.
        /// </summary>
        private static HttpClient MontarHttpClient() {
            var httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.AcceptLanguage.Clear();
            // Sends pt-br with quality 0.5 after clearing any Accept-Language defaults, and asks
            // for JSON responses.
            httpClient.DefaultRequestHeaders.AcceptLanguage.Add(new StringWithQualityHeaderValue("pt-br", 0.5));
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // A blank address or a blank port skips the proxy entirely; no error is raised for a
            // half-filled configuration.
            var proxyAddress = VALRENIA.ObterProxyAddress();
            if (string.IsNullOrWhiteSpace(proxyAddress))
                return httpClient;
            var proxyPort = VALRENIA.ObterProxyPort();
            if (string.IsNullOrWhiteSpace(proxyPort))
                return httpClient;
            // The port string is converted with ToInt before being passed to WebProxy.
            var webProxy = new WebProxy(proxyAddress,
                                        proxyPort.ToInt());
            // The value S, in any letter case, selects the logged-on Windows user's default
            // credentials. Any other value requires an explicit user name and password.
            if (VALRENIA.ObterProxyUsarCredenciaisWindows().Equals("S", StringComparison.InvariantCultureIgnoreCase)) {
                webProxy.UseDefaultCredentials = true;
                webProxy.Credentials = CredentialCache.DefaultCredentials;
            }
            else {
                var userName = VALRENIA.ObterProxyUserName();
                var userPassword = VALRENIA.ObterProxyUserPassword();
                // With Windows credentials not selected, a blank user name or password throws
                // instead of falling back to an unauthenticated proxy.
                if (string.IsNullOrWhiteSpace(userName)
                    || string.IsNullOrWhiteSpace(userPassword))
                    throw new Exception("Configurações de proxy incorretas. Valor para ProxyUsarCredenciaisWindows N ou não informado, mas os valores de UserName e UserPassword não foram encontrados.");
                webProxy.Credentials = new NetworkCredential(userName,
                                                             userPassword);
            }
            // A handler can only be supplied when an HttpClient is constructed. The first client
            // is therefore discarded and a new one is built around the proxy handler, and the
            // headers must be set again on it.
            httpClient.Dispose();
            httpClient = new HttpClient(new HttpClientHandler { Proxy = webProxy });
            httpClient.DefaultRequestHeaders.AcceptLanguage.Clear();
            httpClient.DefaultRequestHeaders.AcceptLanguage.Add(new StringWithQualityHeaderValue("pt-br", 0.5));
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return httpClient;
        }

        private static HttpClient MontarHttpClient(string sessao) {
            HttpClient httpClient = MontarHttpClient();
            // Encodes the UTF-8 bytes of sessao as Base64 under the basic scheme; a null sessao
            // throws here, before any request is sent.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(sessao.ToCharArray())));
            // The session is also sent unencoded in a header named sessao, so the server can read
            // it either way.
            httpClient.DefaultRequestHeaders.Add(@"sessao", sessao);

            return httpClient;
        }

        /// <summary>
        /// Turns an awaited response into an HttpClientRequest without throwing. ErrorCode stays 0
        /// on success, takes the HTTP status on failure, and is 500 for any exception.
        /// </summary>
        private static async Task<HttpClientRequest> ExecutarHttpTask(ConfiguredTaskAwaitable<HttpResponseMessage> httpTask) {
            HttpClientRequest httpResponse = new HttpClientRequest();
            try {
                var response = await httpTask;
                // Reads the body by blocking on Result, so Result holds the server's text even
                // when the status is an error.
                httpResponse.Result = response.Content.ReadAsStringAsync()?.Result;
                if (response.IsSuccessStatusCode) {
                    httpResponse.HasError = false;
                }
                else {
                    httpResponse.HasError = true;
                    // For example, a 404 gives HasError true, ErrorCode 404, and a message
                    // containing NotFound and the response body, which is read a second time.
                    httpResponse.ErrorCode = (int)response.StatusCode;
                    httpResponse.ErrorMessage = string.Format("Houve um erro o requisitar o serviço. Entre em contato com a equipe de suporte. Erro: {0}, ERRO: {1}", response.StatusCode, response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception er) {
                // Covers network failures, timeouts and body-read errors alike; the full exception
                // text goes into ErrorMessage, and 500 is used whatever the real cause.
                httpResponse.HasError = true;
                httpResponse.ErrorCode = 500;
                httpResponse.ErrorMessage = string.Format("Houve um erro o requisitar o serviço. Entre em contato com a equipe de suporte. ERRO: {0}", er);
            }
            return httpResponse;
        }
    }
}
