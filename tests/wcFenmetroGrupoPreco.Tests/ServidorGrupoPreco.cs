/*
 * Serves SOAP requests for tests on a loopback port. The constructor picks a free port, starts
 * HttpListener and runs Atender on a background task. Atender takes one request at a time, parses
 * its body, calls the handler named by the SOAPAction and writes either the handler's result or a
 * fault. Tests fill Operacoes, and handlers read request parameters through the static Argumento
 * helpers. Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace wcFenmetroGrupoPreco.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 for the price-group services: each SOAP operation (the
    /// SOAPAction's last part) is answered by its handler's result, serialized in the action's namespace;
    /// a handler that throws is answered with a SOAP fault carrying its message, as the server refuses.
    /// </summary>
    public sealed class ServidorGrupoPreco : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Keyed by operation name; the listener thread calls each handler while holding a lock on
        /// this dictionary.
        /// </summary>
        public Dictionary<string, Func<XmlDocument, object>> Operacoes { get; } = new Dictionary<string, Func<XmlDocument, object>>();

        public string Url { get; private set; }

        public ServidorGrupoPreco()
        {
            // Port 0 makes the OS pick a free port. The TcpListener is stopped at once so
            // HttpListener can bind that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Requests are served on a thread-pool thread while the form under test calls from the
            // UI thread.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and returning ends the task.
                try { ctx = _listener.GetContext(); } catch { return; }
                string acao = ctx.Request.Headers["SOAPAction"].Trim('"');
                // For an action a/b/GetPlanos, ns is a/b/, up to and including the last slash, and
                // operacao is GetPlanos.
                string ns = acao.Substring(0, acao.LastIndexOf('/') + 1);
                string operacao = acao.Substring(ns.Length);
                var pedido = new XmlDocument();
                pedido.Load(ctx.Request.InputStream);
                object resultado = null;
                string falha = null;
                // An operation with no handler throws KeyNotFoundException here and is answered as
                // a fault, like any handler exception.
                try { lock (Operacoes) resultado = Operacoes[operacao](pedido); }
                catch (Exception ex) { falha = ex.Message; }
                var texto = new StringBuilder();
                // The writer is disposed before texto is read, so all elements are flushed and
                // closed.
                using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    if (falha != null)
                    {
                        escritor.WriteStartElement("soap", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
                        escritor.WriteElementString("faultcode", "soap:Server");
                        escritor.WriteElementString("faultstring", falha);
                    }
                    else
                    {
                        // The result is wrapped in an element named operacao plus Response and
                        // serialized under a root named operacao plus Result, both in the action's
                        // namespace.
                        escritor.WriteStartElement(operacao + "Response", ns);
                        new XmlSerializer(resultado.GetType(), new XmlRootAttribute(operacao + "Result") { Namespace = ns }).Serialize(escritor, resultado);
                    }
                    // Three closes: Fault or Response, then Body, then Envelope.
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                }
                byte[] bytes = Encoding.UTF8.GetBytes(texto.ToString());
                // A fault is sent with status 500, as SOAP 1.1 uses for server faults.
                ctx.Response.StatusCode = falha == null ? 200 : 500;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>The text of the request's argument with that name.</summary>
        public static string Argumento(XmlDocument pPedido, string pNome)
        {
            // Matches the local name in any namespace and takes the first match. The value comes
            // back as text, so an id arrives as 7, not as a number.
            return pPedido.GetElementsByTagName(pNome, "*")[0].InnerText;
        }

        /// <summary>An argument sent as a serialized object (a DataSet or typed DataTable).</summary>
        public static T Argumento<T>(XmlDocument pPedido, string pNome)
        {
            var elemento = pPedido.GetElementsByTagName(pNome, "*")[0];
            // The root is given the parameter's name and the element's own namespace so
            // XmlSerializer accepts that element as the object's root.
            return (T)new XmlSerializer(typeof(T), new XmlRootAttribute(pNome) { Namespace = elemento.NamespaceURI }).Deserialize(new XmlNodeReader(elemento));
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
