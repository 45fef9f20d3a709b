/*
 * Runs HttpClientTask against an HttpListener on a free loopback port and checks both sides of
 * each call. On the server side it checks the method, path and query, body, content type and the
 * sessao, Authorization and Accept-Language headers. On the client side it checks how the reply
 * becomes the result or HasError, ErrorCode and ErrorMessage. Each test sets _status and _resposta
 * before it calls. The background loop answers with them and stores the request in _recebido for
 * the assertions. xUnit builds a new instance per test, so each test gets its own listener and
 * port, closed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using RENSATO.Core.Http;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.Core.Tests
{
    /// <summary>
    /// The client against a small HttpListener on 127.0.0.1: what goes on the wire and how the
    /// reply is mapped.
    /// </summary>
    public class HttpClientTaskTests : IDisposable
    {
        /// <summary>
        /// Holds what the loop read from the last request; the test compares these fields with what
        /// the client should have sent.
        /// </summary>
        private class Recebido
        {
            public string Metodo, Url, Corpo, TipoConteudo, Sessao, Autorizacao, Idioma;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Status and body sent back for every request; the loop reads them only when a request
        /// arrives, so a test sets them before it calls the client.
        /// </summary>
        private int _status = 200;
        private string _resposta = "";
        /// <summary>
        /// Assigned on the listener thread before the reply is written, so by the time the client
        /// has its response this holds that response's request.
        /// </summary>
        private Recebido _recebido;

        public HttpClientTaskTests()
        {
            // HttpListener rejects a prefix that does not end in a slash, hence the trailing one.
            _url = "http://127.0.0.1:" + PortaLivre() + "/";
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // GetContent blocks until a request arrives, so the loop runs on a pool thread and the
            // constructor returns at once.
            Task.Run(() => Atender());
        }

        /// <summary>
        /// Binding port 0 lets the OS choose an unused port; stopping at once frees it. The free
        /// port is then taken by HttpListener, or it is left with nothing listening for the
        /// unreachable-server test.
        /// </summary>
        private static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Dispose closes the listener, which makes GetContext throw; the catch turns that
                // into the end of the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                var req = ctx.Request;
                _recebido = new Recebido
                {
                    Metodo = req.HttpMethod,
                    Url = req.RawUrl,
                    Corpo = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd(),
                    TipoConteudo = req.ContentType,
                    Sessao = req.Headers["sessao"],
                    Autorizacao = req.Headers["Authorization"],
                    Idioma = req.Headers["Accept-Language"],
                };
                var bytes = Encoding.UTF8.GetBytes(_resposta);
                ctx.Response.StatusCode = _status;
                // The length is set before the body is written; an empty _resposta sends a
                // zero-length body.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Builds the Sistema the client reads. The server base URL goes in parameter group
        /// Sistema, key UrlServidor. The other fields are fixed so one instance gives the same
        /// SessaoInfoGerar string to the client and to the assertion.
        /// </summary>
        private Sistema CriarSistema(string url)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = 3;
            sis.Usuario.IdUsuario = 7;
            sis.Usuario.Login = "admin";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", url);
            return sis;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        [Fact]
        public void Get_ComParametros_MontaQueryEHeaders_EDesserializaResposta()
        {
            _resposta = "[{\"IdClinica\":1,\"Nome\":\"Centro\"}]";
            var sis = CriarSistema(_url);

            // HttpParameter.ToString supplies the leading ? and the encoded pairs, which the
            // client appends after controller and action.
            var request = HttpClientTask.CreateRequest(sis, "Clinica", "RecuperarLista", HttpMethod.Get,
                new HttpParameter { { "status", "A" }, { "idEmpresa", 3 } }.ToString());

            Assert.False(request.HasError, request.ErrorMessage);
            Assert.Equal("GET", _recebido.Metodo);
            // Controller and action sit directly under the base URL, with no api prefix, unlike
            // the Seguranca and GenericRequest paths below.
            Assert.Equal("/Clinica/RecuperarLista?status=A&idEmpresa=3", _recebido.Url);
            string sessao = sis.SessaoInfoGerar();
            Assert.Equal(sessao, _recebido.Sessao);
            // Authorization carries the same session string as the sessao header, UTF-8 encoded,
            // Base64'd and sent under the Basic scheme.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(sessao)), _recebido.Autorizacao);
            Assert.Equal("pt-br", _recebido.Idioma);
            // ResultAs deserializes the JSON body; each object becomes a dictionary, so Nome is
            // looked up by key.
            var lista = request.ResultAs<List<Dictionary<string, object>>>();
            Assert.Equal("Centro", lista[0]["Nome"]);
        }

        [Fact]
        public void Seguranca_ParametroSemInterrogacao_VaiComoSegmentoEscapado()
        {
            _resposta = "true";
            string json = "{\"Usuario\":\"ana\",\"Senha\":\"a b/c\"}";

            // The base URL here ends in two slashes, yet the expected path has one. The JSON
            // argument has no leading ?, so it is escaped whole into a single path segment; the
            // space becomes %20 and the slash %2F, so "a b/c" cannot split the path.
            var request = HttpClientTask.CreateRequestSeguranca(CriarSistema(_url + "/"), "Usuario", "AtualizarSenhaHashIPv3", HttpMethod.GET, json);

            Assert.False(request.HasError, request.ErrorMessage);
            Assert.Equal("/api/seguranca/Usuario/AtualizarSenhaHashIPv3/" + Uri.EscapeDataString(json), _recebido.Url);
        }

        [Fact]
        public void GenericRequest_UsaPrefixoDaApi()
        {
            _resposta = "[]";
            var parametro = new HttpParameter().Add("tipo", "1").Add("idRegiao", "2");

            // APIEnum.Faturamento puts /api/faturamento before controller and action; the query
            // keeps the order of the fluent Add calls.
            var request = HttpClientTask.GenericRequest(CriarSistema(_url), APIEnum.Faturamento, "TabelaVersao", "ObterPorTipoERegiao", HttpMethod.Get, parametro.ToString());

            Assert.False(request.HasError, request.ErrorMessage);
            Assert.Equal("/api/faturamento/TabelaVersao/ObterPorTipoERegiao?tipo=1&idRegiao=2", _recebido.Url);
        }

        [Fact]
        public async Task Post_EnviaCorpoJson_ErroDoServidorViraHasError()
        {
            // A 400 reply does not throw. The call returns with HasError set, the status in
            // ErrorCode and the raw body in ErrorMessage, and the accented text checks that the
            // body is decoded as UTF-8.
            _status = 400;
            _resposta = "Clínica não encontrada";

            var request = await HttpClientTask.MakeRequestAsync(CriarSistema(_url), "Relatorio", "ObterDados", HttpMethod.POST, "{\"Id\":5}");

            Assert.Equal("POST", _recebido.Metodo);
            Assert.Equal("/Relatorio/ObterDados", _recebido.Url);
            Assert.Equal("{\"Id\":5}", _recebido.Corpo);
            // The body goes out as JSON with an explicit UTF-8 charset, matching how the listener
            // decodes it.
            Assert.Equal("application/json; charset=utf-8", _recebido.TipoConteudo);
            Assert.True(request.HasError);
            Assert.Equal(400, request.ErrorCode);
            Assert.Equal("Clínica não encontrada", request.ErrorMessage);
        }

        [Fact]
        public void ServidorForaDoAr_ViraErro500()
        {
            // The port has just been released, so the connection is refused; the client reports
            // this as code 500 with some message instead of throwing.
            var request = HttpClientTask.CreateRequest(CriarSistema("http://127.0.0.1:" + PortaLivre()), "Clinica", "RecuperarLista");

            Assert.True(request.HasError);
            Assert.Equal(500, request.ErrorCode);
            Assert.False(string.IsNullOrEmpty(request.ErrorMessage));
        }
    }

    /// <summary>
    /// Checks the query string builder on its own, without a server.
    /// </summary>
    public class HttpParameterTests
    {
        [Fact]
        public void ToString_CodificaValores_IgnoraNulos_EVazioSemParametros()
        {
            var parametro = new HttpParameter
            {
                { "nome", "São Paulo & Cia" },
                { "dataFim", null },
                { "direito", "A.dll|B.C" }
            };

            // A null value drops its key entirely. Values are percent-encoded from UTF-8: ã
            // becomes %C3%A3, space %20, & %26 and | %7C, so they cannot break the query. With no
            // pairs the result is an empty string, not a lone ?.
            Assert.Equal("?nome=S%C3%A3o%20Paulo%20%26%20Cia&direito=A.dll%7CB.C", parametro.ToString());
            Assert.Equal("", new HttpParameter().ToString());
        }
    }
}
