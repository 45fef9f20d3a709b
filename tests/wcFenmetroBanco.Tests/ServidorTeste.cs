/*
 * Stands in for the bank web service. An HttpListener on a free loopback port reads each SOAP
 * request, takes the operation from the SOAPAction header, and serves it from the in-memory Bancos
 * table. The result object is written back inside a SOAP envelope. Requests are handled one at a
 * time on a background task. Bancos is locked both there and in Status, so tests can read it while
 * the screens call in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace wcFenmetroBanco.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering the SOAP calls of the bank screens from an
    /// in-memory table of banks: Banco.asmx ConsultaTodos, ConsultaDetalhe, GravarDataSet,
    /// AlteraStatus and Seguranca.asmx GetPermissaoObjetosProcesso (every right).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        /// <summary>
        /// Namespace of the request arguments and of the response elements; the operation name is
        /// the SOAPAction with this prefix cut off, so the two must match.
        /// </summary>
        private const string Ns = "http://services.example/";

        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }

        /// <summary>The store: IdBanco, Descricao, Tipo, Status.</summary>
        public DataTable Bancos { get; } = new DataTable("Banco");

        public ServidorTeste()
        {
            foreach (string c in new[] { "IdBanco", "Descricao", "Tipo", "Status" })
                Bancos.Columns.Add(c);
            // The primary key lets Rows.Find look banks up by IdBanco and makes a second row with
            // the same code throw; the last seeded bank is inactive.
            Bancos.PrimaryKey = new[] { Bancos.Columns["IdBanco"] };
            Bancos.Rows.Add("001", "Banco do Brasil S.A.", "B", "A");
            Bancos.Rows.Add("237", "Banco Bradesco S.A.", "B", "A");
            Bancos.Rows.Add("748", "Banco Cooperativo Sicredi S.A.", "C", "A");
            Bancos.Rows.Add("756", "Bancoob", "C", "I");

            // Port 0 has the system pick a free port; the TcpListener is only started to learn
            // that number and is stopped so HttpListener can claim it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop runs off the test thread, because the screens call from the UI thread and
            // would wait forever on a server running on that same thread.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Close makes the waiting GetContext throw, and that ends the loop; IsListening
                // alone would not wake a thread blocked here.
                try { ctx = _listener.GetContext(); } catch { return; }
                var pedido = new XmlDocument();
                pedido.Load(ctx.Request.InputStream);
                var ns = new XmlNamespaceManager(pedido.NameTable);
                ns.AddNamespace("s", Ns);
                // For example, a quoted SOAPAction made of the namespace followed by ConsultaTodos
                // gives op ConsultaTodos.
                string op = ctx.Request.Headers["SOAPAction"].Trim('"').Substring(Ns.Length);
                // Finds an argument as a child of the operation element, both in Ns, for example
                // pIdBanco under ConsultaDetalhe.
                Func<string, XmlNode> arg = n => pedido.SelectSingleNode("//s:" + op + "/s:" + n, ns);
                object dto;
                lock (Bancos)
                {
                    dto = op == "GetPermissaoObjetosProcesso" ? Permissoes() : Responder(op, arg);
                }
                var texto = new StringBuilder();
                using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    escritor.WriteStartElement(op + "Response", Ns);
                    // The result is serialized as an element named after the operation plus
                    // Result, inside the one named after the operation plus Response, which is the
                    // layout the SOAP proxy reads.
                    new XmlSerializer(dto.GetType(), new XmlRootAttribute(op + "Result") { Namespace = Ns }).Serialize(escritor, dto);
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                    escritor.WriteEndElement();
                }
                byte[] bytes = Encoding.UTF8.GetBytes(texto.ToString());
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                // The length is the UTF-8 byte count, not the character count, so accented bank
                // names are sent whole.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Grants every right by listing the three object names; RowsAfected repeats the row count.
        /// </summary>
        private static CalleTia.Seguranca.DTO Permissoes()
        {
            var t = new DataTable("PermissaoObjetos");
            t.Columns.Add("NomeObjeto");
            foreach (string o in new[] { "obIncluir", "obAlterar", "obExcluir" })
                t.Rows.Add(o);
            var ds = new DataSet();
            ds.Tables.Add(t);
            return new CalleTia.Seguranca.DTO { DataSet = ds, RowsAfected = t.Rows.Count };
        }

        private Banco.DTO Responder(string op, Func<string, XmlNode> arg)
        {
            var ds = new DataSet();
            switch (op)
            {
                case "ConsultaTodos":
                    // A DataTable can belong to only one DataSet, so the store is copied; adding
                    // Bancos itself would tie it to this DataSet, and the next call would fail.
                    ds.Tables.Add(Bancos.Copy());
                    break;
                case "ConsultaDetalhe":
                    var banco = new DataTable("BANCO");
                    foreach (string c in new[] { "idbanco", "descricao", "tipo", "status" })
                        banco.Columns.Add(c);
                    // An unknown id leaves the BANCO table empty rather than failing; the
                    // TIPOBANCO table always lists both bank types.
                    DataRow achado = Bancos.Rows.Find(arg("pIdBanco").InnerText);
                    if (achado != null)
                        banco.Rows.Add(achado.ItemArray);
                    var tipos = new DataTable("TIPOBANCO");
                    tipos.Columns.Add("TIPO");
                    tipos.Columns.Add("TIPOBANCO");
                    tipos.Rows.Add("B", "Banco");
                    tipos.Rows.Add("C", "Cooperativa de crédito");
                    ds.Tables.Add(banco);
                    ds.Tables.Add(tipos);
                    break;
                case "GravarDataSet":
                    // The DataSet is rebuilt from the pDataSet element with each row's state kept:
                    // Added rows are inserted, Modified rows overwrite the stored row with the
                    // same id, and other states are ignored.
                    var enviado = (DataSet)new XmlSerializer(typeof(DataSet), new XmlRootAttribute("pDataSet") { Namespace = Ns })
                        .Deserialize(new XmlNodeReader(arg("pDataSet")));
                    foreach (DataRow r in enviado.Tables["BANCO"].Rows)
                    {
                        object[] valores = { r["idbanco"], r["descricao"], r["tipo"], r["status"] };
                        if (r.RowState == DataRowState.Added)
                            Bancos.Rows.Add(valores);
                        else if (r.RowState == DataRowState.Modified)
                            Bancos.Rows.Find(r["idbanco"]).ItemArray = valores;
                    }
                    break;
                case "AlteraStatus":
                    Bancos.Rows.Find(arg("pIdBanco").InnerText)["Status"] = arg("pStatus").InnerText;
                    break;
                default:
                    // An unknown operation comes back as an error DTO that carries its name,
                    // instead of a SOAP fault.
                    return new Banco.DTO { DeuErro = true, Mensagem = "Operação desconhecida: " + op };
            }
            return new Banco.DTO { DataSet = ds };
        }

        public string Status(string pIdBanco)
        {
            // Takes the same lock as the request loop, so a test never reads a row while a save is
            // writing it.
            lock (Bancos) return (string)Bancos.Rows.Find(pIdBanco)["Status"];
        }

        public void Dispose()
        {
            // Stops the listener, which makes the waiting GetContext throw and ends Atender.
            _listener.Close();
        }
    }
}
