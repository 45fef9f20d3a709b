/*
 * Builds one HTTP request step by step on a mutable instance and sends it through a client shared
 * by all instances. The path, content type and headers are stored until GetAsync or PostAsync
 * calls MontarRequisicao, which appends the query string and copies the headers onto a fresh
 * message. Each send builds a new message from the stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RENSATO.HttpRequest
{
    /// <summary>
    /// Requisição HTTP montada em cadeia: IPHttpRequest.Create(url).AppendPath(caminho)
    /// .ConfigurarContentType(tipo).AddHeaders(cabecalhos).GetAsync() / .PostAsync(corpo).
    /// A resposta é lida com HttpHelper.GetContent / GetContent&lt;T&gt;.
    /// </summary>
    public class IPHttpRequest
    {
        /// <summary>
        /// Shared by every instance; per-request settings live only on the HttpRequestMessage.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();

        private string url;
        private string contentType = "application/json";
        /// <summary>
        /// Later AddHeaders calls overwrite an earlier value stored under the same key.
        /// </summary>
        private readonly Dictionary<string, object> headers = new Dictionary<string, object>();

        private IPHttpRequest(string url)
        {
            this.url = url;
        }

        public static IPHttpRequest Create(string url)
        {
            return new IPHttpRequest(url);
        }

        /// <summary>
        /// Junta o caminho ao endereço com uma só barra entre eles.
        /// </summary>
        public IPHttpRequest AppendPath(string path)
        {
            // Example: "base/" plus "/x" gives "base/x".
            url = url.TrimEnd('/') + "/" + path.TrimStart('/');
            return this;
        }

        public IPHttpRequest ConfigurarContentType(string contentType)
        {
            this.contentType = contentType;
            return this;
        }

        public IPHttpRequest AddHeaders(Dictionary<string, object> headers)
        {
            foreach (var header in headers)
                this.headers[header.Key] = header.Value;
            return this;
        }

        /// <param name="parametros">Campos da query string (opcional).</param>
        public Task<HttpResponseMessage> GetAsync(Dictionary<string, object> parametros = null)
        {
            return httpClient.SendAsync(MontarRequisicao(System.Net.Http.HttpMethod.Get, parametros));
        }

        /// <param name="body">Corpo enviado com o content type configurado, em UTF-8.</param>
        /// <param name="parametros">Campos da query string (opcional).</param>
        public Task<HttpResponseMessage> PostAsync(string body, Dictionary<string, object> parametros = null)
        {
            var requisicao = MontarRequisicao(System.Net.Http.HttpMethod.Post, parametros);
            // A null body is sent as empty content, using the configured content type in UTF-8.
            requisicao.Content = new StringContent(body ?? string.Empty, Encoding.UTF8, contentType);
            return httpClient.SendAsync(requisicao);
        }

        private HttpRequestMessage MontarRequisicao(System.Net.Http.HttpMethod metodo, Dictionary<string, object> parametros)
        {
            var endereco = url;
            // Uses "&" if the address already has a query. A null value turns into an empty
            // string, giving "key=".
            if (parametros != null && parametros.Count > 0)
                endereco += (endereco.Contains("?") ? "&" : "?") + string.Join("&", parametros.Select(p =>
                    Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value))));

            var requisicao = new HttpRequestMessage(metodo, endereco);
            // The configured content type is also sent as Accept, including on GET, which has no
            // body.
            requisicao.Headers.TryAddWithoutValidation("Accept", contentType);
            foreach (var header in headers)
                requisicao.Headers.TryAddWithoutValidation(header.Key, Convert.ToString(header.Value).Trim());
            return requisicao;
        }
    }
}
