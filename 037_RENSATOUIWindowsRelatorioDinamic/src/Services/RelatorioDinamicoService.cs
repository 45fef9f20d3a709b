/*
 * Wraps the server's HTTP endpoints for dynamic reports: generating, listing, loading and saving
 * reports, plus data sources, filter types, users and entity types. GerarRelatorio and the
 * function returned by AbrirLink build their own URL from the system's server address and send a
 * basic Authorization header made from the system's identity fields. The other methods go through
 * HttpClientTask with a controller and action name. Most methods turn a failed HTTP result into an
 * exception carrying its error message, while RecuperarTipoSistema returns a failed Result
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Relatorio.Integracao;
using RENSATO.UI.Windows.Relatorio.Dinamico.UITypes;
using Newtonsoft.Json.Linq;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using System.Threading.Tasks;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.UI.Windows.Relatorio.Dinamico.Resources;
using RENSATO.Core.JSON;
using RENSATO.HttpRequest;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Services
{
    public static class RelatorioDinamicoService
    {
        private static string ObterUrlServidor(string urlServidor)
        {
            if (!urlServidor.EndsWith("/"))
                return urlServidor + "/";
            return urlServidor;
        }

        private static string ObterAuthHeader(Sistema sistema)
        {
            const int IDPERFIL = 35000;
            // Seven pipe-separated fields, with the client name in both the second and fourth
            // place and the constant IDPERFIL last.
            var header = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}"
                    , sistema.Sistema.Sistema
                    , sistema.Cliente.Nome
                    , sistema.Empresa.IdEmpresa
                    , sistema.Cliente.Nome
                    , sistema.Usuario.IdUsuario
                    , sistema.Usuario.Login
                    , IDPERFIL);

            // The header text is encoded as UTF-8, then Base64, and prefixed with " basic ",
            // including the leading space.
            return " basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(header.ToCharArray()));
        }

        public async static Task<RelatorioDTO> GerarRelatorio(Sistema sistema, RelatorioFiltrosDTO relatorioFiltroDTO)
        {
            string href = "gemed/api/RelatorioDinamico/GerarRelatorio";

            Dictionary<string, object> headers = new Dictionary<string, object>
            {
                { "Authorization", ObterAuthHeader(sistema) }
            };
            var url = "";

            if (IsAbsoluteUrl(href))
            {
                url = href;
            }
            else
            {
                if (href.StartsWith("/"))
                {
                    href = href.Substring(1, href.Length - 1);
                }

                url = ObterUrlServidor(sistema.URLServidor) + href;
            }

            var request = IPHttpRequest.Create(url);
            // Posts the filters serialized as JSON and deserializes the response body as a
            // RelatorioDTO.
            return await HttpHelper.GetContent<RelatorioDTO>(request
                .ConfigurarContentType("application/json")
                .AddHeaders(headers)
                .PostAsync(JSONUtil.Serialize(relatorioFiltroDTO), null));
        }
        public static List<UIDataSource> RecuperarListaDataSources(Sistema sistema)
        {
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "RecuperarListaDataSources");
            // Failures surface as a plain Exception with the server's message, so callers must
            // catch it.
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            return httpResult.ResultAs<List<UIDataSource>>();
        }

        public static IPLinkCollection RecuperarRelatorios(Sistema sistema, string tipoRelatorio)
        {
            HttpParameter parametros = new HttpParameter();
            parametros.Add("tipoRelatorio", tipoRelatorio);
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "RecuperarLista", HttpMethod.GET, parametros.ToString());
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            return httpResult.ResultAs<IPLinkCollection>();
        }

        private static bool IsAbsoluteUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var _uri);
        }

        /// <summary>
        /// Nothing is sent until the returned function is invoked, and each invocation sends a new
        /// GET. The result pairs the possibly rewritten href with the deserialized content.
        /// </summary>
        public static Func<Task<Tuple<string, TResult>>> AbrirLink<TResult>(Sistema sistema, string href)
        {
            return async () => {
                Dictionary<string, object> headers = new Dictionary<string, object>
                {
                    { "Authorization", ObterAuthHeader(sistema) }
                };
                var url = "";

                if (IsAbsoluteUrl(href))
                {
                    url = href;
                }
                else
                {
                    if (href.StartsWith("/"))
                    {
                        href = href.Substring(1, href.Length - 1);
                    }

                    // Takes the first path segment. The href must still contain a slash at this
                    // point; with none, IndexOf gives -1 and Substring throws.
                    var inicioHref = href.Substring(0, href.IndexOf('/'));

                    if (sistema.URLServidor.Contains(inicioHref))                    
                        href = href.Replace(inicioHref + "/", "");

                    url = ObterUrlServidor(sistema.URLServidor) + href;
                }

                var request = IPHttpRequest.Create(url);
                var result = await HttpHelper.GetContent<TResult>(request
                    .ConfigurarContentType("application/json")
                    .AddHeaders(headers)
                    .GetAsync(null));

                // The returned href is the rewritten one, not the value passed in.
                return new Tuple<string, TResult>(href, result);
            };
        }

        public static RelatorioDTO RecuperarRelatorio(Sistema sistema, int id)
        {
            var parameters = new HttpParameter();
            parameters.Add("id", id.ToString());
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "Recuperar", HttpMethod.GET, parameters.ToString());
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            return httpResult.ResultAs<RelatorioDTO>();
        }

        public static List<object> RecuperarPreviewListaParaFiltroTipoLista(Sistema sistema, TipoFiltroModelo modelo)
        {
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "RecuperarPreviewListaParaFiltroTipoLista", HttpMethod.POST, JSONUtil.Serialize(modelo));
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            var resultJArray = httpResult.ResultAs<List<JObject>>();
            // Each JObject becomes an ExpandoObject holding only the key and display fields. Names
            // are matched case-insensitively and stored with the model's spelling: with CampoChave
            // "Id", a JSON property "id" is stored as "Id". Every other property is dropped. If
            // the key and display names are equal ignoring case, the display name wins. Two JSON
            // properties that match the same field, differing only by case, make Add throw on the
            // duplicate key.
            return resultJArray.Select(x => x.Properties().Aggregate(new ExpandoObject(), (item, p) =>
            {
                string nameFinal = null;
                if (p.Name.ToLower() == modelo.CampoChave.ToLower()) nameFinal = modelo.CampoChave;
                if (p.Name.ToLower() == modelo.CampoDisplay.ToLower()) nameFinal = modelo.CampoDisplay;
                if (nameFinal != null)
                    ((IDictionary<string, object>)item).Add(nameFinal, x.GetValue(p.Name).ToObject<object>());
                return item;
            })).ToList().Cast<object>().ToList();
        }

        public static Result<int> GravarRelatorio(Sistema sistema, RelatorioDTO relatorio)
        {
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "GravarRelatorio", HttpMethod.POST, JSONUtil.Serialize(relatorio));
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            // Wraps the id returned by the server in a successful Result; failures throw rather
            // than return Fail.
            return Result.OK(httpResult.ResultAs<int>());
        }

        public static void GravarTipoFiltroModelo(Sistema sistema, TipoFiltroRelatorioDinamico filtro) {
            // Returns nothing; the only signal of failure is the exception.
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "EditarTipoFiltroLista", HttpMethod.POST, JSONUtil.Serialize(filtro));
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
        }

        public static IPLinkCollection RecuperarTiposFiltros(Sistema sistema)
        {
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "RecuperarTiposFiltros");
            return httpResult.ResultAs<IPLinkCollection>();
        }
        public static List<RelatorioDinamicoAcesso> RecuperarUsuarios(Sistema sistema)
        {
            var httpResult = HttpClientTask.CreateRequest(sistema, "RelatorioDinamico", "RecuperarUsuariosParaRelatorios");
            if (httpResult.HasError)
                throw new Exception(httpResult.ErrorMessage);
            return httpResult.ResultAs<List<RelatorioDinamicoAcesso>>();
        }

        public static Result<List<TipoEntidade>> RecuperarTipoSistema(Sistema sistema)
        {
            var parameters = new HttpParameter();
            // Asks for the entity types of a fixed namespace name.
            parameters.Add("nomeNamespace", "IP.Entities.Gemed");
            var httpResult = HttpClientTask.CreateRequest(sistema, "Sistema", "RecuperarTiposGemed", HttpMethod.GET, parameters.ToString());
            if (httpResult.HasError)
                return Result.Fail<List<TipoEntidade>>(Strings.ErroListarEntidades + " " + httpResult.ErrorMessage);
            return Result.OK(httpResult.ResultAs<List<TipoEntidade>>());
        }
    }
}
