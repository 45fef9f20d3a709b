/*
 * Runs a loopback HttpListener whose loop runs on a background task and handles one request at a
 * time. Each body is parsed as a SOAP envelope. The first element inside Body is appended to
 * Pedidos, and the reply is Resposta placed inside a new Envelope and Body. Resposta is read again
 * for every request, so a test can change it between calls. Dispose closes the listener, which
 * makes GetContext throw and ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace lbDaldarenPOAIntegracaoBeneficiarios.Tests
{
    /// <summary>
    /// Test helper: a small HttpListener on a free port of 127.0.0.1 standing for the insurer's
    /// beneficiary service. It keeps each request's SOAP Body element and answers with the
    /// envelope holding the test's reply element (document/literal bare).
    /// </summary>
    public sealed class ServicoTeste : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();

        public List<XElement> Pedidos { get; } = new List<XElement>();
        public string Resposta { get; set; }
        public string Url { get; }

        public ServicoTeste()
        {
            // Port 0 lets the system choose a free port. The TcpListener is stopped at once so
            // that the HttpListener can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/CadastroBeneficiarioService.asmx";
            l.Stop();
            _listener.Prefixes.Add(Url.Substring(0, Url.LastIndexOf('/') + 1));
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Once the listener is closed, GetContext throws, and returning ends the task.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // The lock guards the list shared with the test thread. Only the Body's first
                // child is kept, which is the operation's input element.
                lock (Pedidos) Pedidos.Add(XElement.Parse(corpo).Element(Soap + "Body").Elements().First());
                // Resposta must hold a single well-formed element, because it is parsed again on
                // every request.
                var envelope = new XElement(Soap + "Envelope", new XElement(Soap + "Body", XElement.Parse(Resposta)));
                byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString());
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                // The length is set before writing, so the body goes out in one piece with a known
                // size.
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
