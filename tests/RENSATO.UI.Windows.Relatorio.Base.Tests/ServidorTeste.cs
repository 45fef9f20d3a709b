/*
 * Answers the two HTTP calls the report header makes, on a loopback port chosen when the object is
 * built. A background task accepts one request at a time. Paths ending in .asmx get a SOAP
 * envelope that holds the clinic's typed table; every other path gets JSON that carries the logo
 * as base64. Each response is written with its length and then closed. Only IdClinica gets data;
 * any other id gets an empty table or a JSON null. Dispose closes the listener, which makes
 * GetContext throw and ends the loop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using wcGmcRelTemplate.Portador;

namespace RENSATO.UI.Windows.Relatorio.Base.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 that answers the two calls the report header makes: the SOAP
    /// Portador.GetPortadorAndEnderecoByIdPortador (the clinic with id IdClinica) and the REST
    /// DocumentoArquivo/RecuperarImagemPorPortador (the clinic's report logo, a small PNG).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        public const int IdClinica = 7;
        public const string NomeClinica = "Clínica Vida Plena";

        /// <summary>
        /// Built once for the type: the PNG bytes of a blank 4×4 bitmap, shared by every instance.
        /// </summary>
        private static readonly byte[] _logo = Logo();

        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }

        public ServidorTeste()
        {
            // Port 0 makes the OS pick a free port; the TcpListener is stopped at once so that
            // HttpListener can bind the same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            // HttpListener prefixes must end with "/", which is why the URL ends with one.
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop runs on the thread pool, so the constructor returns while requests are
            // served in the background.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is closed, and the task then returns
                // quietly.
                try { ctx = _listener.GetContext(); } catch { return; }
                // The body is read before routing because both branches look inside it.
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string resposta;
                if (ctx.Request.Url.AbsolutePath.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                {
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    // The pIdPortador element of the SOAP request picks the clinic; int.Parse
                    // throws if the element is missing.
                    resposta = RespostaPortador(int.Parse(Regex.Match(corpo, @"<pIdPortador>(\d+)</pIdPortador>").Groups[1].Value));
                }
                else
                {
                    // {"Tipo":"REPORT","Portador":{"IdPortador":7,...}} -> the logo of that clinic, or null.
                    bool daClinica = Regex.IsMatch(corpo, "\"IdPortador\":" + IdClinica + "[,}]") && corpo.Contains("\"Tipo\":\"REPORT\"");
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    resposta = daClinica
                        ? "{\"Tipo\":\"REPORT\",\"DocumentoArquivo\":{\"Conteudo\":\"" + Convert.ToBase64String(_logo) + "\"}}"
                        : "null";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(resposta);
                // The content length is set before anything is written, so the client knows the
                // full size of the body.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private static byte[] Logo()
        {
            using (var imagem = new Bitmap(4, 4))
            using (var fluxo = new MemoryStream())
            {
                imagem.Save(fluxo, ImageFormat.Png);
                return fluxo.ToArray();
            }
        }

        private static string RespostaPortador(int pIdPortador)
        {
            // The typed table stays empty for any other id, so the caller receives a valid but
            // empty result.
            var tabela = new dsPortador.EmpresaPortadorDataTable();
            if (pIdPortador == IdClinica)
            {
                DataRow linha = tabela.NewRow();
                linha["IdPortador"] = IdClinica;
                linha["RazaoNome"] = "Vida Plena Serviços Médicos Ltda";
                linha["FantasiaApelido"] = NomeClinica;
                linha["Endereco"] = "Rua das Acácias, 100";
                linha["Bairro"] = "Centro";
                linha["Cidade"] = "Porto Alegre";
                linha["UF"] = "RS";
                linha["Fone"] = "(51) 3333-4444";
                tabela.Rows.Add(linha);
            }
            var texto = new StringBuilder();
            // The declaration is left out because a writer over a StringBuilder would declare
            // utf-16, which conflicts with the utf-8 content type.
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement("GetPortadorAndEnderecoByIdPortadorResponse", "http://service.example/");
                // The root override names the serialized table as the operation's Result element,
                // in the same namespace as the response element.
                new XmlSerializer(typeof(dsPortador.EmpresaPortadorDataTable),
                    new XmlRootAttribute("GetPortadorAndEnderecoByIdPortadorResult") { Namespace = "http://service.example/" })
                    .Serialize(escritor, tabela);
                // These three calls close the response, Body and Envelope elements, in the reverse
                // of the order they were opened.
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            }
            return texto.ToString();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
