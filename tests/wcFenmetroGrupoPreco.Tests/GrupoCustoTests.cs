/*
 * Drives the price-group form through its real grids and toolbars against an in-process server
 * whose operations are lambdas keyed by name. Each lambda reads or changes state the test class
 * keeps. The constructor seeds the group table, wires every call the form makes on load and on
 * save, then builds and shows the form. Tests edit cells, click toolbar items found by name, and
 * then check the rows the save handlers kept or the message texts collected by FecharMensagens.
 * Dispose closes the form before the server and puts back the culture captured when the instance
 * was created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcFenmetroGrupoPreco.GrupoPreco;
using Xunit;

namespace wcFenmetroGrupoPreco.Tests
{
    /// <summary>
    /// frmGrupoCusto (wcGmcGrupoPreco.dll) against a test server holding the price groups and their periods:
    /// the active groups listed, a new group and then its period saved through the toolbars, the form's messages
    /// for a group without description and for a period the server refuses. The program runs in pt-BR.
    /// </summary>
    public class GrupoCustoTests : IDisposable
    {
        private readonly ServidorGrupoPreco _servidor = new ServidorGrupoPreco();
        /// <summary>
        /// Captured before the constructor switches the thread to pt-BR, so Dispose can restore it
        /// and later tests on the same thread keep their culture.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Acts as the server's store. GetGrupoPreco hands out copies of it, UpdateGrupoPreco
        /// appends the added rows to it, and tests look up saved groups here.
        /// </summary>
        private readonly dsGrupoPreco.GrupoPrecoJoinPlanoDataTable _grupos = new dsGrupoPreco.GrupoPrecoJoinPlanoDataTable();
        /// <summary>
        /// Holds the Added rows of each accepted period save, in arrival order. The first test
        /// expects exactly one.
        /// </summary>
        private readonly List<DataRow> _vigenciasGravadas = new List<DataRow>();
        /// <summary>
        /// Holds every string taken from message boxes closed by FecharMensagens. xUnit builds a
        /// new instance per test, so each test starts with an empty list.
        /// </summary>
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// Counts the calls to UpdateGrupoPreco. It stays 0 when the form stops a save before
        /// reaching the server.
        /// </summary>
        private int _gravacoesGrupo;
        /// <summary>
        /// When set, UpdateGrupoPrecoVigencia throws with this text instead of storing anything.
        /// </summary>
        private string _recusaVigencia;
        private frmGrupoCusto _form;

        public GrupoCustoTests()
        {
            // Set before the form and its grids are created, so they are built under this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Values follow the typed table's column order. The second row has status "I", an
            // empty description and nulls, and the first test expects only the first row to be
            // listed.
            _grupos.Rows.Add(1, 5, (short)1, "IPE Saúde Padrão", "CH IPE ambulatorial", 0.62m, 1, "A");
            _grupos.Rows.Add(3, 5, DBNull.Value, "", "CH IPE antigo", DBNull.Value, 0, "I");
            // Marks the seed rows Unchanged. Copy keeps row states, so when the form saves, only
            // the rows it adds itself reach the handler as Added.
            _grupos.AcceptChanges();
            var ops = _servidor.Operacoes;
            // Returns the three permission object names in the DTO shape the security call hands
            // back, with RowsAfected matching the row count.
            ops["GetPermissaoObjetosProcesso"] = p =>
            {
                var t = new DataTable("PermissaoObjetos");
                t.Columns.Add("NomeObjeto");
                foreach (string o in new[] { "obIncluir", "obAlterar", "obExcluir" })
                    t.Rows.Add(o);
                var ds = new DataSet();
                ds.Tables.Add(t);
                return new CalleTia.Seguranca.DTO { DataSet = ds, RowsAfected = 3 };
            };
            ops["GetConveniosAtivos"] = p =>
            {
                var t = new Convenio.dsConvenioPlano.ConvenioDataTable();
                t.Rows.Add(5, "IPE Saúde", "IPE Saúde", "A");
                return t;
            };
            ops["GetClinicaJoinPortadorByStatus"] = p =>
            {
                var t = new Portador.dsPortador.ClinicaExtDataTable();
                t.Rows.Add(16, "Clínica Santa Helena", "A");
                return t;
            };
            // Returns a copy so the form's edits never touch _grupos until a save sends them.
            ops["GetGrupoPreco"] = p => _grupos.Copy();
            ops["UpdateGrupoPreco"] = p =>
            {
                var enviada = ServidorGrupoPreco.Argumento<dsGrupoPreco.GrupoPrecoJoinPlanoDataTable>(p, "pDataTable");
                // Only Added rows are stored. Modified or deleted rows in the sent table are
                // ignored.
                foreach (DataRow r in enviada.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added))
                {
                    object[] valores = r.ItemArray;
                    // The new id is the current row count plus 10. With the two seed rows, the
                    // first new group gets 12, which cannot clash with the seeded ids 1 and 3.
                    valores[0] = _grupos.Rows.Count + 10;
                    _grupos.Rows.Add(valores);
                }
                _grupos.AcceptChanges();
                // Returns the running call count: 1 after the first save.
                return ++_gravacoesGrupo;
            };
            ops["GetGrupoPrecoVigencia"] = p => new dsGrupoPreco.GrupoPrecoVigenciaDataTable();
            ops["UpdateGrupoPrecoVigencia"] = p =>
            {
                // Checked before the argument is read, so a refused save leaves _vigenciasGravadas
                // untouched.
                if (_recusaVigencia != null)
                    throw new InvalidOperationException(_recusaVigencia);
                var enviada = ServidorGrupoPreco.Argumento<dsGrupoPreco.GrupoPrecoVigenciaDataTable>(p, "pDataTable");
                // Rows are kept as the form sent them, so the asserts see the group id and end
                // date the form filled in.
                _vigenciasGravadas.AddRange(enviada.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added));
                // Reports every row sent, not only the added ones.
                return enviada.Rows.Count;
            };
            ops["GetExamesByGrupoPreco"] = p => new dsGrupoPreco.GrupoPrecoExamesJoinDataTable();
            // An untyped table with one clinic id, 16, the same id the clinic lookup returns.
            ops["GetGrupoPrecoClinica"] = p =>
            {
                var t = new DataTable("GrupoPrecoClinica");
                t.Columns.Add("IdClinica", typeof(int));
                t.Rows.Add(16);
                return t;
            };

            var sis = new Sistema();
            sis.Usuario.IdUsuario = 1;
            // The form reaches the lambdas above through this URL.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            _form = new frmGrupoCusto(sis, new Parametros());
            _form.Show();
            // Lets the form finish loading and paint its grids before a test reads them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Closes the form while the server is still up, then stops the server.
            _form.Dispose();
            _servidor.Dispose();
            Thread.CurrentThread.CurrentCulture = _cultura;
        }

        private T Achar<T>(string pNome) where T : Control
        {
            // Single throws when the name is missing or repeated, so a renamed control fails at
            // lookup instead of acting on the wrong one.
            return (T)_form.Controls.Find(pNome, true).Single();
        }

        private GridView Grupos { get { return (GridView)Achar<GridControl>("grdPrecoCH").MainView; } }

        private GridView Vigencias { get { return (GridView)Achar<GridControl>("grdVigencia").MainView; } }

        private void Clicar(string pContainer, string pItem)
        {
            // Bar items are found by name. DoEvents runs the work the click queued before the next
            // step reads the grids.
            Achar<GridContainer>(pContainer).BarManager.Items[pItem].PerformClick();
            Application.DoEvents();
        }

        /// <summary>Closes every message box that opens while the action runs, keeping its texts (Mono's box keeps them in fields).</summary>
        private void FecharMensagens(Action pAcao)
        {
            // A Windows Forms timer ticks on the UI thread. It still fires while a modal box
            // opened inside pAcao runs its own message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because setting DialogResult closes the form and
                // changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x != _form).ToList())
                {
                    // Takes every non-null private string field of the box, so both caption and
                    // text land in _mensagens. A Contains check needs only one of them.
                    _mensagens.AddRange(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(c => c.FieldType == typeof(string)).Select(c => (string)c.GetValue(f)).Where(t => t != null));
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // The finally stops the timer even when the action throws, so it cannot close forms
            // opened later.
            try { pAcao(); } finally { timer.Stop(); }
        }

        private string[] Descricoes()
        {
            // Walks the visible data rows in display order. The cast assumes Descricao is never
            // DBNull in a listed row.
            return Enumerable.Range(0, Grupos.DataRowCount).Select(i => (string)Grupos.GetDataRow(i)["Descricao"]).ToArray();
        }

        private void NovoGrupo(string pDescricao)
        {
            Clicar("gridContainerPrecoCH", "barEdicaoButtonNovo");
            // Agreement 5 is the only one GetConveniosAtivos offers.
            Grupos.SetRowCellValue(Grupos.FocusedRowHandle, "IdConvenio", 5);
            Grupos.SetRowCellValue(Grupos.FocusedRowHandle, "Descricao", pDescricao);
            Clicar("gridContainerPrecoCH", "barEdicaoButtonSalvar");
        }

        [Fact]
        public void ListaOsAtivos_GravaUmGrupoNovoEDepoisASuaVigencia()
        {
            // Only the active seed row is listed.
            Assert.Equal(new[] { "CH IPE ambulatorial" }, Descricoes());

            NovoGrupo("CH IPE 2027");
            // Reads the saved row from the server store. Status was never typed, so "A" must come
            // from the form's defaults.
            DataRow novo = _grupos.Rows.Cast<DataRow>().Single(r => (string)r["Descricao"] == "CH IPE 2027");
            Assert.Equal(new object[] { 5, "A" }, new[] { novo["IdConvenio"], novo["Status"] });
            Assert.Equal(new[] { "CH IPE ambulatorial", "CH IPE 2027" }, Descricoes());

            // Handle 1 is the new group, second in the list, so the period is added under it.
            Grupos.FocusedRowHandle = 1;
            Clicar("gridContainerVigencia", "barEdicaoButtonNovo");
            Vigencias.SetRowCellValue(Vigencias.FocusedRowHandle, "DataInicio", new DateTime(2027, 1, 1));
            Vigencias.SetRowCellValue(Vigencias.FocusedRowHandle, "VlCH", 0.70m);
            Clicar("gridContainerVigencia", "barEdicaoButtonSalvar");

            DataRow vigencia = _vigenciasGravadas.Single();
            // Matches only if the form picked up the id the save handler assigned to the new
            // group.
            Assert.Equal(novo["IdGrupoPreco"], vigencia["IdGrupoPreco"]);
            // No end date was typed, so this far-future value is the one the form filled in.
            Assert.Equal(new DateTime(2500, 12, 31), vigencia["DataFim"]);
            Assert.Equal(0.70m, vigencia["VlCH"]);
        }

        [Fact]
        public void GrupoSemDescricao_MostraAMensagemENaoGrava()
        {
            // With an empty description the form shows its message, and nothing reaches
            // UpdateGrupoPreco.
            FecharMensagens(() => NovoGrupo(""));

            Assert.Contains("É necessário informar uma Descrição.", _mensagens);
            Assert.Equal(0, _gravacoesGrupo);
        }

        [Fact]
        public void GrupoEditadoQueNaoValida_MantemAEdicaoNaTela()
        {
            // Blanks the description of the focused row, the only listed group.
            Grupos.SetRowCellValue(Grupos.FocusedRowHandle, "Descricao", "");
            FecharMensagens(() => Clicar("gridContainerPrecoCH", "barEdicaoButtonSalvar"));

            Assert.Equal(0, _gravacoesGrupo);
            // The grid still shows the blank edit rather than reloading the stored description.
            Assert.Equal(new[] { "" }, Descricoes());
        }

        [Fact]
        public void VigenciaQueOServidorRecusaPorPeriodo_MostraOAvisoDoForm()
        {
            // The server's text differs from the expected one, so the assert below proves the form
            // shows its own warning rather than the server's.
            _recusaVigencia = "Já existe vigência para o período informado.";
            Clicar("gridContainerVigencia", "barEdicaoButtonNovo");
            Vigencias.SetRowCellValue(Vigencias.FocusedRowHandle, "DataInicio", new DateTime(2025, 1, 1));
            Vigencias.SetRowCellValue(Vigencias.FocusedRowHandle, "VlCH", 0.65m);
            FecharMensagens(() => Clicar("gridContainerVigencia", "barEdicaoButtonSalvar"));

            Assert.Contains("Já existe uma vigência para o período informado.", _mensagens);
        }
    }
}
