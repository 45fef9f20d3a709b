/*
 * Each test starts an HttpListener on a free loopback port that answers one request with a given
 * status and body. Before answering, it copies the request's method, path, selected headers and
 * body into a Recebido. Servir returns the base URL without a trailing slash, and ApiRequest adds
 * the path segments to it. Tests wait up to 5 seconds for the server task before reading Recebido,
 * because its fields are filled on that task.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using RENSATO.UI.Windows.Core.Request;
using Xunit;

namespace RENSATO.UI.Windows.Core.Request.Tests
{
    /// <summary>
    /// APIRequestFactory.ApiRequest against a local HttpListener on 127.0.0.1 that records the
    /// request it gets and answers with the status given.
    /// </summary>
    public class APIRequestFactoryTests
    {
        private class Recebido
        {
            public string Metodo;
            public string Caminho;
            public string ContentType;
            public string Authorization;
            public string Sessao;
            public string AcceptLanguage;
            public string Corpo;
        }

        private static string Servir(int status, string resposta, Recebido recebido, out Task servidor)
        {
            // Port 0 yields a free port, which is released so the HttpListener can bind it.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            var porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var prefixo = string.Format("http://127.0.0.1:{0}/", porta);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefixo);
            listener.Start();
            servidor = Task.Run(() =>
            {
                // Handles exactly one request; the listener then stops, so a second call would not
                // be answered.
                var ctx = listener.GetContext();
                recebido.Metodo = ctx.Request.HttpMethod;
                recebido.Caminho = ctx.Request.Url.AbsolutePath;
                recebido.ContentType = ctx.Request.ContentType;
                recebido.Authorization = ctx.Request.Headers["Authorization"];
                recebido.Sessao = ctx.Request.Headers["sessao"];
                recebido.AcceptLanguage = ctx.Request.Headers["Accept-Language"];
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    recebido.Corpo = leitor.ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.StatusCode = status;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                listener.Stop();
            });
            // Returned without the slash, so ApiRequest's joined path starts at the base URL, e.g.
            // ".../gemed/Paciente/Salvar".
            return prefixo.TrimEnd('/');
        }

        [Fact]
        public async Task ApiRequest_ComSessao_PostaJsonComHeadersELeOResultado()
        {
            var recebido = new Recebido();
            var url = Servir(200, "{\"Id\":7,\"Nome\":\"Ana\"}", recebido, out var servidor);

            // With a session argument, the call must POST the object as JSON to
            // /gemed/Paciente/Salvar and send the session in the "sessao" header.
            var resposta = await APIRequestFactory.ApiRequest("abc", url, "gemed", "Paciente", "Salvar", new { Nome = "Ana" });
            // Waits for the server task so the fields it writes on its own thread are set; the
            // 5-second delay keeps a stalled server from blocking the test.
            await Task.WhenAny(servidor, Task.Delay(5000));

            Assert.False(resposta.HasError, resposta.ErrorMessage);
            Assert.Equal("POST", recebido.Metodo);
            Assert.Equal("/gemed/Paciente/Salvar", recebido.Caminho);
            Assert.StartsWith("application/json", recebido.ContentType);
            Assert.Equal("{\"Nome\":\"Ana\"}", recebido.Corpo);
            Assert.Equal("basic YWJj", recebido.Authorization);
            Assert.Equal("abc", recebido.Sessao);
            Assert.StartsWith("pt-br", recebido.AcceptLanguage);
            // ResultAs must map the JSON body onto the local Paciente class.
            Assert.Equal(7, resposta.ResultAs<Paciente>().Id);
        }

        [Fact]
        public async Task ApiRequest_ComId_StatusDeErroDaHasErrorComOCodigo()
        {
            var recebido = new Recebido();
            var url = Servir(404, "Paciente 7 não encontrado", recebido, out var servidor);

            // The overload with an id must send a GET with the id appended as the last path
            // segment.
            var resposta = await APIRequestFactory.ApiRequest(url, "gemed", "Paciente", "Obter", 7);
            await Task.WhenAny(servidor, Task.Delay(5000));

            Assert.Equal("GET", recebido.Metodo);
            Assert.Equal("/gemed/Paciente/Obter/7", recebido.Caminho);
            // A 404 is expected to surface as HasError with ErrorCode 404 and the response body in
            // ErrorMessage, not as an exception.
            Assert.True(resposta.HasError);
            Assert.Equal(404, resposta.ErrorCode);
            Assert.Contains("Paciente 7 não encontrado", resposta.ErrorMessage);
        }

        private class Paciente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
