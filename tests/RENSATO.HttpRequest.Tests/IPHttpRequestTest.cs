/*
 * Exercises the IPHttpRequest fluent builder end to end. Servir starts a one-shot HttpListener on
 * a free loopback port whose reply body is a JSON echo of the request. Each test reads that echo
 * to see what the builder put on the wire. GetContent returns the body as text and
 * HttpHelper.GetContent<T> deserializes it. A non-success status surfaces as an
 * HttpRequestException inside the AggregateException thrown by .Result. Each test then waits up to
 * five seconds for the server task to finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.HttpRequest.Tests
{
    /// <summary>
    /// IPHttpRequest against a local HttpListener on 127.0.0.1 that echoes what it received.
    /// </summary>
    [TestClass]
    public class IPHttpRequestTest
    {
        /// <summary>
        /// Shape of the echo and also the target type for GetContent&lt;T&gt;, so its property
        /// names must match the serialized JSON.
        /// </summary>
        private class Eco
        {
            public string Metodo { get; set; }
            public string Caminho { get; set; }
            public string ContentType { get; set; }
            public string Authorization { get; set; }
            public string Corpo { get; set; }
        }

        /// <summary>
        /// Answers one request: the status given, and a JSON echo of the method, path, content type,
        /// Authorization header and body.
        /// </summary>
        private static string Servir(int status, out Task servidor)
        {
            // Port 0 lets the OS pick a free port, which is released at once for HttpListener to
            // take.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            var porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var prefixo = string.Format("http://127.0.0.1:{0}/", porta);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefixo);
            listener.Start();
            // The task serves exactly one request and then stops the listener; a second request to
            // the same prefix would find nothing.
            servidor = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                string corpo;
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                var eco = Newtonsoft.Json.JsonConvert.SerializeObject(new Eco
                {
                    Metodo = ctx.Request.HttpMethod,
                    Caminho = ctx.Request.Url.PathAndQuery,
                    ContentType = ctx.Request.ContentType,
                    Authorization = ctx.Request.Headers["Authorization"],
                    Corpo = corpo
                });
                var bytes = Encoding.UTF8.GetBytes(eco);
                ctx.Response.StatusCode = status;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                listener.Stop();
            });
            return prefixo;
        }

        [TestMethod]
        public void GetAsync_AppendPath_GetContentDevolveOTexto()
        {
            var url = Servir(200, out var servidor);

            var resultado = IPHttpRequest.Create(url)
                .AppendPath("/api/breeds/list/all")
                .GetAsync().GetContent().Result;
            servidor.Wait(5000);

            StringAssert.Contains(resultado, "\"Metodo\":\"GET\"");
            // The prefix ends in / and the appended path starts with one, yet the echoed path has
            // a single slash.
            StringAssert.Contains(resultado, "\"Caminho\":\"/api/breeds/list/all\"");
        }

        [TestMethod]
        public void PostAsync_EnviaCorpoEHeaders_GetContentDeserializa()
        {
            var url = Servir(200, out var servidor);

            var eco = HttpHelper.GetContent<Eco>(IPHttpRequest.Create(url + "gemed/api/RelatorioDinamico/GerarRelatorio")
                .ConfigurarContentType("application/json")
                .AddHeaders(new Dictionary<string, object> { { "Authorization", " basic YWJj" } })
                .PostAsync("{\"Id\":7}", null)).Result;
            servidor.Wait(5000);

            Assert.AreEqual("POST", eco.Metodo);
            Assert.AreEqual("/gemed/api/RelatorioDinamico/GerarRelatorio", eco.Caminho);
            StringAssert.StartsWith(eco.ContentType, "application/json");
            Assert.AreEqual("basic YWJj", eco.Authorization);
            Assert.AreEqual("{\"Id\":7}", eco.Corpo);
        }

        [TestMethod]
        public void GetContent_StatusDeErroLancaComOCodigo()
        {
            var url = Servir(404, out var servidor);

            var erro = Assert.ThrowsExactly<AggregateException>(() =>
                IPHttpRequest.Create(url).AppendPath("nada").GetAsync(null).GetContent().Result);
            servidor.Wait(5000);

            Assert.IsInstanceOfType(erro.InnerException, typeof(HttpRequestException));
            // The status number appears in the exception message.
            StringAssert.Contains(erro.InnerException.Message, "404");
        }
    }
}
