/*
 * Serves HTTP on a loopback port that is found by briefly binding a TcpListener to port 0 and
 * reading back the port the system chose. Requests are handled one at a time on a background task.
 * Each request is recorded in Recebidos, then answered with the status and text the responder
 * returns. Dispose closes the listener, which ends that loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace RENSATO.Tests.Comum
{
    /// <summary>
    /// Test helper: a small HttpListener on a free port of 127.0.0.1 that hands each request
    /// (verb, raw URL, body) to the test's function and sends back the status and text it returns.
    /// The requests received are kept in order in Recebidos.
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        public class Requisicao
        {
            public string Metodo, Url, Corpo;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<Requisicao, Tuple<int, string>> _responder;

        public List<Requisicao> Recebidos { get; } = new List<Requisicao>();
        public string Url { get; }

        public ServidorTeste(Func<Requisicao, Tuple<int, string>> responder)
        {
            _responder = responder;
            // Port 0 makes the system pick a free port; the listener is stopped once the number is
            // known, so HttpListener can claim it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Closing the listener in Dispose makes the blocked GetContext throw, and that
                // exception is the loop's exit.
                try { ctx = _listener.GetContext(); } catch { return; }
                var req = new Requisicao
                {
                    Metodo = ctx.Request.HttpMethod,
                    Url = ctx.Request.RawUrl,
                    Corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()
                };
                // Recorded before the reply is written, so the request is already in Recebidos by
                // the time the client receives its response.
                lock (Recebidos) Recebidos.Add(req);
                var resposta = _responder(req);
                // A null text from the responder is sent as an empty body.
                var bytes = Encoding.UTF8.GetBytes(resposta.Item2 ?? "");
                ctx.Response.StatusCode = resposta.Item1;
                // The length is set before the body is written.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
