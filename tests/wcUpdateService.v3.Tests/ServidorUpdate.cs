/*
 * A minimal SOAP responder for Update.asmx runs on a background loop. Each request body is parsed
 * and the operation is taken from the SOAPAction header. GetLista stores the list it was sent and
 * returns Arquivos; any other operation returns the bytes held under pNome, or an empty array. The
 * result is serialized into a SOAP envelope under the operation's Response and Result elements.
 * Tests fill Arquivos and Conteudos before the code under test calls, then read ListaRecebida.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using wcUpdateService.v3.Update;

namespace wcUpdateService.v3.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering Update.asmx: GetLista gives the rows of the files it holds
    /// (and keeps the client's list it was sent), GetArquivo the bytes of a held file, empty for any other name.
    /// </summary>
    public sealed class ServidorUpdate : IDisposable
    {
        /// <summary>
        /// Used to find arguments in the request and to qualify the response. SOAPAction is this
        /// namespace followed by the operation name.
        /// </summary>
        private const string Ns = "http://tempuri.org/";
        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }
        public dsUpdate.UpdateVersoesDataTable Arquivos { get; } = new dsUpdate.UpdateVersoesDataTable();
        /// <summary>
        /// Lookup ignores case, so the requested file name need not match the stored key's case.
        /// </summary>
        public Dictionary<string, byte[]> Conteudos { get; } = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Null until a GetLista request arrives.
        /// </summary>
        public dsUpdate.UpdateVersoesDataTable ListaRecebida { get; private set; }

        public ServidorUpdate()
        {
            // Port 0 makes the OS choose a free port. It is released again so the HttpListener can
            // take it under the same URL.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Requests are served on a thread-pool thread; the constructor returns once listening
            // starts.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and that ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                var pedido = new XmlDocument();
                pedido.Load(ctx.Request.InputStream);
                var ns = new XmlNamespaceManager(pedido.NameTable);
                ns.AddNamespace("s", Ns);
                // Strips the quotes and the namespace prefix from the header, leaving the bare
                // operation name, for example GetLista.
                string op = ctx.Request.Headers["SOAPAction"].Trim('"').Substring(Ns.Length);
                // Selects child element n of the operation element, both in the service namespace.
                Func<string, XmlNode> arg = n => pedido.SelectSingleNode("//s:" + op + "/s:" + n, ns);
                object resultado;
                if (op == "GetLista")
                {
                    // The client's table is read back from the pListaArquivos element with the
                    // same root name and namespace.
                    ListaRecebida = (dsUpdate.UpdateVersoesDataTable)new XmlSerializer(typeof(dsUpdate.UpdateVersoesDataTable), new XmlRootAttribute("pListaArquivos") { Namespace = Ns })
                        .Deserialize(new XmlNodeReader(arg("pListaArquivos")));
                    resultado = Arquivos;
                }
                else
                {
                    byte[] bytes;
                    // An unknown name yields an empty array rather than a fault.
                    resultado = Conteudos.TryGetValue(arg("pNome").InnerText, out bytes) ? bytes : new byte[0];
                }
                var texto = new StringBuilder();
                using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    escritor.WriteStartElement(op + "Response", Ns);
                    // The result's runtime type picks the serializer: a table for GetLista, bytes
                    // otherwise.
                    new XmlSerializer(resultado.GetType(), new XmlRootAttribute(op + "Result") { Namespace = Ns }).Serialize(escritor, resultado);
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                }
                byte[] resposta = Encoding.UTF8.GetBytes(texto.ToString());
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                // The length is set before the body is written.
                ctx.Response.ContentLength64 = resposta.Length;
                ctx.Response.OutputStream.Write(resposta, 0, resposta.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Closing stops the listener, which makes the pending GetContext throw and ends Atender.
        /// </summary>
        public void Dispose()
        {
            _listener.Close();
        }
    }
}
