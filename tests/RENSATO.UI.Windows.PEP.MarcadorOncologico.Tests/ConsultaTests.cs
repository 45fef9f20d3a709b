/*
 * Drives the Consulta form against a loopback HttpListener that each test instance starts on a
 * free port. A background loop answers every request with the fixed marker JSON and keeps the last
 * raw URL. Each test builds a Sistema whose UrlServidor parameter points at that listener and
 * creates the form. It then checks the URL the form asked for and the rows bound to the form's
 * single GridControl. xUnit builds a new instance for every test, so each test gets its own port
 * and listener, which Dispose closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Custom.Buttons;
using RENSATO.UI.Windows.PEP.MarcadorOncologico;
using ValreNia.Sistema;
using Xunit;
using Marcador = RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico;

namespace RENSATO.UI.Windows.PEP.MarcadorOncologico.Tests
{
    /// <summary>
    /// The Consulta form against a small HttpListener on 127.0.0.1 that answers every request with
    /// the same list of markers and records the URL it was asked for.
    /// </summary>
    public class ConsultaTests : IDisposable
    {
        /// <summary>
        /// Two markers: the first has one pathology and the second has none. The tests check the
        /// Descricao order and the first pathology's Codigo against this payload.
        /// </summary>
        private const string _marcadores =
            "[{\"IdMarcador\":1,\"Descricao\":\"HER2\",\"Status\":\"A\",\"Patologias\":[{\"Id\":1,\"Codigo\":\"C50.9\",\"Nome\":\"Neoplasia maligna da mama\"}]}," +
            "{\"IdMarcador\":2,\"Descricao\":\"Ki-67\",\"Status\":\"A\",\"Patologias\":[]}]";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        private string _urlRecebida;

        public ConsultaTests()
        {
            // Port 0 lets the operating system pick a free port. The TcpListener is stopped right
            // after reading it, so the HttpListener can bind that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            // The loop must be running before any test builds the form, because the tests read
            // _urlRecebida right after the constructor returns.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext blocks until a request arrives. Closing the listener in Dispose makes
                // it throw, which ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                // Only the most recent URL is kept. Each test checks it after a single load.
                _urlRecebida = ctx.Request.RawUrl;
                var bytes = Encoding.UTF8.GetBytes(_marcadores);
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // The recorded URLs show that the form's requests go to this listener, so this host
            // and port decide where the form's requests land.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            return sis;
        }

        private static List<Marcador> Linhas(Form form)
        {
            // Single throws unless the form has exactly one top-level GridControl. The cast
            // expects the grid to be bound to a List of markers.
            return (List<Marcador>)form.Controls.OfType<GridControl>().Single().DataSource;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        [Fact]
        public void SemCid_ListaOsMarcadoresAtivosDoServidor()
        {
            using (var form = new Consulta(CriarSistema(), new Parametros()))
            {
                // With no CID, the form asks the server for the markers in status A.
                Assert.Equal("/MarcadorOncologico/RecuperarListaPorStatus?status=A", _urlRecebida);
                Assert.Equal(new[] { "HER2", "Ki-67" }, Linhas(form).Select(m => m.Descricao));
                Assert.Equal("C50.9", Linhas(form)[0].Patologias[0].Codigo);
            }
        }

        [Fact]
        public void ComCid_ListaOsMarcadoresDoCid()
        {
            using (var form = new Consulta(CriarSistema(), new CID { Id = 7, Codigo = "C50.9" }, null))
            {
                // With a CID, the path carries its Id (7), not its Codigo, while the Codigo ends
                // the window title.
                Assert.Equal("/MarcadorOncologico/RecuperarPorCid/7", _urlRecebida);
                Assert.Equal(2, Linhas(form).Count);
                Assert.EndsWith(" - C50.9", form.Text);
            }
        }

        [Fact]
        public void ModoSelecao_RetornaOMarcadorDaLinhaFocada()
        {
            var pars = new Parametros();
            pars.pAddItemDados("RetornaDados", true);
            using (var form = new Consulta(CriarSistema(), pars))
            {
                form.Show();
                var view = (GridView)form.Controls.OfType<GridControl>().Single().MainView;
                // Handle 1 is the second row, Ki-67. Getting that marker back shows the focused
                // row is used rather than the first.
                view.FocusedRowHandle = 1;

                form.Controls.OfType<BtnAdicionar>().Single().PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Ki-67", form.ResultadoSelecao.Descricao);
            }
        }
    }
}
