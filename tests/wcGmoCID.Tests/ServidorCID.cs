/*
 * Answers SOAP requests from the CID proxy through an HttpListener on a free loopback port, using
 * five fixed CID-10 rows. A background task handles one request at a time. The element directly
 * under the SOAP Body names the operation, and its child elements become a name-to-text argument
 * map. Consulta filters the rows by those arguments, while any other operation lists distinct
 * categories or chapters. The result table is serialized into a SOAP response envelope. The last
 * Consulta's arguments stay readable in UltimaConsulta, and Dispose closes the listener, which
 * ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace wcGmoCID.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering the CID.asmx envelopes the proxy sends (Consulta,
    /// Categorias, Capitulos) from a few CID-10 rows, filtered by the arguments it receives. It keeps
    /// the arguments of the last Consulta for the tests to read.
    /// </summary>
    public sealed class ServidorCID : IDisposable
    {
        /// <summary>
        /// Namespace of the ...Response and ...Result elements written into every envelope.
        /// </summary>
        private const string Ns = "http://services.example/";

        /// <summary>
        /// Each row holds, in order: IdCid, CodCid, Doenca, IdCategoria, Categoria, IdCapitulo,
        /// Capitulo, and an "S" or "N" mark read by the clinic filter. Consulta and Lista index
        /// into these positions.
        /// </summary>
        private static readonly object[][] _cids =
        {
            new object[] { 1, "C50.9", "Neoplasia maligna da mama, não especificada", "C50", "Neoplasia maligna da mama", 2, "Capítulo II - Neoplasias [tumores]", "S" },
            new object[] { 5, "C50.4", "Neoplasia maligna do quadrante superior externo da mama", "C50", "Neoplasia maligna da mama", 2, "Capítulo II - Neoplasias [tumores]", "N" },
            new object[] { 6, "I10", "Hipertensão essencial (primária)", "I10", "Hipertensão essencial (primária)", 9, "Capítulo IX - Doenças do aparelho circulatório", "S" },
            new object[] { 8, "E11.9", "Diabetes mellitus não-insulino-dependente - sem complicações", "E11", "Diabetes mellitus não-insulino-dependente", 4, "Capítulo IV - Doenças endócrinas, nutricionais e metabólicas", "N" },
            new object[] { 10, "J45.9", "Asma não especificada", "J45", "Asma", 10, "Capítulo X - Doenças do aparelho respiratório", "N" },
        };

        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }

        /// <summary>The arguments of the last Consulta, by element name; pIdCID as "1,8".</summary>
        public Dictionary<string, string> UltimaConsulta { get; private set; }

        public ServidorCID()
        {
            // Port 0 lets the operating system pick a free port. The TcpListener is stopped at
            // once so the HttpListener can take that same port under its prefix.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop runs on a pool thread, so the constructor returns with the server already
            // listening.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext blocks until a request arrives. Once Dispose closes the listener it
                // throws, and the loop ends.
                try { ctx = _listener.GetContext(); } catch { return; }
                XElement operacao = XDocument.Load(ctx.Request.InputStream).Descendants()
                    .First(e => e.Parent != null && e.Parent.Name.LocalName == "Body");
                // An argument with child elements, such as an int array, is flattened into its
                // values joined by commas, so ids 1 and 8 become "1,8". A scalar keeps its text,
                // so a boolean arrives as "true" or "false".
                var args = operacao.Elements().ToDictionary(e => e.Name.LocalName,
                    e => e.HasElements ? string.Join(",", e.Elements().Select(i => i.Value)) : e.Value);
                DataTable resultado;
                if (operacao.Name.LocalName == "Consulta")
                {
                    // Only Consulta overwrites this; the list operations leave it as it was.
                    UltimaConsulta = args;
                    resultado = Consulta(args);
                }
                else
                    resultado = Lista(operacao.Name.LocalName);
                // The length is taken from the UTF-8 bytes, not the string, because accented
                // characters take more than one byte each.
                byte[] bytes = Encoding.UTF8.GetBytes(Envelope(operacao.Name.LocalName, resultado));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Every Consulta must carry all six arguments, since each is read by key. The filters
        /// combine, and each row must pass all of them.
        /// </summary>
        private static DataTable Consulta(Dictionary<string, string> a)
        {
            var t = new DataTable("CID");
            t.Columns.Add("IdCid", typeof(int));
            foreach (string c in new[] { "CodCid", "Doenca", "IdCategoria", "Categoria" }) t.Columns.Add(c);
            t.Columns.Add("IdCapitulo", typeof(int));
            t.Columns.Add("Capitulo");
            t.Columns.Add("Escolhido");
            string ids = a["pIdCID"];
            foreach (object[] c in _cids)
            {
                // An empty id list passes every row; otherwise IdCid must be one of the
                // comma-separated ids.
                if (ids.Length > 0 && !ids.Split(',').Contains(c[0].ToString())) continue;
                if (a["pDoenca"].Length > 0 && ((string)c[2]).IndexOf(a["pDoenca"], StringComparison.OrdinalIgnoreCase) < 0) continue;
                // pCodCID is a case-insensitive prefix, and an empty one matches every code. For
                // example, "c50" matches C50.9 and C50.4.
                if (!((string)c[1]).StartsWith(a["pCodCID"], StringComparison.OrdinalIgnoreCase)) continue;
                if (a["pCategoria"].Length > 0 && a["pCategoria"] != (string)c[3]) continue;
                if (a["pCapitulo"].Length > 0 && a["pCapitulo"] != c[5].ToString()) continue;
                // "true" keeps only rows marked "S": of the two C50 rows, only C50.9 remains.
                if (a["pUtilizadosPelaClinica"] == "true" && (string)c[7] != "S") continue;
                // Escolhido is always returned as "N".
                t.Rows.Add(c[0], c[1], c[2], c[3], c[4], c[5], c[6], "N");
            }
            return t;
        }

        /// <summary>
        /// "Categorias" lists categories with string ids; any other operation name lists chapters
        /// with int ids.
        /// </summary>
        private static DataTable Lista(string pOperacao)
        {
            bool categorias = pOperacao == "Categorias";
            var t = new DataTable(categorias ? "Categoria" : "Capitulo");
            t.Columns.Add(categorias ? "IdCategoria" : "IdCapitulo", categorias ? typeof(string) : typeof(int));
            t.Columns.Add(categorias ? "Categoria" : "Capitulo");
            // GroupBy keeps first-seen order. The five rows give four categories, because C50
            // appears twice, and four chapters, each named from its first row.
            foreach (var c in _cids.Select(c => categorias ? new[] { c[3], c[4] } : new[] { c[5], c[6] }).GroupBy(c => c[0]))
                t.Rows.Add(c.First());
            return t;
        }

        private static string Envelope(string pOperacao, DataTable pTabela)
        {
            var texto = new StringBuilder();
            // The XML declaration is omitted because a writer over a StringBuilder would declare
            // UTF-16, while the bytes are sent as UTF-8.
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement(pOperacao + "Response", Ns);
                // The table becomes the operation's Result element in Ns, nested in its Response
                // element inside the SOAP 1.1 Envelope and Body. XmlSerializer writes a DataTable
                // as its schema followed by its rows, which requires the table name set when the
                // table is created.
                new XmlSerializer(typeof(DataTable), new XmlRootAttribute(pOperacao + "Result") { Namespace = Ns })
                    .Serialize(escritor, pTabela);
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            }
            return texto.ToString();
        }

        public void Dispose()
        {
            // Closing makes the pending GetContext throw, which ends Atender.
            _listener.Close();
        }
    }
}
