/*
 * Generic fake server for the dictionary tests: the test registers handlers by name, and a
 * listener loop on a background task sends each request to one of them. SOAP calls go by operation
 * name to Operacoes, whose handler writes its result inside an envelope that is already open.
 * Other requests go by URL path to Rest and get the returned text back as JSON. The static helpers
 * read arguments and write results in the namespace the envelope uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace wcFenmetroDicionario.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1. A request with a SOAPAction gets the SOAP envelope the
    /// proxies expect, written by the operation's handler; any other request (the REST security
    /// API) gets the JSON text its path's handler returns for the body sent.
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        public const string Ns = "http://services.example/";

        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Keyed by operation name; the handler gets the parsed request and a writer already placed
        /// inside the element named after the operation plus Response.
        /// </summary>
        public Dictionary<string, Action<XmlDocument, XmlWriter>> Operacoes { get; } = new Dictionary<string, Action<XmlDocument, XmlWriter>>();

        /// <summary>
        /// Keyed by URL path, ignoring case; each handler turns the request body into the response
        /// body.
        /// </summary>
        public Dictionary<string, Func<string, string>> Rest { get; } = new Dictionary<string, Func<string, string>>(StringComparer.OrdinalIgnoreCase);

        public string Url { get; private set; }

        public ServidorTeste()
        {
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
                try { ctx = _listener.GetContext(); } catch { return; }
                string acao = ctx.Request.Headers["SOAPAction"];
                string resposta;
                // A request without a SOAPAction header is treated as a REST call and read as
                // UTF-8 text.
                if (acao == null)
                {
                    string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    resposta = Rest[ctx.Request.Url.AbsolutePath](corpo);
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                }
                else
                {
                    var pedido = new XmlDocument();
                    pedido.Load(ctx.Request.InputStream);
                    // The quotes and the namespace prefix are stripped from the header, leaving
                    // the bare operation name used as the key.
                    string operacao = acao.Trim('"').Substring(Ns.Length);
                    var texto = new StringBuilder();
                    using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    {
                        escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                        escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                        escritor.WriteStartElement(operacao + "Response", Ns);
                        // Whatever the handler writes goes inside the response element; a handler
                        // that writes nothing leaves that element empty.
                        Operacoes[operacao](pedido, escritor);
                        escritor.WriteEndElement();
                        escritor.WriteEndElement();
                        escritor.WriteEndElement();
                    }
                    resposta = texto.ToString();
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>The text of the request's element with that name.</summary>
        public static string Argumento(XmlDocument pPedido, string pNome)
        {
            // Matches the first element with that local name in Ns at any depth of the request.
            return pPedido.GetElementsByTagName(pNome, Ns)[0].InnerText;
        }

        /// <summary>An argument sent as a serialized object (a typed DataTable).</summary>
        public static T Argumento<T>(XmlDocument pPedido, string pNome)
        {
            var elemento = pPedido.GetElementsByTagName(pNome, Ns)[0];
            // The element itself is deserialized as the root, so the root name given to
            // XmlSerializer must be the argument's name.
            return (T)new XmlSerializer(typeof(T), new XmlRootAttribute(pNome) { Namespace = Ns }).Deserialize(new XmlNodeReader(elemento));
        }

        /// <summary>Writes the operation's result element.</summary>
        public static void Resultado<T>(XmlWriter pEscritor, string pOperacao, T pValor)
        {
            // Writes the result element named after the operation plus Result in Ns, the name the
            // client proxy reads.
            new XmlSerializer(typeof(T), new XmlRootAttribute(pOperacao + "Result") { Namespace = Ns }).Serialize(pEscritor, pValor);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
