/*
 * Checks that GenericGridReport turns a grid view into a report: a header row and a detail row
 * built from the visible, ungrouped columns, with widths set by the chosen mode, plus a clinic
 * header served by ServidorTeste. xUnit creates a new instance of this class for each test, so
 * every test gets its own server, which Dispose closes. Pacientes supplies the rows, Grade builds
 * a view with one hidden column and one grouped column, and Linha takes the single table row
 * placed in a given band.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.Base.Tests
{
    /// <summary>
    /// GenericGridReport over a grid of patients: a visible column, a hidden one, another visible one
    /// and a grouped one. The report's header comes from <see cref="ServidorTeste"/>.
    /// </summary>
    public class GenericGridReportTests : IDisposable
    {
        /// <summary>
        /// Each instance listens on its own free port, so the tests never share a listener.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            // The server returns the clinic row and the logo only for this id, so the report
            // header depends on this value.
            sis.Parametros.pAddItemDados("IdClinica", ServidorTeste.IdClinica);
            return sis;
        }

        private static DataTable Pacientes()
        {
            var dados = new DataTable("Pacientes");
            dados.Columns.Add("Codigo");
            dados.Columns.Add("Nome");
            dados.Columns.Add("Convenio");
            dados.Columns.Add("Cidade");
            dados.Rows.Add("P-101", "Ana Souza", "Unimed", "Canoas");
            dados.Rows.Add("P-102", "Bruno Lima", "Particular", "Canoas");
            dados.Rows.Add("P-103", "Carla Dias", "IPE Saúde", "Porto Alegre");
            return dados;
        }

        private static GridView Grade(DataTable pDados)
        {
            // A grid width of 1000 is the denominator in the proportional expectation below, where
            // each column's share is its width over 1000.
            var grid = new GridControl { Width = 1000 };
            var view = new GridView(grid);
            grid.MainView = view;
            // colCodigo is hidden and colCidade is grouped (GroupIndex 0), so only the Paciente
            // and Convênio columns should become table cells.
            view.Columns.AddRange(new[]
            {
                new GridColumn { Name = "colNome", FieldName = "Nome", Caption = "Paciente", Visible = true, Width = 500 },
                new GridColumn { Name = "colCodigo", FieldName = "Codigo", Caption = "Código", Visible = false, Width = 100 },
                new GridColumn { Name = "colConvenio", FieldName = "Convenio", Caption = "Convênio", Visible = true, Width = 300 },
                new GridColumn { Name = "colCidade", FieldName = "Cidade", Caption = "Cidade", Visible = true, Width = 200, GroupIndex = 0 },
            });
            // The data source is bound after the columns exist, so the columns map onto the
            // table's fields by FieldName.
            grid.DataSource = pDados;
            return view;
        }

        private static XRTableRow Linha(GenericGridReport pRelatorio, BandKind pBanda)
        {
            // Single() fails the test if the band holds no table or more than one, and only the
            // first row of that table is checked.
            return pRelatorio.Bands[pBanda].Controls.OfType<XRTable>().Single().Rows[0];
        }

        [Theory]
        [InlineData(ModoCalculoTamanhoColunasEnum.Igual)]
        [InlineData(ModoCalculoTamanhoColunasEnum.Proporcional)]
        public void Relatorio_MontaCabecalhoEDetalheComAsColunasVisiveisNaLarguraDoModo(ModoCalculoTamanhoColunasEnum pModo)
        {
            DataTable dados = Pacientes();
            var relatorio = new GenericGridReport(CriarSistema(), dados, Grade(dados), pModo);

            // The usable width is the page width minus the left and right margins.
            int largura = relatorio.PageWidth - (relatorio.Margins.Left + relatorio.Margins.Right);
            // Worked example with a usable width of 650: Igual gives 325 and 325, and Proportional
            // gives 500*650/1000 = 325 and 300*650/1000 = 195; multiplying first keeps the integer
            // division from losing the fraction early.
            int[] esperadas = pModo == ModoCalculoTamanhoColunasEnum.Igual
                ? new[] { largura / 2, largura / 2 }
                : new[] { 500 * largura / 1000, 300 * largura / 1000 };

            // With a grouped column present, the column captions are expected in the GroupHeader
            // band and not in the PageHeader band.
            XRTableRow cabecalho = Linha(relatorio, BandKind.GroupHeader);
            XRTableRow detalhe = Linha(relatorio, BandKind.Detail);
            Assert.Equal(new[] { "Paciente", "Convênio" }, cabecalho.Cells.Cast<XRTableCell>().Select(c => c.Text));
            Assert.Equal(esperadas, cabecalho.Cells.Cast<XRTableCell>().Select(c => c.Width));
            Assert.Equal(esperadas, detalhe.Cells.Cast<XRTableCell>().Select(c => c.Width));
        }

        [Fact]
        public void Exportacao_EscreveOCabecalhoDaClinicaEOTextoDasLinhas()
        {
            DataTable dados = Pacientes();
            var relatorio = new GenericGridReport(CriarSistema(), dados, Grade(dados), ModoCalculoTamanhoColunasEnum.Proporcional);
            relatorio.TituloRelatorio = "Pacientes por convênio";
            // A GUID file name keeps parallel or repeated runs from writing over each other's
            // export.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                relatorio.ExportToText(arquivo);
                string texto = File.ReadAllText(arquivo);

                Assert.Contains(ServidorTeste.NomeClinica, texto);
                Assert.Contains("Pacientes por convênio", texto);
                Assert.Contains("Convênio", texto);
                foreach (DataRow linha in dados.Rows)
                {
                    Assert.Contains((string)linha["Nome"], texto);
                    Assert.Contains((string)linha["Convenio"], texto);
                    // Codigo belongs to the hidden column, so none of its values may appear in the
                    // exported text.
                    Assert.DoesNotContain((string)linha["Codigo"], texto);
                }
                // The order matches both the row order in the data and the grouping by city.
                Assert.True(texto.IndexOf("Ana Souza") < texto.IndexOf("Bruno Lima") && texto.IndexOf("Bruno Lima") < texto.IndexOf("Carla Dias"));
                // The picture box only has an image if the logo call to the server succeeded and
                // returned the PNG.
                Assert.NotNull(relatorio.Bands[BandKind.PageHeader].Controls.OfType<XRPictureBox>().Single().Image);
            }
            finally
            {
                File.Delete(arquivo);
            }
        }

        public void Dispose()
        {
            // Closing the listener also ends the server's background loop.
            _servidor.Dispose();
        }
    }
}
