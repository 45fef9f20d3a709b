/*
 * Drives the two price-group dialogs end to end through the Sistema host. Each test registers
 * handlers on a local ServidorGrupoPreco and passes its input in a Parametros. It creates the form
 * by its type name with CriarAssembly, then shows it and pumps messages so the form's load-time
 * server calls run. It then works the grids and buttons and checks both what the server received
 * and what the form shows or hands back. The constructor points the host at the server before any
 * form exists, and Dispose stops the listener.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcFenmetroGrupoPreco.GrupoPreco;
using Xunit;

namespace wcFenmetroGrupoPreco.Tests
{
    /// <summary>
    /// The two dialogs of the price groups, opened by name as their callers do: frmPlanos hands the chosen plan
    /// back in pParametrosRetorno; frmGrupoCustoExames links the selected exams to a group on the server.
    /// </summary>
    public class DialogosTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test method, so each test gets its own server and
        /// handlers from one test never reach another.
        /// </summary>
        private readonly ServidorGrupoPreco _servidor = new ServidorGrupoPreco();
        private readonly Sistema _sis = new Sistema();

        public DialogosTests()
        {
            // UrlServidor has to be set before CriarAssembly runs, because the form reaches the
            // server through it; PathBin is the test output directory.
            _sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            _sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private static T Achar<T>(Control pRaiz, string pNome) where T : Control
        {
            // Searches the whole control tree. Single throws when the name is missing or repeated,
            // so a renamed control fails the test here.
            return (T)pRaiz.Controls.Find(pNome, true).Single();
        }

        [Fact]
        public void Planos_AbertoPeloNomeDo082_DevolveOPlanoEscolhido()
        {
            string convenioPedido = null;
            // Records the pIdConvenio argument the form sends and answers with two plans; row
            // handle 1 later picks the second, IdPlano 4.
            _servidor.Operacoes["GetPlanos"] = pedido =>
            {
                convenioPedido = ServidorGrupoPreco.Argumento(pedido, "pIdConvenio");
                var t = new DataTable("Plano");
                t.Columns.Add("IdPlano", typeof(short));
                t.Columns.Add("Plano");
                t.Rows.Add((short)3, "Unimed Empresarial");
                t.Rows.Add((short)4, "Unimed Pleno");
                return t;
            };
            var parametros = new Parametros();
            parametros.pAddItemDados("IdConvenio", 7);

            // Created by name, as its callers do, rather than with new; the result is cast back to
            // frmPlanos below to read pParametrosRetorno.
            using (var form = (Form)_sis.CriarAssembly("wcGmcGrupoPreco.frmPlanos", parametros))
            {
                form.Show();
                // DoEvents lets the form finish loading and call GetPlanos before convenioPedido
                // is checked; the id 7 arrives in the request as the text 7.
                Application.DoEvents();
                Assert.Equal("7", convenioPedido);
                ((GridView)Achar<GridControl>(form, "grdPlanos").MainView).FocusedRowHandle = 1;
                // Focus sits on row handle 1, so Selecionar is expected to hand back the second
                // plan.
                Achar<Button>(form, "cmdSelecionar").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Parametros retorno = ((frmPlanos)form).pParametrosRetorno;
                // The column is typed short, so the value is converted before comparing with the
                // int 4, which a boxed short would never Equal.
                Assert.Equal(4, Convert.ToInt32(retorno.pGetItemDados("IdPlano").Valor));
                Assert.Equal("Unimed Pleno", retorno.pGetItemDados("Plano").Valor);
            }
        }

        [Fact]
        public void Exames_VinculaOExameSelecionadoAoGrupo()
        {
            // Exams 1 and 4 start unlinked and 2 linked. Both grids are rebuilt by lista from
            // vinculados, so they reflect every insert.
            var exames = new Dictionary<int, string> { { 1, "Ecocardiograma transtorácico" }, { 2, "Ultrassonografia de abdome total" }, { 4, "Holter 24 horas" } };
            var vinculados = new List<int> { 2 };
            Func<bool, dsGrupoPreco.GrupoPrecoExamesJoinDataTable> lista = pVinculados =>
            {
                var t = new dsGrupoPreco.GrupoPrecoExamesJoinDataTable();
                // Each row is IdGrupoPreco 3, then the exam id and description, in the typed
                // table's column order.
                foreach (var e in exames.Where(x => vinculados.Contains(x.Key) == pVinculados))
                    t.Rows.Add(3, e.Key, e.Value);
                return t;
            };
            _servidor.Operacoes["GetExamesNotInGrupoPreco"] = pedido => lista(false);
            _servidor.Operacoes["GetExamesByGrupoPreco"] = pedido => lista(true);
            DataTable enviada = null;
            // Keeps the table sent and adds its exam ids to vinculados, so the next two list calls
            // move those exams across; returns the row count.
            _servidor.Operacoes["InsertGrupoPrecoExames"] = pedido =>
            {
                enviada = ServidorGrupoPreco.Argumento<DataSet>(pedido, "pDataSet").Tables[0];
                vinculados.AddRange(enviada.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["IdExame"])));
                return enviada.Rows.Count;
            };
            var parametros = new Parametros();
            parametros.pAddItemDados("IdGrupoPreco", 3);

            using (var form = (Form)_sis.CriarAssembly("wcFenmetroGrupoPreco.frmGrupoCustoExames", parametros))
            {
                form.Show();
                Application.DoEvents();
                var naoVinculados = (GridView)Achar<GridControl>(form, "grdExamesNaoVinculados").MainView;
                // The unlinked grid holds exams 1 and 4. ClearSelection drops any default
                // selection, so only row handle 1, exam 4, is sent.
                naoVinculados.ClearSelection();
                naoVinculados.FocusedRowHandle = 1;
                naoVinculados.SelectRow(1);
                Achar<Button>(form, "cmdDown").PerformClick();

                // Single fails if no exam or more than one was sent; the only pair must be group 3
                // with exam 4.
                DataRow par = enviada.Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 3, 4 }, new[] { par["IdGrupoPreco"], par["IdExame"] });
                var vinculadosNaTela = (GridView)Achar<GridControl>(form, "grdExamesIn").MainView;
                // Exam 2 and then exam 4 in the linked grid, and only exam 1 left in the other,
                // show that the form reloaded both lists after the insert.
                Assert.Equal(new[] { "Ultrassonografia de abdome total", "Holter 24 horas" },
                    Enumerable.Range(0, vinculadosNaTela.DataRowCount).Select(i => (string)vinculadosNaTela.GetDataRow(i)["Descricao"]));
                Assert.Equal(1, naoVinculados.DataRowCount);
            }
        }
    }
}
