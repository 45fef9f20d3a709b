/*
 * Drives the pending-referrals user control against a local HttpListener that keeps four referrals
 * in memory and filters them itself. Both the list request and the count request post a
 * FiltroEncaminhamentosDTO. AlterarEncaminhamento replaces a referral, so a cancel done through
 * the modal cancel dialog shows up in the next list and count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.PEP.Encaminhamentos.Forms;
using RENSATO.UI.Windows.PEP.Encaminhamentos.UserControls;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.PEP.Encaminhamentos.Tests
{
    /// <summary>
    /// UCEncaminhamentosPendentes against a small HttpListener on 127.0.0.1 that holds referrals: the open ones
    /// of a period (a null bound is open), their count, and AlterarEncaminhamento replacing one by id.
    /// </summary>
    public class EncaminhamentosPendentesTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _url;
        /// <summary>
        /// Referrals 1 to 3 have situation "A" and referral 4 has "C". Referral 3 falls before the
        /// period start used in Abrir, and referral 2 is earlier than referral 1.
        /// </summary>
        private readonly List<Encaminhamento> _encaminhamentos = new List<Encaminhamento>
        {
            Novo(1, "A", new DateTime(2026, 12, 10)),
            Novo(2, "A", new DateTime(2026, 12, 2)),
            Novo(3, "A", new DateTime(2026, 11, 20)),
            Novo(4, "C", new DateTime(2026, 12, 5))
        };
        /// <summary>
        /// Holds the raw URL plus the body of every request, in arrival order, guarded by the lock
        /// on _encaminhamentos.
        /// </summary>
        private readonly List<string> _corpos = new List<string>();

        private static Encaminhamento Novo(int id, string situacao, DateTime data)
        {
            return new Encaminhamento { IdEncaminhamento = id, Situacao = situacao, DataEncaminhar = new EncaminhamentoData { Data = data }, InstrucaoAgendamento = "Instrução " + id };
        }

        public EncaminhamentosPendentesTests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(_url);
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string resposta;
                // One lock covers both lists because the worker changes them while the test thread
                // reads them.
                lock (_encaminhamentos)
                {
                    _corpos.Add(ctx.Request.RawUrl + " " + corpo);
                    if (ctx.Request.RawUrl.EndsWith("AlterarEncaminhamento"))
                    {
                        var enc = JSONUtil.Deserialize<Encaminhamento>(corpo);
                        // Removing and then adding replaces the referral by id. The changed
                        // referral moves to the end of the list, which does no harm because the
                        // queries below sort.
                        _encaminhamentos.RemoveAll(x => x.IdEncaminhamento == enc.IdEncaminhamento);
                        _encaminhamentos.Add(enc);
                        resposta = corpo;
                    }
                    else
                    {
                        // Any other route is a list or count query, and a null DataInicio or
                        // DataFim leaves that side open. With the period from Abrir, referrals 1
                        // and 2 pass and are sorted by date as 2, 1. With only the end date,
                        // referral 3 passes too, which gives a count of 3.
                        var filtro = JSONUtil.Deserialize<FiltroEncaminhamentosDTO>(corpo);
                        var abertos = _encaminhamentos.Where(x => x.Situacao == "A"
                                && (filtro.DataInicio == null || x.DataEncaminhar.Data >= filtro.DataInicio)
                                && (filtro.DataFim == null || x.DataEncaminhar.Data <= filtro.DataFim))
                            .OrderBy(x => x.DataEncaminhar.Data).ToList();
                        // The count goes back as a bare number and the list as JSON.
                        resposta = ctx.Request.RawUrl.Contains("Quantidade") ? abertos.Count.ToString() : JSONUtil.Serialize(abertos);
                    }
                }
                var bytes = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private Form Abrir(out UCEncaminhamentosPendentes controle)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _url);
            controle = new UCEncaminhamentosPendentes();
            // The period starts after referral 3's date, so referral 3 stays out of the list but
            // is still counted in the total.
            controle.Iniciar(sis, new FiltroEncaminhamentosDTO { DataInicio = new DateTime(2026, 12, 1), DataFim = new DateTime(2026, 12, 31) }, 16, 1);
            // A sized, shown form gives the docked control a real layout and created handles
            // before the grid is read.
            var form = new Form { ClientSize = new System.Drawing.Size(800, 500) };
            controle.Dock = DockStyle.Fill;
            form.Controls.Add(controle);
            form.Show();
            return form;
        }

        private static GridView Grade(Control controle)
        {
            return (GridView)controle.Controls.Find("gridControlEncaminhamentos", true).OfType<GridControl>().Single().MainView;
        }

        private static List<int> Ids(Control controle)
        {
            GridView view = Grade(controle);
            return Enumerable.Range(0, view.RowCount).Select(i => ((Encaminhamento)view.GetRow(i)).IdEncaminhamento).ToList();
        }

        [Fact]
        public void Iniciar_ListaOsAbertosDoPeriodoEOTotalSemADataInicial()
        {
            using (Form form = Abrir(out UCEncaminhamentosPendentes controle))
            {
                Assert.Equal(new[] { 2, 1 }, Ids(controle));
                // The total keeps only the end date: the open referral of November counts too.
                Assert.Equal("3", controle.Controls.Find("txtEncaminhamentosPendentes", true).Single().Text);
                // Proves that the count request really sends DataInicio as null.
                Assert.Contains(_corpos, c => c.Contains("Quantidade") && c.Contains("\"DataInicio\":null"));
            }
        }

        [Fact]
        public void Cancelar_GravaASituacaoEAJustificativaERecarregaALista()
        {
            using (Form form = Abrir(out UCEncaminhamentosPendentes controle))
            {
                // The cancel dialog is modal, and ClicarLink does not return until it closes. This
                // timer fires inside the dialog's message loop, fills in the justification and
                // clicks OK.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    EncaminhamentoCancelarForm cancelar = Application.OpenForms.OfType<EncaminhamentoCancelarForm>().FirstOrDefault();
                    if (cancelar == null)
                        return;
                    timer.Stop();
                    cancelar.Controls.Find("txtJustificativa", true).Single().Text = "Paciente mudou de cidade.";
                    cancelar.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                timer.Start();

                // Row 1 holds referral 1, since the list is ordered 2, 1.
                ClicarLink(controle, "Cancelar", 1);

                Encaminhamento cancelado = _encaminhamentos.Single(x => x.IdEncaminhamento == 1);
                Assert.Equal("C", cancelado.Situacao);
                Assert.Equal("Paciente mudou de cidade.", cancelado.JustificativaCancelamento);
                // After the cancel, the list keeps only referral 2, and the total drops to 2
                // (referrals 2 and 3).
                Assert.Equal(new[] { 2 }, Ids(controle));
                Assert.Equal("2", controle.Controls.Find("txtEncaminhamentosPendentes", true).Single().Text);
                Assert.True(controle.AlterouDados);
            }
        }

        private static void ClicarLink(Control controle, string coluna, int linha)
        {
            // The grid control is expected to hold a DataGridView child, and the link column is
            // found by its header text.
            DataGridView tabela = controle.Controls.Find("gridControlEncaminhamentos", true).Single().Controls.OfType<DataGridView>().Single();
            int indice = tabela.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == coluna).Index;
            // OnCellClick is protected, so it is invoked by reflection with the column index and
            // the row index, which raises CellClick as a user click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tabela, new object[] { new DataGridViewCellEventArgs(indice, linha) });
        }
    }
}
