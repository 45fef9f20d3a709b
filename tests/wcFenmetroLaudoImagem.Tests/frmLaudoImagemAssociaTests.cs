/*
 * Exercises the image-linking form against an in-process test server whose named operations write
 * their results through a response writer. The constructor builds a table of four unlinked images,
 * two for each typed code, and wires the calls for the appointment lookup, the image bytes, the
 * list query and the link. It then opens the form for appointment 2. The link handler records each
 * call as "id|appointment|file" and deletes that image's row, so the next list query returns only
 * what is left. Confirmation boxes are found on a timer by type name and answered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcFenmetroDicionario.Tests;
using wcFenmetroLaudoNovo.LaudoImagem;
using Xunit;

namespace wcFenmetroLaudoImagem.Tests
{
    /// <summary>
    /// frmLaudoImagemAssocia against a test server holding an appointment and four unlinked images of two
    /// patients: the appointment shown, the images grouped by patient and typed code, and "Associar" linking
    /// every image of the focused row's code, then listing what is left.
    /// </summary>
    public class frmLaudoImagemAssociaTests : IDisposable
    {
        /// <summary>
        /// The server's Operacoes map names to lambdas that read the request and write the reply.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();
        /// <summary>
        /// Server-side list of unlinked images, keyed by IdLimagem. It shrinks as link calls delete
        /// rows.
        /// </summary>
        private readonly DataTable _temporarias = new DataTable("ImagemTemp");
        /// <summary>
        /// One entry per link call, in call order, as "id|appointment|file".
        /// </summary>
        private readonly List<string> _associadas = new List<string>();
        private readonly frmLaudoImagemAssocia _form;

        public frmLaudoImagemAssociaTests()
        {
            // The id and code columns are typed int, so the grid values compare with Equals(3) as
            // integers.
            foreach (string c in new[] { "IdLimagem", "CodigoDigitado", "IdPathIDC", "IdPathLocal" })
                _temporarias.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "NomePaciente", "CodigoEstudo", "NomeArquivo", "Formato" })
                _temporarias.Columns.Add(c);
            // Code 1 holds images 1 and 2, and code 2 holds images 3 and 4, each code with a
            // single patient.
            _temporarias.Rows.Add(1, 1, 1, 2, "João Pedro Almeida", "1.2.76.1001", "ECO_0001", "png");
            _temporarias.Rows.Add(2, 1, 1, 2, "João Pedro Almeida", "1.2.76.1001", "ECO_0002", "png");
            _temporarias.Rows.Add(3, 2, 1, 2, "Ana Beatriz Souza", "1.2.76.1002", "USG_0003", "png");
            _temporarias.Rows.Add(4, 2, 1, 2, "Ana Beatriz Souza", "1.2.76.1002", "USG_0004", "png");

            _servidor.Operacoes["GetAgendaByIdAgenda"] = (pedido, escritor) =>
            {
                var agenda = new DataTable("Agenda");
                foreach (string c in new[] { "NomePaciente", "DataHoraInicio", "DataHoraFim", "FantasiaPortadorAgenda", "DescricaoExame", "FantasiaPortadorConvenio" })
                    agenda.Columns.Add(c);
                // Only appointment 2 gets a row. Any other id gets an empty table.
                if (ServidorTeste.Argumento(pedido, "pIdAgenda") == "2")
                    agenda.Rows.Add("Ana Beatriz Souza", "10/03/2025 09:00", "10/03/2025 09:30", "Dra. Fernanda Rocha", "Ultrassonografia", "Unimed");
                ServidorTeste.Resultado(escritor, "GetAgendaByIdAgenda", agenda);
            };
            _servidor.Operacoes["ImagensTemp"] = (pedido, escritor) =>
            {
                // Every image gets the same small generated PNG, with its id taken from IdLimagem.
                var imagens = _temporarias.Rows.Cast<DataRow>().Select(r => new ImagemDoLaudo { IdImagem = (int)r["IdLimagem"], Imagem = Png() }).ToArray();
                ServidorTeste.Resultado(escritor, "ImagensTemp", imagens);
            };
            _servidor.Operacoes["ConsultaImagensTemp"] = (pedido, escritor) =>
            {
                // Locked together with the link handler's delete, so a query never copies the
                // table halfway through a removal. Copy detaches the reply from later deletes.
                lock (_temporarias)
                    ServidorTeste.Resultado(escritor, "ConsultaImagensTemp", _temporarias.Copy());
            };
            _servidor.Operacoes["TrocaTabelaLaudoImagem"] = (pedido, escritor) =>
            {
                string id = ServidorTeste.Argumento(pedido, "pIdLimagem");
                lock (_temporarias)
                {
                    // The expected entries show the file name joined to its format, so this
                    // records the name exactly as the form sent it.
                    _associadas.Add(id + "|" + ServidorTeste.Argumento(pedido, "pIdAgenda") + "|" + ServidorTeste.Argumento(pedido, "pNomeArquivo"));
                    // Single throws for an unknown or repeated id. Delete followed by
                    // AcceptChanges removes the row, so the next query leaves it out.
                    _temporarias.Rows.Cast<DataRow>().Single(r => r["IdLimagem"].ToString() == id).Delete();
                    _temporarias.AcceptChanges();
                }
                ServidorTeste.Resultado(escritor, "TrocaTabelaLaudoImagem", true);
                // Sends an empty pMensagemErro next to the result.
                escritor.WriteElementString("pMensagemErro", ServidorTeste.Ns, "");
            };

            var sis = new Sistema();
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            var parametros = new Parametros();
            // The appointment id goes in as the string "2", which the GetAgendaByIdAgenda handler
            // compares against.
            parametros.pAddItemDados("IdAgenda", "2");
            _form = new frmLaudoImagemAssocia(sis, parametros);
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
            _servidor.Dispose();
        }

        private static byte[] Png()
        {
            // A blank 8×6 bitmap, encoded as PNG, gives every image valid bytes to decode.
            using (var bmp = new Bitmap(8, 6))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private GridView Lista
        {
            // Looks the grid up by name each time, so it always reads the current view.
            get { return (GridView)((GridControl)_form.Controls.Find("grdInfoImagem", true).Single()).MainView; }
        }

        private void Associar(DialogResult pResposta, frmLaudoImagemAssocia pForm = null)
        {
            // Polls for a form whose type name contains "MessageBox", answers the first one, and
            // stops so a later box goes unanswered.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && x.Visible);
                if (f == null) return;
                timer.Stop();
                f.DialogResult = pResposta;
            };
            timer.Start();
            ((Button)(pForm ?? _form).Controls.Find("btnAssociar", true).Single()).PerformClick();
            // Stops the timer if no box appeared during the click.
            timer.Stop();
        }

        [Fact]
        public void Associar_LigaAsImagensDoCodigoDaLinhaAoHorarioEListaAsRestantes()
        {
            // The header text is built from the appointment row returned for id 2.
            Assert.Contains("Paciente: Ana Beatriz Souza", _form.Controls.Find("memoInfoAgenda", true).Single().Text);

            // Finds image 3 by id rather than by position, because grouping reorders the rows.
            int ana = Enumerable.Range(0, Lista.DataRowCount).First(h => ((DataRowView)Lista.GetRow(h))["IdLimagem"].Equals(3));
            Lista.FocusedRowHandle = ana;
            // Yes confirms the link. The form then links every image sharing the focused row's
            // code, so images 3 and 4.
            Associar(DialogResult.Yes);

            // Both images of code 2, linked in id order to appointment 2.
            Assert.Equal(new[] { "3|2|USG_0003.png", "4|2|USG_0004.png" }, _associadas);
            // After linking, the reloaded list holds only the images of code 1.
            Assert.Equal(new[] { 1, 2 }, Enumerable.Range(0, Lista.DataRowCount).Select(h => (int)((DataRowView)Lista.GetRow(h))["IdLimagem"]).ToArray());
        }

        [Fact]
        public void Associar_NaoLevaAsImagensDeOutroPacienteComOMesmoCodigo()
        {
            // João Pedro Almeida also has an image typed with Ana's code 2.
            _temporarias.Rows.Add(5, 2, 1, 2, "João Pedro Almeida", "1.2.76.1005", "USG_0005", "png");
            // A fresh form is built because the constructor's form loaded its list before image 5
            // was added.
            var sis = new Sistema();
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            var parametros = new Parametros();
            parametros.pAddItemDados("IdAgenda", "2");
            using (var form = new frmLaudoImagemAssocia(sis, parametros))
            {
                form.Show();
                Application.DoEvents();
                var lista = (GridView)((GridControl)form.Controls.Find("grdInfoImagem", true).Single()).MainView;
                lista.FocusedRowHandle = Enumerable.Range(0, lista.DataRowCount).First(h => ((DataRowView)lista.GetRow(h))["IdLimagem"].Equals(3));
                // Image 5 shares code 2 but belongs to another patient. The expected entries below
                // leave it out.
                Associar(DialogResult.Yes, form);
            }

            Assert.Equal(new[] { "3|2|USG_0003.png", "4|2|USG_0004.png" }, _associadas);
        }

        /// <summary>The start shows the screen as the host's ShowFormDialog does: "Associar" closes it, and the start prints what it hands back.</summary>
        [Fact]
        public void Inicio_AssociarFechaATelaEImprimeORetorno()
        {
            var sis = new Sistema();
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            // Turns false only if the timer has to close the screen itself after the deadline.
            bool fechouSozinha = true;
            // Gives the screen 20 seconds to appear and load. The deadline is reset to 10 seconds
            // after the click.
            DateTime limite = DateTime.Now.AddSeconds(20);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Skips the constructor's form and picks the one AbreTela opened.
                var tela = Application.OpenForms.OfType<frmLaudoImagemAssocia>().FirstOrDefault(f => f != _form && f.Visible);
                if (tela == null) return;
                if (DateTime.Now > limite) { fechouSozinha = false; tela.Close(); return; }
                var lista = (GridView)((GridControl)tela.Controls.Find("grdInfoImagem", true).Single()).MainView;
                // Waits until all four images are loaded before focusing image 3.
                if (lista.DataRowCount < 4) return;
                lista.FocusedRowHandle = Enumerable.Range(0, lista.DataRowCount).First(h => ((DataRowView)lista.GetRow(h))["IdLimagem"].Equals(3));
                // A second timer answers the confirmation box with Yes while the click is running.
                var resposta = new Timer { Interval = 100 };
                resposta.Tick += (s2, e2) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && x.Visible);
                    if (f != null) { resposta.Stop(); f.DialogResult = DialogResult.Yes; }
                };
                resposta.Start();
                // Restarts the deadline so the link and the closing have 10 seconds.
                limite = DateTime.Now.AddSeconds(10);
                ((Button)tela.Controls.Find("btnAssociar", true).Single()).PerformClick();
            };
            var saida = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is redirected so the assert can read what AbreTela prints.
            Console.SetOut(saida);
            try
            {
                timer.Start();
                // Loads the Inicio assembly by name and invokes its private static AbreTela
                // through reflection, passing the system, the form's type name and "IdAgenda=2".
                // The timers do their work while this call is running.
                System.Reflection.Assembly.Load("Inicio").GetType("Inicio.Programa").GetMethod("AbreTela", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { sis, "wcFenmetroLaudoImagem.frmLaudoImagemAssocia", new[] { "IdAgenda=2" } });
            }
            finally
            {
                // Stops the timer and restores Console in every case, including when Invoke
                // throws.
                timer.Stop();
                Console.SetOut(console);
            }
            // Fails if the timer had to force the screen closed.
            Assert.True(fechouSozinha);
            Assert.Contains("DialogResult = OK", saida.ToString());
            Assert.Equal(new[] { "3|2|USG_0003.png", "4|2|USG_0004.png" }, _associadas);
        }

        [Fact]
        public void Grupo_MostraAsImagensDoPacienteENaoAssocia()
        {
            // The patient's group row: its first child is the typed-code group, whose first child is a data row.
            int grupo = Enumerable.Range(1, 10).Select(i => -i).First(h => Lista.IsGroupRow(h) && Lista.IsGroupRow(Lista.GetChildRowHandle(h, 0))
                && ((DataRowView)Lista.GetRow(Lista.GetChildRowHandle(Lista.GetChildRowHandle(h, 0), 0)))["NomePaciente"].Equals("João Pedro Almeida"));
            // Focusing a group row, not a data row, is what fills the card grid.
            Lista.FocusedRowHandle = grupo;

            // The card grid's DataSource is an object array of DataRowView, one for each image in
            // the group.
            var cartoes = (object[])((GridControl)_form.Controls.Find("grdImagem", true).Single()).DataSource;
            Assert.Equal(new[] { 1, 2 }, cartoes.Select(r => (int)((DataRowView)r)["IdLimagem"]).ToArray());

            // Answers OK to any box. With a group row focused, no link call is expected.
            Associar(DialogResult.OK);
            Assert.Empty(_associadas);
        }
    }
}
