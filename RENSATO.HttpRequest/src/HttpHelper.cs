using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RENSATO.HttpRequest
{
    /// <summary>
    /// Lê a resposta de IPHttpRequest. Uma resposta fora de 2xx lança HttpRequestException com
    /// o código e o texto devolvidos pelo servidor.
    /// </summary>
    public static class HttpHelper
    {
        public static async Task<string> GetContent(this Task<HttpResponseMessage> response)
        {
            using (var resposta = await response.ConfigureAwait(false))
            {
                var conteudo = resposta.Content == null ? null : await resposta.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!resposta.IsSuccessStatusCode)
                    throw new HttpRequestException(string.Format("Erro {0} ({1}) ao requisitar {2}: {3}",
                        (int)resposta.StatusCode, resposta.StatusCode, resposta.RequestMessage?.RequestUri, conteudo));
                return conteudo;
            }
        }

        public static async Task<T> GetContent<T>(this Task<HttpResponseMessage> response)
        {
            return JsonConvert.DeserializeObject<T>(await GetContent(response).ConfigureAwait(false));
        }
    }
}
