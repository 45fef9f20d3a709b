/*
 * Answers REST calls from tests on a free loopback port. The constructor starts a background loop
 * that takes one request at a time, logs it, and writes a reply built from the three settable
 * members (Configuracao, NFeArmazenada, Recusadas). Tests set those members before the code under
 * test calls the server, then read Chamadas afterwards. Dispose closes the listener, and the loop
 * ends on the exception this causes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace RENSATO.UI.WindowsServices.Conector.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 for NfeConector's REST calls: the clinic's NF-e configuration
    /// (Configuracao), one stored NF-e (id 1, NFeArmazenada), and every call kept in Chamadas as
    /// "Controller/Acao" with its body; any other read is a 404, any POST a 200 unless its action is in
    /// Recusadas (then a 404).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }
        public string Configuracao { get; set; }
        public string NFeArmazenada { get; set; }
        public List<KeyValuePair<string, string>> Chamadas { get; } = new List<KeyValuePair<string, string>>();
        public HashSet<string> Recusadas { get; } = new HashSet<string>();

        public ServidorTeste()
        {
            // Binding to port 0 lets the operating system pick a free port. The TcpListener is
            // stopped right away so that HttpListener can claim that port through the prefix.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Atender runs on a pool thread and blocks in GetContext, so requests are served one
            // after another, never in parallel.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Once Dispose closes the listener, GetContext throws, and returning here is how
                // the loop stops.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string[] partes = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                // For a path such as /NotaFiscalConfiguracao/RecuperarPorClinica/16 this gives
                // "NotaFiscalConfiguracao/RecuperarPorClinica", with "16" left in partes[2]. The
                // path needs at least two segments for partes[1] to exist.
                string acao = partes[0] + "/" + partes[1];
                // Locked because the test thread may read Chamadas while this thread adds to it.
                lock (Chamadas)
                    Chamadas.Add(new KeyValuePair<string, string>(acao, corpo));
                // A POST is accepted with "true" unless its action was put in Recusadas. A GET
                // returns a stored string only for clinic 16 or NF-e 1. If Configuracao or
                // NFeArmazenada is still null, that GET also ends as a 404.
                string resposta = ctx.Request.HttpMethod == "POST" ? (Recusadas.Contains(acao) ? null : "true")
                    : acao == "NotaFiscalConfiguracao/RecuperarPorClinica" && partes[2] == "16" ? Configuracao
                    : acao == "NotaFiscalEletronica/RecuperarPorId" && partes[2] == "1" ? NFeArmazenada
                    : null;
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
