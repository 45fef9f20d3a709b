/*
 * Each test puts a GridContainer holding a GridControl on a real form that is shown, gives it a
 * DataTable through DataSource, then clicks toolbar items found by name in its BarManager or
 * raises a double-click, and checks what the grid's view exposes. Tabela builds the tables,
 * NomesVisiveis reads the rows in view order and FocarId moves the focus to a key. xUnit makes a
 * new instance for each test, so every test gets its own form, which Dispose removes afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CalleTia.Tests
{
    /// <summary>
    /// The GridContainer as a screen uses it: a GridControl dropped into its panel, a DataTable
    /// given to DataSource, and the toolbar items clicked.
    /// </summary>
    public class GridContainerTests : IDisposable
    {
        private readonly Form cForm = new Form();
        private readonly GridContainer cContainer = new GridContainer();
        private readonly GridControl cGrid = new GridControl();

        /// <summary>
        /// The grid joins ContainerPanel before the container joins the form; showing the form and
        /// pumping messages with DoEvents creates the handles before any test sets DataSource.
        /// </summary>
        public GridContainerTests()
        {
            cContainer.Dock = DockStyle.Fill;
            cGrid.Dock = DockStyle.Fill;
            cContainer.ContainerPanel.Controls.Add(cGrid);
            cForm.Controls.Add(cContainer);
            cForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Disposing the form also disposes the controls it holds, the container and the grid among
        /// them.
        /// </summary>
        public void Dispose()
        {
            cForm.Dispose();
        }

        private GridView View
        {
            // The cast throws InvalidCastException if the grid's MainView is not a GridView.
            get { return (GridView)cGrid.MainView; }
        }

        /// <summary>
        /// pLinhas is read as triples of Id, Nome and Status, so Tabela(1, "Cardiologia", "A", 2,
        /// "Pediatria", "I") gives two rows; a count that is not a multiple of three throws
        /// IndexOutOfRangeException at the last partial triple.
        /// </summary>
        private static DataTable Tabela(params object[] pLinhas)
        {
            DataTable vDt = new DataTable("Especialidade");
            vDt.Columns.Add("Id", typeof(int));
            vDt.Columns.Add("Nome", typeof(string));
            vDt.Columns.Add("Status", typeof(string));
            for (int i = 0; i < pLinhas.Length; i += 3)
                vDt.Rows.Add(pLinhas[i], pLinhas[i + 1], pLinhas[i + 2]);
            return vDt;
        }

        /// <summary>
        /// Rows are read by their index in the view, so the result follows the view's filtering and
        /// order, not the DataTable's.
        /// </summary>
        private string[] NomesVisiveis()
        {
            string[] vNomes = new string[View.DataRowCount];
            for (int i = 0; i < vNomes.Length; i++)
                vNomes[i] = (string)View.GetDataRow(i)["Nome"];
            return vNomes;
        }

        /// <summary>
        /// With duplicate ids the last match keeps the focus; if the id is not among the visible
        /// rows the focus stays where it was and the assert fails.
        /// </summary>
        private void FocarId(int pId)
        {
            for (int i = 0; i < View.DataRowCount; i++)
                if ((int)View.GetDataRow(i)["Id"] == pId)
                    View.FocusedRowHandle = i;
            Assert.Equal(pId, (int)View.GetDataRow(View.FocusedRowHandle)["Id"]);
        }

        [Fact]
        public void DataSource_FiltraExcluidos_EMostrarExcluidosTrocaParaOsInativos()
        {
            ToolbarConsultaMostrarExcluidos vArgs = null;
            cContainer.ToolbarConsultaItemMostrarExcluidosClick += (s, e) => vArgs = e;
            cContainer.ExcluidosAutoFiltrar = true;
            cContainer.DataSource = Tabela(1, "Cardiologia", "A", 2, "Pediatria", "I", 3, "Ortopedia", "A");

            Assert.Equal(new[] { "Cardiologia", "Ortopedia" }, NomesVisiveis());

            // The test expects each click to toggle the check item: the first shows only rows with
            // Status "I", the second brings back the "A" rows.
            cContainer.BarManager.Items["barcheckOpcoesMostrarExcluidos"].PerformClick();

            Assert.Equal(new[] { "Pediatria" }, NomesVisiveis());
            Assert.True(vArgs.MostrarExcluidos);
            Assert.Equal(BarItemVisibility.Always, cContainer.ToolbarConsultaItemRestaurarVisibility);
            Assert.Equal(BarItemVisibility.Never, cContainer.ToolbarConsultaItemExcluirVisibility);

            cContainer.BarManager.Items["barcheckOpcoesMostrarExcluidos"].PerformClick();

            Assert.Equal(new[] { "Cardiologia", "Ortopedia" }, NomesVisiveis());
            Assert.False(vArgs.MostrarExcluidos);
        }

        [Fact]
        public void DataSource_AoRecarregar_ReposicionaPelaChave()
        {
            cContainer.CampoChave = "Id";
            cContainer.DataSource = Tabela(1, "Cardiologia", "A", 2, "Pediatria", "A", 3, "Ortopedia", "A");
            FocarId(3);

            // The reloaded table brings a new row before the focused one.
            cContainer.DataSource = Tabela(4, "Neurologia", "A", 1, "Cardiologia", "A", 2, "Pediatria", "A", 3, "Ortopedia", "A");
            Assert.Equal(3, (int)View.GetDataRow(View.FocusedRowHandle)["Id"]);

            // A key given as text wins over the focused row and is converted to the column's type.
            cContainer.CampoChaveValor = "2";
            cContainer.DataSource = Tabela(1, "Cardiologia", "A", 2, "Pediatria", "A", 3, "Ortopedia", "A");
            Assert.Equal(2, (int)View.GetDataRow(View.FocusedRowHandle)["Id"]);
            // Reloading uses up CampoChaveValor, which is back to null afterwards.
            Assert.Null(cContainer.CampoChaveValor);
        }

        [Fact]
        public void ToolbarConsulta_Editar_EnviaALinhaSelecionada()
        {
            DataRow vRecebida = null;
            cContainer.ToolbarConsultaItemEditarClick += (s, e) => vRecebida = e.SelectedRow;
            cContainer.DataSource = Tabela(1, "Cardiologia", "A", 2, "Pediatria", "A");
            FocarId(2);

            cContainer.BarManager.Items["barButtonEditar"].PerformClick();

            Assert.NotNull(vRecebida);
            Assert.Equal("Pediatria", vRecebida["Nome"]);
        }

        [Fact]
        public void ModoSelecionar_DuploCliqueEnviaALinhaFocada()
        {
            DataRow vRecebida = null;
            cContainer.ToolbarConsultaItemSelecionarClick += (s, e) => vRecebida = e.SelectedRow;
            // The Selecionar item is made visible first, the case in which this test expects a
            // double-click to send the focused row.
            cContainer.ToolbarConsultaItemSelecionarVisibility = BarItemVisibility.Always;
            cContainer.DataSource = Tabela(1, "Cardiologia", "A", 2, "Pediatria", "A");
            FocarId(2);

            // OnDoubleClick is protected, so it is called by reflection on the grid to raise
            // DoubleClick without mouse input.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(cGrid, new object[] { EventArgs.Empty });

            Assert.NotNull(vRecebida);
            Assert.Equal("Pediatria", vRecebida["Nome"]);
        }
    }
}
