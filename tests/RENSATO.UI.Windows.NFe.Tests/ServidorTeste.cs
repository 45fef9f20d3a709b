/*
 * Serves canned JSON to the code under test over HTTP on a loopback port chosen at construction.
 * Tests fill Respostas before the calls and read Chamadas afterwards, while Atender runs on a pool
 * thread from the constructor until Dispose closes the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace RENSATO.UI.Windows.NFe.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 for the NF-e screens' REST calls: each "Controller/Acao[/id]" answers the JSON
    /// set in Respostas (else 404), and every call is kept in Chamadas as "Controller/Acao" with its body.
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }
        public Dictionary<string, string> Respostas { get; } = new Dictionary<string, string>();
        public List<KeyValuePair<string, string>> Chamadas { get; } = new List<KeyValuePair<string, string>>();

        public ServidorTeste()
        {
            // Port 0 makes the OS pick a free port, and the TcpListener is stopped right after so
            // that HttpListener can claim that same port.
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
                // GetContext throws once Dispose closes the listener, and returning here ends the
                // worker.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string caminho = ctx.Request.Url.AbsolutePath.Trim('/');
                string[] partes = caminho.Split('/');
                // Locked because the worker adds entries while the test thread may be reading.
                // Only the first two path segments are kept, so a path must have at least two, and
                // "Controller/Acao/7" is logged as "Controller/Acao".
                lock (Chamadas)
                    Chamadas.Add(new KeyValuePair<string, string>(partes[0] + "/" + partes[1], corpo));
                string resposta;
                // An exact path match wins. Otherwise the answer set for "Controller/Acao" serves
                // every id under it.
                if (!Respostas.TryGetValue(caminho, out resposta))
                    Respostas.TryGetValue(partes[0] + "/" + partes[1], out resposta);
                ctx.Response.StatusCode = resposta == null ? 404 : 200;
                byte[] bytes = Encoding.UTF8.GetBytes(resposta ?? "não encontrado");
                ctx.Response.ContentType = "application/json; charset=utf-8";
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
