/*
 * Drives frmEspecialidade against an in-process ServidorTeste whose named operations answer the
 * form's requests for permissions, for the specialty list and for updates. The constructor seeds
 * _guardadas, which serves as the server's store: GetEspecialidades sends a copy of it and
 * UpdateEspecialidade writes edited rows back into it. Each test shows the form and pumps messages
 * so it loads. It then edits one grid cell, triggers a save through a toolbar or navigator button,
 * and checks the store. The handlers and the assertions both lock _guardadas while they read or
 * write it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcGmcProfissional.TabelasDiversas;
using wcFenmetroDicionario.Tests;
using Xunit;

namespace wcGmcProfissional.Tests
{
    /// <summary>
    /// frmEspecialidade against a test server holding the specialties: the list shown and an edit
    /// saved with the toolbar's Salvar or the navigator's Gravar.
    /// </summary>
    public class frmEspecialidadeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own server and a fresh
        /// copy of the seed rows; Dispose shuts the server down.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private readonly dsTabelasDiversas.EspecialidadeDataTable _guardadas = new dsTabelasDiversas.EspecialidadeDataTable();
        /// <summary>
        /// Holds the "processo" argument of the permission request, so a test can check which
        /// process name the form asked about; it stays null if that request never arrives.
        /// </summary>
        private string _processoVerificado;

        public frmEspecialidadeTests()
        {
            // The last value is "A" for the first two rows and "I" for the third.
            // GetEspecialidades returns all three rows, but the first test expects the grid to
            // list only the first two.
            _guardadas.Rows.Add(1, "CARDIOLOGIA", "2231.06", "225120", "225120", "A");
            _guardadas.Rows.Add(2, "PEDIATRIA", "2231.42", "225124", "225124", "A");
            _guardadas.Rows.Add(3, "HOMEOPATIA", "2231.23", "225136", "225136", "I");
            // Leaves the seed rows Unchanged, so the copies sent to the form carry no pending
            // edits of their own.
            _guardadas.AcceptChanges();

            _servidor.Operacoes["GetPermissaoObjetosProcesso"] = (pedido, escritor) =>
            {
                _processoVerificado = ServidorTeste.Argumento(pedido, "processo");
                var permissoes = new DataTable("PermissaoObjetos");
                permissoes.Columns.Add("NomeObjeto");
                foreach (string objeto in new[] { "obIncluir", "obAlterar", "obExcluir" })
                    permissoes.Rows.Add(objeto);
                var ds = new DataSet();
                ds.Tables.Add(permissoes);
                ServidorTeste.Resultado(escritor, "GetPermissaoObjetosProcesso", new CalleTia.Seguranca.DTO { DataSet = ds, RowsAfected = 3 });
            };
            _servidor.Operacoes["GetEspecialidades"] = (pedido, escritor) =>
            {
                lock (_guardadas)
                    ServidorTeste.Resultado(escritor, "GetEspecialidades", (dsTabelasDiversas.EspecialidadeDataTable)_guardadas.Copy());
            };
            _servidor.Operacoes["UpdateEspecialidade"] = (pedido, escritor) =>
            {
                var enviadas = ServidorTeste.Argumento<dsTabelasDiversas.EspecialidadeDataTable>(pedido, "pEspecialidade");
                lock (_guardadas)
                {
                    // Only Modified rows are written back, matched by IdEspecialidade through the
                    // table's primary key; added or deleted rows are ignored.
                    foreach (DataRow linha in enviadas.Rows)
                        if (linha.RowState == DataRowState.Modified)
                            _guardadas.Rows.Find(linha["IdEspecialidade"]).ItemArray = linha.ItemArray;
                    // Copying ItemArray marks the stored rows Modified, so they are accepted again
                    // to keep the store clean for the next comparison.
                    _guardadas.AcceptChanges();
                }
            };
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            return sis;
        }

        private static string[] Descricoes(GridView pView)
        {
            // Reads Descricao in the view's display order, from row index 0 to DataRowCount - 1,
            // so rows the view does not show are left out.
            return Enumerable.Range(0, pView.DataRowCount).Select(i => (string)pView.GetDataRow(i)["Descricao"]).ToArray();
        }

        [Fact]
        public void ListaAsEspecialidadesAtivas_EAEdicaoSalvaChegaAoServidor()
        {
            using (var form = new frmEspecialidade(CriarSistema(), new Parametros()))
            {
                form.Show();
                // Lets the form's load handlers run their server requests before the controls are
                // inspected.
                Application.DoEvents();
                var grid = (GridControl)form.Controls.Find("gridControlEspecialidade", true)[0];
                var view = (GridView)grid.MainView;
                var container = (GridContainer)form.Controls.Find("gridContainer1", true)[0];

                Assert.Equal("wcGmcProfissional.frmEspecialidade", _processoVerificado);
                Assert.Equal(new[] { "CARDIOLOGIA", "PEDIATRIA" }, Descricoes(view));

                // Handle 1 is the second row shown, the one with id 2, which is why Find(2) is
                // checked below.
                view.FocusedRowHandle = 1;
                view.SetRowCellValue(1, "Descricao", "PEDIATRIA GERAL");
                container.BarManager.Items["barEdicaoButtonSalvar"].PerformClick();

                lock (_guardadas)
                    Assert.Equal("PEDIATRIA GERAL", _guardadas.Rows.Find(2)["Descricao"]);
                Assert.Equal(new[] { "CARDIOLOGIA", "PEDIATRIA GERAL" }, Descricoes(view));
                // A null GetChanges shows that the form accepted its changes after a successful
                // save.
                Assert.Null(container.DataSource.GetChanges());
            }
        }

        [Fact]
        public void OBotaoGravarDoNavegadorSalvaAEdicaoNoServidor()
        {
            using (var form = new frmEspecialidade(CriarSistema(), new Parametros()))
            {
                form.Show();
                Application.DoEvents();
                var grid = (GridControl)form.Controls.Find("gridControlEspecialidade", true)[0];
                var view = (GridView)grid.MainView;

                // Handle 0 is the first row shown, id 1.
                view.FocusedRowHandle = 0;
                view.SetRowCellValue(0, "Descricao", "CARDIOLOGIA CLINICA");
                // Single throws unless exactly one custom button carries the Tag "Gravar".
                grid.EmbeddedNavigator.Buttons.DoClick(grid.EmbeddedNavigator.CustomButtons.Single(b => "Gravar".Equals(b.Tag)));

                lock (_guardadas)
                    Assert.Equal("CARDIOLOGIA CLINICA", _guardadas.Rows.Find(1)["Descricao"]);
            }
        }
    }
}
