/*
 * Exercises the CID list form end to end against a local ServidorCID. Each test builds a Sistema
 * whose UrlServidor points at that server, opens the form with at most one input parameter, and
 * drives its controls by name. It then checks two things: the arguments of the last request the
 * server received, and the rows the grid shows or the form hands back in pParametrosRetorno. xUnit
 * creates a class instance for each test and disposes it afterwards, so each test gets its own
 * server.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using Xunit;

namespace wcGmoCID.Tests
{
    /// <summary>
    /// frmListaCID as its callers use it (085 usrSelecionaCID, 093's CID filter, 030's diagnoses):
    /// searches answered by <see cref="ServidorCID"/>, rows chosen and handed back.
    /// </summary>
    public class frmListaCIDTests : IDisposable
    {
        /// <summary>
        /// A fresh server for each test instance, released in Dispose once the test ends.
        /// </summary>
        private readonly ServidorCID _servidor = new ServidorCID();

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // Without this parameter the form's searches would not reach _servidor.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            return sis;
        }

        /// <summary>
        /// Opens the form non-modally; a null pItem adds no input parameter. DoEvents lets
        /// load-time handlers run before the test touches any control, which is why the "Nome" case
        /// is already searched when this returns.
        /// </summary>
        private static frmListaCID Abrir(Sistema pSis, string pItem = null, object pValor = null)
        {
            var par = new Parametros();
            if (pItem != null)
                par.pAddItemDados(pItem, pValor);
            var frm = new frmListaCID(pSis, par);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        private static T Controle<T>(Form pForm, string pNome) where T : Control
        {
            // Find with true searches nested containers, and Single throws when the name is
            // missing or repeated, so a renamed control fails the test at once.
            return (T)pForm.Controls.Find(pNome, true).Single();
        }

        private static string[] Codigos(frmListaCID pForm)
        {
            var view = (GridView)Controle<GridControl>(pForm, "grdCID").MainView;
            // Reads rows by visible index from 0 to RowCount-1, so the order is the grid's current
            // order, not the bound table's.
            return Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetDataRow(i)["CodCid"]).ToArray();
        }

        private string Argumento(string pNome)
        {
            // Only the latest request is consulted, so each assertion must come after the click it
            // checks.
            return _servidor.UltimaConsulta[pNome];
        }

        [Fact]
        public void Consultar_PorCodigoNaBaseOuNaClinicaEPorNome_EnviaOsFiltrosEPreencheAGrade()
        {
            Sistema sis = CriarSistema();
            using (frmListaCID frm = Abrir(sis))
            {
                // The typed value is lower case with a trailing space; the expected "c50" shows
                // that the space is trimmed and the case is sent as typed.
                Controle<TextEdit>(frm, "txtCodCID").Text = "c50 ";
                Controle<SimpleButton>(frm, "btnConsultar").PerformClick();

                // Unused filters are sent as empty strings and the clinic flag as the literal
                // "false"; none of them is left out.
                Assert.Equal(new[] { "c50", "", "false", "", "", "" },
                    new[] { "pCodCID", "pDoenca", "pUtilizadosPelaClinica", "pIdCID", "pCategoria", "pCapitulo" }.Select(Argumento));
                Assert.Equal(new[] { "C50.9", "C50.4" }, Codigos(frm));

                // The same code search over the clinic's CIDs narrows two rows to one.
                Controle<RadioGroup>(frm, "rdgBase").EditValue = "UtilizadosPelaClinica";
                Controle<SimpleButton>(frm, "btnConsultar").PerformClick();

                Assert.Equal("true", Argumento("pUtilizadosPelaClinica"));
                Assert.Equal(new[] { "C50.9" }, Codigos(frm));
            }

            // 085 hands the typed text over as "Nome": the screen opens already searched by name.
            using (frmListaCID frm = Abrir(sis, "Nome", "DIABETES"))
            {
                // No button is clicked here; the search ran while the form opened.
                Assert.Equal("DIABETES", Argumento("pDoenca"));
                Assert.Equal("", Argumento("pCodCID"));
                Assert.Equal(new[] { "E11.9" }, Codigos(frm));
            }
        }

        [Fact]
        public void Selecionar_TodosNaMultiplaEscolha_DevolveAsLinhasETodosCIDSelecionados()
        {
            using (frmListaCID frm = Abrir(CriarSistema(), "MultiplaEscolha", true))
            {
                Controle<SimpleButton>(frm, "btnConsultar").PerformClick();
                Controle<CheckEdit>(frm, "chkTodos").Checked = true;
                Controle<SimpleButton>(frm, "btnSelecionar").PerformClick();

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                var cids = (DataRow[])frm.pParametrosRetorno.pGetItemDados("CID").Valor;
                Assert.Equal(new[] { 1, 5, 6, 8, 10 }, cids.Select(r => r.Field<int>("IdCid")));
                Assert.True(Convert.ToBoolean(frm.pParametrosRetorno.pGetItemDados("TodosCIDSelecionados").Valor));
            }

            // "Todos" over the clinic's CIDs only is not every CID: the caller gets the rows, not the flag.
            using (frmListaCID frm = Abrir(CriarSistema(), "MultiplaEscolha", true))
            {
                Controle<RadioGroup>(frm, "rdgBase").EditValue = "UtilizadosPelaClinica";
                Controle<SimpleButton>(frm, "btnConsultar").PerformClick();
                Controle<CheckEdit>(frm, "chkTodos").Checked = true;
                Controle<SimpleButton>(frm, "btnSelecionar").PerformClick();

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The rows are still returned with OK; only the flag is false.
                Assert.False(Convert.ToBoolean(frm.pParametrosRetorno.pGetItemDados("TodosCIDSelecionados").Valor));
            }
        }

        [Fact]
        public void Selecionar_EscolhaUnica_DevolveSoAUltimaLinhaMarcada()
        {
            using (frmListaCID frm = Abrir(CriarSistema()))
            {
                Controle<TextEdit>(frm, "txtCodCID").Text = "C50";
                Controle<SimpleButton>(frm, "btnConsultar").PerformClick();
                // Lets the grid finish refreshing after the search before its inner DataGridView
                // is looked up.
                Application.DoEvents();
                DataGridView tabela = Controle<GridControl>(frm, "grdCID").Controls.OfType<DataGridView>().Single();
                // Marks row 0 (C50.9) and then row 1 (C50.4); in single choice only the later mark
                // is returned.
                MarcarCelula(tabela, 0);
                MarcarCelula(tabela, 1);
                Controle<SimpleButton>(frm, "btnSelecionar").PerformClick();

                var cids = (DataRow[])frm.pParametrosRetorno.pGetItemDados("CID").Valor;
                Assert.Equal(new[] { "C50.4" }, cids.Select(r => (string)r["CodCid"]));
                Assert.False(Convert.ToBoolean(frm.pParametrosRetorno.pGetItemDados("TodosCIDSelecionados").Valor));
            }
        }

        /// <summary>A user's click in the "Selecionar" check cell of a row.</summary>
        private static void MarcarCelula(DataGridView pTabela, int pLinha)
        {
            pTabela.Focus();
            // Column 0 is the Selecionar check cell.
            pTabela.CurrentCell = pTabela[0, pLinha];
            pTabela.BeginEdit(true);
            ((IDataGridViewEditingCell)pTabela.CurrentCell).EditingCellFormattedValue = true;
            // Marking the cell dirty makes CommitEdit push the edited value into the bound row;
            // otherwise the check would stay in the editor.
            pTabela.NotifyCurrentCellDirty(true);
            pTabela.CommitEdit(DataGridViewDataErrorContexts.Commit);
            pTabela.EndEdit();
            // Processes the messages the edit raised before the next click.
            Application.DoEvents();
        }

        [Fact]
        public void PesquisarInternamente_BuscaPelosIdsNaBaseToda()
        {
            using (frmListaCID frm = Abrir(CriarSistema()))
            {
                // Set on purpose: PesquisarInternamente still sends "false", so it searches the
                // whole base whatever the radio shows.
                Controle<RadioGroup>(frm, "rdgBase").EditValue = "UtilizadosPelaClinica";

                DataRow[] linhas = frm.PesquisarInternamente(new[] { 8, 10 });

                // The ids go out as one comma-joined string, in the order given.
                Assert.Equal("8,10", Argumento("pIdCID"));
                Assert.Equal("false", Argumento("pUtilizadosPelaClinica"));
                Assert.Equal(new[] { "E11.9", "J45.9" }, linhas.Select(r => (string)r["CodCid"]));
            }
        }
    }
}
