/*
 * Plays the SOAP services the picker controls call, on a loopback HttpListener bound to a free
 * port, so tests can point the controls at Url. A background loop takes each request and picks the
 * reply by the end of the SOAPAction header. It pulls the arguments out of the body with regular
 * expressions and writes a SOAP envelope. Each reply builder returns a delegate that writes its
 * Response element, and Envelope runs that delegate inside soap:Envelope and soap:Body; table
 * replies go through Resultado, which serialises a DataTable. The data comes from the static
 * arrays and constants, and Dispose closes the listener, which ends the loop.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace wcGmoUserControls.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering the SOAP calls of the pickers: Paciente.asmx
    /// ConsultaPacienteDetalhe (the patient with the id sent; Nascimento as text, or as a date for id 6), IdadeAnoMesDia (the age of the date
    /// sent) and GetDataNomePaciente (the patients whose name starts with the text sent), CID.asmx
    /// Consulta (the CIDs with the ids sent) and Fornecedor.asmx IdentificacaoFornecedor and
    /// PesquisaFornecedor (the suppliers whose phonetic name starts with the key sent, of the status sent).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        /// <summary>
        /// With IdPacienteNascimentoData, the only id for which ConsultaPacienteDetalhe returns a
        /// row; any other id gets an empty table and RowsAfected 0.
        /// </summary>
        public const int IdPaciente = 5;
        /// <summary>The same patient, its Nascimento column typed as a date.</summary>
        public const int IdPacienteNascimentoData = 6;
        public const string NomePaciente = "MARIA DAS DORES FONSECA";
        /// <summary>
        /// Forty years and three days before today, so Idade computes 40 for it: the date forty
        /// years back from today falls three days after this one, so no year is taken off.
        /// </summary>
        public static readonly DateTime Nascimento = DateTime.Today.AddYears(-40).AddDays(-3);

        /// <summary>
        /// Rows in the column order of the table Cids builds (IdCid, CodCid, Doenca); Rows.Add
        /// takes each array as the row's values in that order.
        /// </summary>
        private static readonly object[][] _cids =
        {
            new object[] { 1, "A00", "COLERA" },
            new object[] { 2, "J45", "ASMA" },
            new object[] { 3, "I10", "HIPERTENSAO ESSENCIAL" },
        };

        /// <summary>
        /// Id, Fantasia, PesquisaFantasia (the key PesquisaFornecedor matches against) and Status,
        /// read by position in Fornecedores.
        /// </summary>
        private static readonly object[][] _fornecedores =
        {
            new object[] { 1, "Souza Farma", "SUSAFARMA", "A" },
            new object[] { 2, "Sousa Materiais Médicos", "SUSAMATERIAISMEDICOS", "A" },
            new object[] { 3, "Souza Gráfica", "SUSAGRAFICA", "I" },
        };

        /// <summary>
        /// IdPaciente and Nome, searched only by GetDataNomePaciente; ConsultaPacienteDetalhe
        /// builds its row from the constants instead.
        /// </summary>
        private static readonly object[][] _pacientes =
        {
            new object[] { 6, "JOSE MARIA SANTOS" },
            new object[] { 4, "MARIA APARECIDA LOPES" },
            new object[] { IdPaciente, NomePaciente },
        };

        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }

        public ServidorTeste()
        {
            // Port 0 lets the system choose a free port; the TcpListener is stopped right after
            // the port is read so that HttpListener can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            // HttpListener prefixes must end with a slash, so Url keeps the trailing one.
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop runs on the thread pool, so the constructor returns as soon as the listener
            // is up.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and returning then ends the
                // loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // SOAP clients send the action in quotes, and trimming them lets EndsWith match; a
                // missing header becomes empty text and falls to the CID branch.
                string acao = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string resposta;
                // Any action not listed falls to CID.asmx Consulta, whose ids come from every
                // <int> element of the body: for <int>2</int><int>9</int> the reply holds only the
                // J45 row.
                if (acao.EndsWith("/ConsultaPacienteDetalhe"))
                    resposta = Envelope(Paciente(int.Parse(Valor(corpo, "pIdPaciente"))));
                else if (acao.EndsWith("/IdadeAnoMesDia"))
                    resposta = Envelope(Idade(DateTime.Parse(Valor(corpo, "pDataNascimento"), CultureInfo.InvariantCulture)));
                else if (acao.EndsWith("/GetDataNomePaciente"))
                    resposta = Envelope(Pacientes(Valor(corpo, "pNome")));
                else if (acao.EndsWith("/IdentificacaoFornecedor"))
                    resposta = Envelope(Identificacoes());
                else if (acao.EndsWith("/PesquisaFornecedor"))
                    resposta = Envelope(Fornecedores(Valor(corpo, "pPesquisa"), Valor(corpo, "pStatus")));
                else
                    resposta = Envelope(Cids(Regex.Matches(corpo, @"<int>(\d+)</int>").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToArray()));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                byte[] bytes = Encoding.UTF8.GetBytes(resposta);
                // The length is set before writing so the response carries a Content-Length
                // header; Close then ends the response.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Returns the text of the first pElemento element that has no child markup; when the
        /// element is absent, the failed match's group gives empty text.
        /// </summary>
        private static string Valor(string pCorpo, string pElemento)
        {
            return Regex.Match(pCorpo, "<" + pElemento + ">([^<]*)</" + pElemento + ">").Groups[1].Value;
        }

        private static string Envelope(Action<XmlWriter> pCorpo)
        {
            var texto = new StringBuilder();
            // The writer flushes into texto only when disposed, so ToString is read after the
            // using block.
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                escritor.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                escritor.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                pCorpo(escritor);
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            }
            return texto.ToString();
        }

        private static Action<XmlWriter> Paciente(int pId)
        {
            var tabela = new DataTable("Paciente");
            tabela.Columns.Add("IdPaciente", typeof(int));
            tabela.Columns.Add("Nome", typeof(string));
            // Only id 6 types Nascimento as DateTime; for every other id it is text, and for id 5
            // it is formatted dd/MM/yyyy.
            tabela.Columns.Add("Nascimento", pId == IdPacienteNascimentoData ? typeof(DateTime) : typeof(string));
            if (pId == IdPaciente)
                tabela.Rows.Add(IdPaciente, NomePaciente, Nascimento.ToString("dd/MM/yyyy"));
            else if (pId == IdPacienteNascimentoData)
                tabela.Rows.Add(IdPacienteNascimentoData, NomePaciente, Nascimento);
            var ds = new DataSet();
            ds.Tables.Add(tabela);
            // RowsAfected mirrors the row count: 1 for the two known ids, 0 for any other.
            var dto = new wcGmoUserControls.Paciente.DTO { DataSet = ds, RowsAfected = tabela.Rows.Count };
            return e =>
            {
                // Uses the same namespace Pacientes passes to Resultado, and serialises the whole
                // DTO as the Result element.
                e.WriteStartElement("ConsultaPacienteDetalheResponse", "http://servicos.example/");
                new XmlSerializer(typeof(wcGmoUserControls.Paciente.DTO),
                    new XmlRootAttribute("ConsultaPacienteDetalheResult") { Namespace = "http://servicos.example/" }).Serialize(e, dto);
                e.WriteEndElement();
            };
        }

        private static Action<XmlWriter> Idade(DateTime pNascimento)
        {
            // This gives whole years: the year difference, less one when the birthday is still
            // ahead this year. For example, if today is the 10th and the person was born on the
            // 13th of the same month 40 years ago, the difference is 40, but the birth date is
            // later than today moved back 40 years, so anos is 39.
            int anos = DateTime.Today.Year - pNascimento.Year;
            if (pNascimento.Date > DateTime.Today.AddYears(-anos)) anos--;
            return e =>
            {
                e.WriteStartElement("IdadeAnoMesDiaResponse", "http://servicos.example/");
                e.WriteElementString("pIdade", "http://servicos.example/", anos.ToString());
                e.WriteElementString("pIdadeUnidade", "http://servicos.example/", "A");
                e.WriteEndElement();
            };
        }

        private static Action<XmlWriter> Pacientes(string pNome)
        {
            var tabela = new DataTable("Paciente");
            tabela.Columns.Add("IdPaciente", typeof(int));
            tabela.Columns.Add("Nome", typeof(string));
            // StartsWith on the upper-cased text: "maria" matches MARIA APARECIDA LOPES and MARIA
            // DAS DORES FONSECA but not JOSE MARIA SANTOS, and empty text matches all three.
            foreach (object[] p in _pacientes.Where(p => ((string)p[1]).StartsWith(pNome.ToUpperInvariant())))
                tabela.Rows.Add(p);
            return Resultado("GetDataNomePaciente", tabela, "http://servicos.example/");
        }

        private static Action<XmlWriter> Cids(int[] pIds)
        {
            var tabela = new DataTable("CID");
            tabela.Columns.Add("IdCid", typeof(int));
            tabela.Columns.Add("CodCid", typeof(string));
            tabela.Columns.Add("Doenca", typeof(string));
            // Ids with no CID are skipped, and a repeated id still yields one row, since the
            // filter runs over the table rather than over the ids.
            foreach (object[] cid in _cids.Where(c => pIds.Contains((int)c[0])))
                tabela.Rows.Add(cid);
            return Resultado("Consulta", tabela);
        }

        private static Action<XmlWriter> Identificacoes()
        {
            var tabela = new wcObrelinFornecedor.Fornecedor.dsIpIndicador.IpIndicadorDataTable();
            // A single row, with the two values in the typed table's column order.
            tabela.Rows.Add("&", "Todos");
            return Resultado("IdentificacaoFornecedor", tabela);
        }

        private static Action<XmlWriter> Fornecedores(string pChave, string pStatus)
        {
            var tabela = new wcObrelinFornecedor.Fornecedor.dsFornecedor.v_FornecedorDataTable();
            // The key is compared with the start of the phonetic column and the status exactly:
            // key SUSA with status A gives ids 1 and 2, and id 3 drops out on its status I.
            foreach (object[] f in _fornecedores.Where(f => ((string)f[2]).StartsWith(pChave) && (string)f[3] == pStatus))
            {
                // Columns are set by name, because the typed table defines its own columns.
                DataRow linha = tabela.NewRow();
                linha["IdChFornecedor"] = f[0];
                linha["Fantasia"] = f[1];
                linha["PesquisaFantasia"] = f[2];
                linha["Status"] = f[3];
                tabela.Rows.Add(linha);
            }
            return Resultado("PesquisaFornecedor", tabela);
        }

        /// <summary>
        /// Wraps the table as &lt;operation&gt;Result inside &lt;operation&gt;Response; the default
        /// namespace serves the CID and supplier replies, and Pacientes passes the namespace the
        /// patient replies use.
        /// </summary>
        private static Action<XmlWriter> Resultado(string pOperacao, DataTable pTabela, string pNamespace = "http://services.example/")
        {
            return e =>
            {
                e.WriteStartElement(pOperacao + "Response", pNamespace);
                // The serializer is built from the table's runtime type, so the typed supplier
                // tables serialise as themselves.
                new XmlSerializer(pTabela.GetType(),
                    new XmlRootAttribute(pOperacao + "Result") { Namespace = pNamespace }).Serialize(e, pTabela);
                e.WriteEndElement();
            };
        }

        public void Dispose()
        {
            // Closing makes the pending GetContext throw, which ends Atender.
            _listener.Close();
        }
    }
}
