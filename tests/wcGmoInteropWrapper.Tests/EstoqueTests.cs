/*
 * Tests that Estoque.FechamentoEstoque reports the closing of a stock period as a string.
 * HostInteropTeste gives the wrapper the registry entries it looks up and an HTTP listener on the
 * loopback address that answers for the server. It picks a free port, starts a background accept
 * loop, and writes the client list plus the client's UrlServidor and PathBin values. Every request
 * is logged in Recebidos before a responder supplied by the test builds the reply. Each test must
 * create the host before calling the wrapper and must keep it alive until its assertions on
 * Recebidos are done, because Dispose removes the keys and closes the listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using Xunit;

namespace wcGmoInteropWrapper.Tests
{
    /// <summary>
    /// What a COM host of the wrapper sets up: the station's registry (HKLM\SOFTWARE\ValreNia\CymeRia\&lt;cliente&gt;: UrlServidor,
    /// PathBin) pointing at a small listener on 127.0.0.1 that answers each request (path, body) with (status, content type, text).
    /// </summary>
    public sealed class HostInteropTeste : IDisposable
    {
        /// <summary>
        /// Root key under HKLM. CreateSubKey on it needs write access to the local machine hive.
        /// </summary>
        private const string CHAVE = @"SOFTWARE\ValreNia\CymeRia";
        /// <summary>
        /// Used as the registry subkey and as the second field of SESSAO. This is how the wrapper
        /// finds the entries this host writes.
        /// </summary>
        public const string CLIENTE = "TESTE067";
        // sistema|cliente|idEmpresa|fantasia|idUsuario|login|codigoSessao
        public const string SESSAO = "CymeRia|" + CLIENTE + "|16|Clinica|1|InteropUser|123";

        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Maps (RawUrl, body) to (status code, content type, body text). It is called on the
        /// accept loop's thread for every request.
        /// </summary>
        private readonly Func<string, string, Tuple<int, string, string>> _responder;
        /// <summary>
        /// True only when Clientes was absent at construction, so Dispose removes that value only
        /// if this instance added it.
        /// </summary>
        private readonly bool _criouClientes;
        /// <summary>
        /// Every request as (RawUrl, body), in arrival order. Atender appends under a lock on the
        /// list itself, and the tests read it after the wrapper call has returned.
        /// </summary>
        public readonly List<Tuple<string, string>> Recebidos = new List<Tuple<string, string>>();

        public HostInteropTeste(Func<string, string, Tuple<int, string, string>> pResponder)
        {
            _responder = pResponder;
            // Port 0 lets the OS choose a free port. The TcpListener is stopped right after its
            // port is read so that HttpListener can bind the same number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string lUrl = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(lUrl);
            _listener.Start();
            // The accept loop runs on the thread pool and ends once Close makes GetContext throw.
            Task.Run(() => Atender());

            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE))
            {
                // An existing Clientes value is kept as it is and not extended with CLIENTE.
                _criouClientes = chave.GetValue("Clientes") == null;
                if (_criouClientes)
                    chave.SetValue("Clientes", CLIENTE);
            }
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE + @"\" + CLIENTE))
            {
                // Base address ending in a slash. Requests from the wrapper arrive at paths under
                // it, such as the Estoque.asmx path the responder checks.
                chave.SetValue("UrlServidor", lUrl);
                chave.SetValue("PathBin", AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext blocks until a request arrives. After Close it throws, and the catch
                // ends the loop instead of faulting the task.
                try { ctx = _listener.GetContext(); } catch { return; }
                string lCorpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                // The request is logged before the responder runs, so it is counted even when the
                // reply is an error status.
                lock (Recebidos) Recebidos.Add(Tuple.Create(ctx.Request.RawUrl, lCorpo));
                var lResposta = _responder(ctx.Request.RawUrl, lCorpo);
                byte[] lBytes = Encoding.UTF8.GetBytes(lResposta.Item3);
                ctx.Response.StatusCode = lResposta.Item1;
                ctx.Response.ContentType = lResposta.Item2;
                // The length is set before writing so the body is sent with a fixed Content-Length
                // rather than chunked.
                ctx.Response.ContentLength64 = lBytes.Length;
                ctx.Response.OutputStream.Write(lBytes, 0, lBytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            // Passing false lets Dispose succeed even if the client key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(CHAVE + @"\" + CLIENTE, false);
            if (_criouClientes)
                using (var chave = Registry.LocalMachine.OpenSubKey(CHAVE, true))
                    chave?.DeleteValue("Clientes", false);
            _listener.Close();
        }
    }

    /// <summary>Estoque.FechamentoEstoque: the stock period closed by the server's Estoque.FechaEstoque, the outcome as text.</summary>
    public class EstoqueTests
    {
        // The server closes the period of unit 4 and refuses any other (an overlap, a unit without stock...).
        private static Tuple<int, string, string> FechaEstoque(string pUrl, string pCorpo)
        {
            // Any other path gets a 404 with empty text, which the wrapper receives as a failed
            // call.
            if (!pUrl.EndsWith("/wsInteropEstoque/Estoque.asmx"))
                return Tuple.Create(404, "text/plain", "");
            // The result depends only on the unit id in the SOAP body: unit 4 gives true, while
            // unit 9 or any other gives false.
            bool lFechou = pCorpo.Contains("<idUEstoque>4</idUEstoque>");
            return Tuple.Create(200, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                "<FechaEstoqueResponse xmlns=\"http://www.vendor.example/\"><FechaEstoqueResult>" + (lFechou ? "true" : "false") +
                "</FechaEstoqueResult></FechaEstoqueResponse></soap:Body></soap:Envelope>");
        }

        [Fact]
        public void FechamentoEstoqueFechaOPeriodoNoServidor()
        {
            using (var host = new HostInteropTeste(FechaEstoque))
            {
                // The arguments are the session, an empty string, clinic 25, unit 4, and the first
                // and last day of the period. An empty return string means the period was closed.
                string lErro = new Estoque().FechamentoEstoque(HostInteropTeste.SESSAO, "", 25, 4, new DateTime(2016, 5, 1), new DateTime(2016, 5, 31));

                Assert.Equal("", lErro);
                // Recebidos[0] is the only SOAP request. The session goes out verbatim, and each
                // date is serialized as an xs:dateTime at midnight.
                string lPedido = host.Recebidos[0].Item2;
                Assert.Contains("<sessao>" + HostInteropTeste.SESSAO + "</sessao>", lPedido);
                Assert.Contains("<idChClinica>25</idChClinica>", lPedido);
                Assert.Contains("<dataInicio>2016-05-01T00:00:00</dataInicio>", lPedido);
                Assert.Contains("<dataFim>2016-05-31T00:00:00</dataFim>", lPedido);
            }
        }

        [Fact]
        public void PeriodoRecusadoOuFalhaVoltamComoTexto()
        {
            using (var host = new HostInteropTeste(FechaEstoque))
            {
                // The server refuses: the inputs, dates as dd/MM/yyyy.
                Assert.Equal("Não foi possível fechar o estoque. IdChClinica = 25, IdUEstoque = 9, DataIni = 01/05/2016, DataFim = 31/05/2016",
                    new Estoque().FechamentoEstoque(HostInteropTeste.SESSAO, "", 25, 9, new DateTime(2016, 5, 1), new DateTime(2016, 5, 31)));

                // A client the registry lacks: no Sistema (step 1), nothing sent.
                string lSemCliente = new Estoque().FechamentoEstoque("CymeRia|OUTRO067|16|Clinica|1|InteropUser|123", "", 25, 4, DateTime.Today, DateTime.Today);
                // Passo = 1 is the step reported when the session's client has no registry key.
                // Assert.Single proves this call added no request, since the one entry comes from
                // the refused unit 9 call.
                Assert.StartsWith("Ocorreu um erro em wcGmoInteropWrapper.Estoque.FechamentoEstoque. Passo = 1,", lSemCliente);
                Assert.Single(host.Recebidos);
            }

            // The server fails: the call's error (step 3), no exception for the COM caller.
            using (var host = new HostInteropTeste((u, c) => Tuple.Create(500, "text/plain", "falha")))
                Assert.StartsWith("Ocorreu um erro em wcGmoInteropWrapper.Estoque.FechamentoEstoque. Passo = 3,",
                    new Estoque().FechamentoEstoque(HostInteropTeste.SESSAO, "", 25, 4, DateTime.Today, DateTime.Today));
        }
    }
}
