/*
 * Answers SOAP calls over HTTP on a free loopback port from fixed arrays, so the forms'
 * web-service clients run against known data. The constructor starts a background loop that
 * handles one request at a time. For each, it parses the envelope, records the operation element
 * in Pedidos, builds a DataSet filtered by the arguments, and writes it back as the operation's
 * Response/Result element. Operations it does not know get an empty DTO. Tests read Pedidos under
 * a lock, because the loop appends to it from its own thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using wcFenmetroCidade.Bairro;

namespace wcGmcCidade.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering the SOAP envelopes of Bairro.asmx and Cidade.asmx
    /// (and the toolbar's permission check) from a few rows, filtered by the arguments sent. Each
    /// request is kept in <see cref="Pedidos"/> (operation and its argument elements).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        private const string Ns = "http://services.example/";

        /// <summary>
        /// Row ids are position plus one: Centro is 1, Menino Deus 4.
        /// </summary>
        public static readonly string[] Bairros = { "Centro", "Cidade Baixa", "Cristo Redentor", "Menino Deus" };
        /// <summary>
        /// Columns in the order IdCidade, Cidade, UF, CodigoIBGE, the same order as the table built
        /// in Responder, so each array is added as a row as it stands.
        /// </summary>
        public static readonly object[][] Cidades =
        {
            new object[] { 1, "Porto Alegre", "RS", "4314902" },
            new object[] { 2, "Canoas", "RS", "4304606" },
            new object[] { 3, "Caxias do Sul", "RS", "4305108" },
            new object[] { 4, "Campinas", "SP", "3509502" },
        };

        private readonly HttpListener _listener = new HttpListener();

        public List<KeyValuePair<string, XmlElement>> Pedidos { get; } = new List<KeyValuePair<string, XmlElement>>();

        public string Url { get; private set; }

        public ServidorTeste()
        {
            // Binding port 0 lets the OS pick a free port; that listener is stopped and its port
            // is given to the HttpListener.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop runs on a thread-pool thread for the server's lifetime.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                var envelope = new XmlDocument();
                envelope.Load(ctx.Request.InputStream);
                // The operation is the first child of the SOAP Body; its local name selects the
                // answer and names the Response element.
                var operacao = (XmlElement)envelope.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                lock (Pedidos) Pedidos.Add(new KeyValuePair<string, XmlElement>(operacao.LocalName, operacao));

                // The DataSet is built first, then wrapped in the envelope named after the
                // operation.
                byte[] bytes = Encoding.UTF8.GetBytes(Responder(operacao.LocalName, Responder(operacao)));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private static string Arg(XmlElement pOperacao, string pNome)
        {
            // A missing argument reads as empty, which both filters treat as no filter.
            return pOperacao[pNome, Ns]?.InnerText ?? "";
        }

        private static bool Like(string pValor, string pPadrao)
        {
            // SQL LIKE style matching: the pattern is escaped, each % becomes .*, both ends are
            // anchored and case is ignored, so Ca% matches Canoas; an empty pattern matches
            // everything.
            return pPadrao == "" || Regex.IsMatch(pValor, "^" + Regex.Escape(pPadrao).Replace("%", ".*") + "$", RegexOptions.IgnoreCase);
        }

        private static DTO Responder(XmlElement pOperacao)
        {
            var ds = new DataSet();
            switch (pOperacao.LocalName)
            {
                case "Consulta":
                case "ConsultaBairroDetalhe":
                    DataTable bairro = ds.Tables.Add("Bairro");
                    bairro.Columns.Add("IdBairro", typeof(int));
                    bairro.Columns.Add("Bairro");
                    string padrao = Arg(pOperacao, "pBairro");
                    for (int i = 0; i < Bairros.Length; i++)
                        if (pOperacao.LocalName == "Consulta" ? Like(Bairros[i], padrao) : string.Equals(Bairros[i], padrao, StringComparison.OrdinalIgnoreCase))
                            bairro.Rows.Add(i + 1, Bairros[i]);
                    break;
                case "ConsultaCidade":
                    DataTable cidade = ds.Tables.Add("Cidade");
                    cidade.Columns.Add("IdCidade", typeof(int));
                    cidade.Columns.Add("Cidade");
                    cidade.Columns.Add("UF");
                    cidade.Columns.Add("CodigoIBGE");
                    foreach (object[] c in Cidades.Where(c => Like((string)c[1], Arg(pOperacao, "pCidade"))
                                                          && (Arg(pOperacao, "pUF") == "" || (string)c[2] == Arg(pOperacao, "pUF"))))
                        cidade.Rows.Add(c);
                    break;
                case "ConsultaUF":
                    DataTable uf = ds.Tables.Add("UF");
                    uf.Columns.Add("UF");
                    // One row per distinct state among the cities: RS and SP.
                    foreach (string u in Cidades.Select(c => (string)c[2]).Distinct())
                        uf.Rows.Add(u);
                    break;
                default:
                    return new DTO();
            }
            // Marks all rows Unchanged, so the client receives them as plainly loaded rows.
            ds.AcceptChanges();
            // RowsAfected is the row count of the first, and only, table.
            return new DTO { DataSet = ds, RowsAfected = ds.Tables[0].Rows.Count };
        }

        private static string Responder(string pOperacao, DTO pDTO)
        {
            var texto = new StringBuilder();
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement(pOperacao + "Response", Ns);
                // The DTO is written as <operation>Result in the services namespace inside
                // <operation>Response, the document/literal shape an ASMX client expects.
                new XmlSerializer(typeof(DTO), new XmlRootAttribute(pOperacao + "Result") { Namespace = Ns }).Serialize(escritor, pDTO);
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            }
            return texto.ToString();
        }

        /// <summary>The DataSet a request carried in its element pNome (schema + diffgram), row states kept.</summary>
        public static DataSet LerDataSet(XmlElement pOperacao, string pNome)
        {
            // Going through XmlSerializer keeps the diffgram's original values, so tests can
            // compare DataRowVersion.Original.
            return (DataSet)new XmlSerializer(typeof(DataSet), new XmlRootAttribute(pNome) { Namespace = Ns })
                .Deserialize(new XmlNodeReader(pOperacao[pNome, Ns]));
        }

        public void Dispose()
        {
            // Closing stops the listener and frees its port; the loop's pending GetContext then
            // throws.
            _listener.Close();
        }
    }
}
