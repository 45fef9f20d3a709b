/*
 * Checks that Exporta's xlsx writers produce a workbook that ClosedXML can read back, with the
 * header in row 1 and the data from row 2. Each test writes to its own temp file name. The tests
 * that go through the save dialog start a timer from ResponderDialogo before making the blocking
 * call. ShowDialog pumps messages while it waits, so the timer's Tick runs inside the dialog's
 * loop and answers it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace RENSATO.Infra.Exporta.Tests
{
    /// <summary>
    /// Exporta writes an .xlsx through an off-screen grid (the DevExpress stand-in writes it with ClosedXML);
    /// the tests read the file back. The save dialog is answered by a timer that runs inside its modal loop.
    /// </summary>
    public class ExportaTests
    {
        private static string Arquivo()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call yields a fresh name
            // and tests never share a file. The files are not deleted afterwards.
            return Path.Combine(Path.GetTempPath(), "exporta-" + Guid.NewGuid().ToString("N") + ".xlsx");
        }

        // Answers the next save dialog: types the file name and presses Save, or presses Cancel when null.
        private static Timer ResponderDialogo(string pArquivo)
        {
            // This is a WinForms timer, so Tick runs on the UI thread's message loop. That
            // includes the nested loop a modal dialog runs while the caller is blocked.
            var lTimer = new Timer { Interval = 200 };
            lTimer.Tick += (s, e) =>
            {
                // Until a modal form is open, the handler returns and the timer keeps ticking
                // every 200 ms.
                Form lDialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (lDialogo == null)
                {
                    return;
                }
                // The timer stops before clicking, so one dialog is answered exactly once.
                lTimer.Stop();
                if (pArquivo == null)
                {
                    ((Button)lDialogo.CancelButton).PerformClick();
                    return;
                }
                // Picks the first combo box that accepts typed text (not DropDownList). First
                // throws if there is none.
                lDialogo.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pArquivo;
                ((Button)lDialogo.AcceptButton).PerformClick();
            };
            lTimer.Start();
            // The timer is returned so the caller's using block disposes it once the export call
            // has come back.
            return lTimer;
        }

        [Fact]
        public void ExportaXlsx_TabelaGravaCabecalhoELinhasComValoresTipados()
        {
            var lTabela = new DataTable();
            lTabela.Columns.Add("Codigo", typeof(int));
            lTabela.Columns.Add("Exame", typeof(string));
            lTabela.Columns.Add("Valor", typeof(decimal));
            lTabela.Columns.Add("Data", typeof(DateTime));
            // Table row 1 lands on sheet row 2, so C2 holds 12.5 and D3 holds the second row's
            // date.
            lTabela.Rows.Add(1, "Hemograma", 12.5m, new DateTime(2026, 3, 1));
            lTabela.Rows.Add(2, "Glicemia", 8m, new DateTime(2026, 3, 2));
            string lArquivo = Arquivo();

            Exporta.ExportaXlsx(lTabela, lArquivo);

            using (var lPasta = new XLWorkbook(lArquivo))
            {
                IXLWorksheet lFolha = lPasta.Worksheet(1);
                Assert.Equal(new[] { "Codigo", "Exame", "Valor", "Data" }, lFolha.Row(1).Cells(1, 4).Select(c => c.GetString()));
                // One header row plus two data rows makes the last used row 3.
                Assert.Equal(3, lFolha.LastRowUsed().RowNumber());
                Assert.Equal("Glicemia", lFolha.Cell("B3").GetString());
                // The decimal column must be stored as a number, not as text.
                Assert.Equal(XLDataType.Number, lFolha.Cell("C2").DataType);
                Assert.Equal(12.5, lFolha.Cell("C2").GetDouble());
                Assert.Equal(new DateTime(2026, 3, 2), lFolha.Cell("D3").GetDateTime());
            }
        }

        [Fact]
        public void ExportarXlsx_ConsultaDeObjetosGravaNoArquivoEscolhidoNoDialogo()
        {
            // As 093's lists call it: a LINQ query of anonymous objects.
            var lProblemas = new[] { "Hipertensão", "Diabetes" }.Select((p, i) => new { Paciente = "Paciente " + (i + 1), Problema = p });
            string lArquivo = Arquivo();

            // The timer must already be running here, because ExportarXlsx does not return until
            // the dialog closes.
            using (ResponderDialogo(lArquivo))
            {
                Exporta.ExportarXlsx(lProblemas);
            }

            using (var lPasta = new XLWorkbook(lArquivo))
            {
                IXLWorksheet lFolha = lPasta.Worksheet(1);
                Assert.Equal("Problema", lFolha.Cell("B1").GetString());
                // The anonymous type's property order gives the columns: Paciente in A, Problema
                // in B. The second item (i = 1) gives "Paciente 2" in row 3.
                Assert.Equal("Paciente 2", lFolha.Cell("A3").GetString());
                Assert.Equal("Diabetes", lFolha.Cell("B3").GetString());
            }
        }

        [Fact]
        public void ExportarXlsx_DialogoCanceladoNaoGravaEDevolveNomeVazio()
        {
            string lNome;
            bool lGravou;

            using (ResponderDialogo(null))
            {
                // The out overload reports whether a file was written and which name was chosen.
                lGravou = Exporta.ExportarXlsx(new[] { new { Exame = "Hemograma" } }, out lNome);
            }

            Assert.False(lGravou);
            // On cancel the name comes back as an empty string, not null.
            Assert.Equal(string.Empty, lNome);
        }
    }
}
