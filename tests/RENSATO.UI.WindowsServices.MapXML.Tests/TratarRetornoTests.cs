/*
 * Passes reply XML from the city into TrataRetornoLoteRps and checks the JSON bodies it posts and
 * the files it writes. Each test instance starts an HttpListener on a free loopback port, points
 * UrlServidor at it, and creates its own temp folder. The listener logs each request and answers
 * "{}", except the ReferenciaPath lookup for type X, which returns IdPath 7 with the temp folder
 * as Path. Because of that lookup, files land where the test can see them. Dispose stops the
 * listener and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RENSATO.UI.WindowsServices.MapXML.Model;
using RENSATO.UI.WindowsServices.MapXML.Retorno;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.WindowsServices.MapXML.Tests
{
    /// <summary>
    /// The city's replies handled by TratarRetorno: what goes to the server (a small listener that
    /// answers the ReferenciaPath lookup) and the files written.
    /// </summary>
    public class TratarRetornoTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<string[]> _pedidos = new List<string[]>();
        /// <summary>
        /// The Guid suffix gives each test instance its own folder, so files from different tests
        /// never mix.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "nfse060-" + Guid.NewGuid().ToString("N"));
        private readonly Sistema _sistema = new Sistema();

        public TratarRetornoTests()
        {
            // Port 0 lets the operating system choose a free port, which is released before
            // HttpListener takes it through the prefix.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(url);
            _listener.Start();
            Task.Run(() => Atender());
            Directory.CreateDirectory(_pasta);
            _sistema.Sistema.Sistema = "CymeRia";
            _sistema.Cliente.Nome = "EVSATO";
            _sistema.Parametros.pAddItem("Sistema", "UrlServidor", url);
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // Closing the listener in Dispose makes GetContext throw, which ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // Each entry holds "METHOD rawUrl" and the body. It is locked because the test
                // thread reads the list concurrently.
                lock (_pedidos) _pedidos.Add(new[] { ctx.Request.HttpMethod + " " + ctx.Request.RawUrl, corpo });
                // StartsWith lets any suffix after X match. All other calls, including the POSTs,
                // get an empty JSON object.
                string resposta = ctx.Request.RawUrl.StartsWith("/ReferenciaPath/RecuperarPorTipo/X")
                    ? new JObject { ["IdPath"] = 7, ["Path"] = _pasta, ["Tipo"] = "X" }.ToString() : "{}";
                byte[] b = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
        }

        private JObject Corpo(string pedido)
        {
            // Single throws if the request was made zero or several times, so each Corpo call also
            // asserts that the call happened exactly once.
            lock (_pedidos) return JObject.Parse(_pedidos.Single(p => p[0] == pedido)[1]);
        }

        public void Dispose()
        {
            _listener.Close();
            // The recursive delete also removes the XML files TratarRetorno wrote into the folder.
            Directory.Delete(_pasta, true);
        }

        [Fact]
        public void RecepcionarLoteRps_GravaOProtocoloNoServidor()
        {
            const string xml = "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><NumeroLote>15</NumeroLote>" +
                "<DataRecebimento>2026-12-01T10:05:00</DataRecebimento><Protocolo>PRT-000015</Protocolo></EnviarLoteRpsResposta>";

            new TratarRetorno(_sistema, Notas.Nfse()).TrataRetornoLoteRps(xml, TipoRetorno.EnvioLoteRPS);

            var nfse = Corpo("POST /NotaFiscalServicoEletronica/GravaProtocolo");
            Assert.Equal(1, (int)nfse["IdNFSe"]);
            Assert.Equal("PRT-000015", (string)nfse["Protocolo"]);
            // The DataRecebimento of the reply is posted as the invoice's DataEmissao, next to the
            // protocol text.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 5, 0), (DateTime)nfse["NotaFiscal"]["DataEmissao"]);
        }

        [Fact]
        public void CancelarNfse_Aceito_InsereOStatusGravaOXmlNaPastaEAvisaOServidor()
        {
            const string xml = "<CancelarNfseResposta><Cancelamento><Sucesso>1</Sucesso></Cancelamento></CancelarNfseResposta>";

            // Sucesso 1 counts as accepted and leads to three effects: a status row, a file in the
            // folder, and a cancellation update.
            new TratarRetorno(_sistema, Notas.Nfse()).TrataRetornoLoteRps(xml, TipoRetorno.CancelarNfse);

            var status = Corpo("POST /StatusNFSe/InserirStatus");
            Assert.Equal("C", (string)status["Situacao"]);
            Assert.Equal(1, (int)status["IdNFSe"]);
            // The file name is NFSEC followed by IdNFSe 1 zero-padded to 10 digits.
            Assert.True(File.Exists(Path.Combine(_pasta, "NFSEC0000000001")));
            var cancelada = Corpo("POST /NotaFiscalServicoEletronica/AtualizarCancelamento");
            // IdNFiscal 101 belongs to the underlying invoice, which is distinct from IdNFSe 1.
            Assert.Equal(101, (int)cancelada["NotaFiscal"]["IdNFiscal"]);
            Assert.Equal(7, (int)cancelada["Path"]["IdPath"]);
            Assert.Equal("NFSEC0000000001", (string)cancelada["NomeArquivo"]);
        }

        [Fact]
        public void CancelarNfse_Recusado_FalhaSemAvisarOServidor()
        {
            const string xml = "<CancelarNfseResposta><Cancelamento><Sucesso>0</Sucesso></Cancelamento></CancelarNfseResposta>";

            var erro = Assert.Throws<Exception>(() => new TratarRetorno(_sistema, Notas.Nfse()).TrataRetornoLoteRps(xml, TipoRetorno.LoteCancelamento));

            Assert.Equal("A Nota fiscal não pode ser cancelada.", erro.Message);
            // The throw happens before any call, even the ReferenciaPath lookup, so nothing
            // reaches the server.
            lock (_pedidos) Assert.Empty(_pedidos);
        }

        [Fact]
        public void ConsultarNfsePorRps_ComCodigoDeVerificacao_GravaOCodigoEOXmlNaPastaDoIdPath()
        {
            const string xml = "<ConsultarNfseRpsResposta xmlns:tc=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/tipos_complexos.xsd\">" +
                "<tc:Nfse><tc:InfNfse><tc:Numero>93</tc:Numero><tc:CodigoVerificacao> AB12-CD34 </tc:CodigoVerificacao>" +
                "<tc:DataEmissao>2026-12-01T10:07:00</tc:DataEmissao></tc:InfNfse></tc:Nfse></ConsultarNfseRpsResposta>";

            new TratarRetorno(_sistema, Notas.Nfse()).TrataRetornoLoteRps(xml, TipoRetorno.ConsultarNFSePorRps);

            var nfse = Corpo("POST /NotaFiscalServicoEletronica/InserirCodigoVerificacao");
            // The spaces around the code in the reply are trimmed before posting.
            Assert.Equal("AB12-CD34", (string)nfse["CodigoVerificacao"]);
            Assert.Equal(93, (int)nfse["NotaFiscal"]["Numero"]);
            // A consultation writes NFSEI plus the padded id, against the NFSEC used for a
            // cancellation.
            Assert.Equal("NFSEI0000000001", (string)nfse["NomeArquivoXML"]);
            Assert.Equal(7, (int)nfse["Path"]["IdPath"]);
            Assert.True(File.Exists(Path.Combine(_pasta, "NFSEI0000000001")));
        }

        [Fact]
        public void ConsultarSituacaoLoteRPS_InsereOStatusComADescricaoDaSituacao()
        {
            const string xml = "<ConsultarSituacaoLoteRpsResposta><NumeroLote>15</NumeroLote><Situacao>4</Situacao></ConsultarSituacaoLoteRpsResposta>";

            new TratarRetorno(_sistema, Notas.Nfse()).TrataRetornoLoteRps(xml, TipoRetorno.ConsultaSituacaoLoteRPS);

            var status = Corpo("POST /StatusNFSe/InserirStatus");
            Assert.Equal("4", (string)status["Situacao"]);
            // Situation 4 from the reply is posted with its description "Processado com Sucesso".
            Assert.Equal("Processado com Sucesso", (string)status["Mensagem"]);
        }
    }
}
