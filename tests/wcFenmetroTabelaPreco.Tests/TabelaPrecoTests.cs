/*
 * Runs the price-table forms against a shared local test server, and checks results both on screen
 * and in the server's store, read back as JSON over its REST side. Each test builds the same
 * Sistema, shows a form, and drives controls found by name. For modal dialogs it first schedules a
 * timer that acts on the matching form once it appears. Tests that write to the store put the
 * record back in a finally, through the form or the price-table web service, because the store's
 * data is shared by every test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using Xunit;

namespace wcFenmetroTabelaPreco.Tests
{
    /// <summary>
    /// The price-table screens against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed data:
    /// the list of tables, a table edited, an exam's code saved in a table, the price lookup and its export, the plan picker.
    /// </summary>
    public class TabelaPrecoTests
    {
        /// <summary>
        /// Must match the address the server listens on. Store appends REST paths to it.
        /// </summary>
        private const string cServidor = "http://127.0.0.1:8089/";

        private static Sistema NovoSistema()
        {
            var sis = new Sistema();
            // Every test gets the same system, client, user and clinic values, so the forms load
            // with identical settings.
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "EVSATO";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", cServidor);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            sis.Parametros.pAddItem("Clinica", "IdClinica", 16);
            return sis;
        }

        private static Parametros Dados(params object[] pPares)
        {
            var p = new Parametros();
            // Reads name/value pairs. Dados("IdTabela", 1, "IdExame", 4) adds two items. An odd
            // count throws at pPares[i + 1].
            for (int i = 0; i < pPares.Length; i += 2)
                p.pAddItemDados((string)pPares[i], pPares[i + 1]);
            return p;
        }

        private static T Achar<T>(Control pRaiz, string pNome) where T : Control
        {
            // Single throws when the name is missing or repeated.
            return (T)pRaiz.Controls.Find(pNome, true).Single();
        }

        private static GridView Grade(Control pForm, string pGrid)
        {
            return (GridView)Achar<GridControl>(pForm, pGrid).MainView;
        }

        /// <summary>The store's records of a collection, read over the stand-in's REST side.</summary>
        private static DataTable Store(string pConsulta)
        {
            // UTF-8 keeps accented text intact, so it compares equal. The JSON reply must be an
            // array of records for DataTable deserialization.
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(web.DownloadString(cServidor + pConsulta));
        }

        /// <summary>Runs pAcao on the first visible form whose type name contains pTipo, once it shows.</summary>
        private static void AoAbrir(string pTipo, Action<Form> pAcao)
        {
            // The timer stops itself at the first match, so pAcao runs once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Matches on the full type name, so "MessageBox" and "DialogForm" match the
                // library's dialog types.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains(pTipo) && x.Visible);
                if (f == null) return;
                timer.Stop();
                pAcao(f);
            };
            timer.Start();
        }

        /// <summary>Types the file's path into the save dialog (Mono's: its name box holds the proposed .xls name) and presses Save.</summary>
        private static void SalvarComo(Form pDialogo, string pArquivo)
        {
            // The single combo whose text ends in ".xls" is the file-name box. Its proposed name
            // is replaced with the full path.
            pDialogo.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xls")).Text = pArquivo;
            pDialogo.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }

        [Fact]
        public void TabelaPreco_ListaAsTabelasAtivas()
        {
            using (var form = new frmTabelaPreco(NovoSistema(), null))
            {
                form.Show();
                Application.DoEvents();
                GridView view = Grade(form, "gridTabela");

                // Convert accepts whichever integer type the IdTabela column holds.
                var ids = Enumerable.Range(0, view.DataRowCount).Select(i => Convert.ToInt32(view.GetDataRow(i)["IdTabela"])).ToList();
                Assert.Contains(1, ids);
                Assert.Contains(10, ids);
                // Table 3 is not active in the seed data, so it must not be listed.
                Assert.DoesNotContain(3, ids);
            }
        }

        [Fact]
        public void TabelaPrecoDetalhe_GravaADescricaoAlteradaNoServidor()
        {
            // The original text is read from the store first, so both the first assert and the
            // finally can compare against it.
            string original = (string)Store("Tabela/Listar?IdTabela=2").Rows[0]["Descricao"];
            try
            {
                using (var form = new frmTabelaPrecoDetalhe(NovoSistema(), Dados("IdTabela", (short)2)))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(original, Achar<TextBox>(form, "txtDescricao").Text);

                    Achar<TextBox>(form, "txtDescricao").Text = "AMB 92 revisada";
                    // Saves through the form. The next line checks that the store changed.
                    Achar<SimpleButton>(form, "cmdGravar").PerformClick();

                    Assert.Equal("AMB 92 revisada", Store("Tabela/Listar?IdTabela=2").Rows[0]["Descricao"]);
                    // Writes the original back through the same form, so the store ends as it
                    // began.
                    Achar<TextBox>(form, "txtDescricao").Text = original;
                    Achar<SimpleButton>(form, "cmdGravar").PerformClick();
                }
            }
            finally
            {
                // Runs even after an earlier failure, and fails if the description was not
                // restored.
                Assert.Equal(original, Store("Tabela/Listar?IdTabela=2").Rows[0]["Descricao"]);
            }
        }

        [Fact]
        public void TabelaPrecoDetalhe_FecharComAlteracaoNaoSalvaECancelarMantemATelaAberta()
        {
            using (var form = new frmTabelaPrecoDetalhe(NovoSistema(), Dados("IdTabela", (short)2)))
            {
                form.Show();
                Application.DoEvents();
                Achar<TextBox>(form, "txtDescricao").Text = "AMB 92 revisada";

                // Presses Cancel on the prompt that Close raises for unsaved changes.
                AoAbrir("MessageBox", f => f.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                form.Close();

                // Still visible, so the close was cancelled and the edit is kept.
                Assert.True(form.Visible);
                Assert.Equal("AMB 92 revisada", Achar<TextBox>(form, "txtDescricao").Text);
            }
        }

        private static Form AbrirParticularidade(string pCodigo)
        {
            // Uses table 1 and exam 4. The form is returned undisposed, so the caller owns it and
            // can still inspect it.
            var form = new frmTabelaParticularidade(NovoSistema(), Dados("IdTabela", 1, "IdExame", 4));
            form.Show();
            Application.DoEvents();
            Achar<TextEdit>(form, "txtCodigo").Text = pCodigo;
            Achar<TextEdit>(form, "txtQtdeCH").EditValue = 90m;
            Achar<Button>(form, "cmdGravar").PerformClick();
            return form;
        }

        [Fact]
        public void TabelaParticularidade_GravaOCodigoDoExameNaTabela()
        {
            try
            {
                // The save happened on the click, so the form can be disposed at once.
                AbrirParticularidade("40101053").Dispose();

                // Single requires exactly one record for the pair.
                DataRow gravado = Store("TabelaExame/Listar?IdTabela=1&IdExame=4").Rows.Cast<DataRow>().Single();
                Assert.Equal("40101053", gravado["Codigo"]);
                Assert.Equal(90m, Convert.ToDecimal(gravado["QtdeCH"]));
            }
            finally
            {
                // Deletes the record so the pair has none again. The eight-digit test expects zero
                // rows there.
                var ws = (wcGmcTabelaPreco.TabelaPreco.TabelaPreco)NovoSistema().CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco));
                ws.DeleteTabelaExame("", 1, 4);
            }
        }

        [Fact]
        public void TabelaParticularidade_NaInsercaoLimparATabelaEEscolherOutraGravaNaEscolhida()
        {
            try
            {
                // IdTabela 0 with the insertion flag leaves the table to be picked in the lookup.
                using (var form = new frmTabelaParticularidade(NovoSistema(), Dados("IdTabela", 0, "IdExame", 4, "InsercaoViaCadastroExame", "S")))
                {
                    form.Show();
                    Application.DoEvents();
                    var tabelas = Achar<LookUpEdit>(form, "lookUpTabelas");
                    // Picks table 2, clears the pick, then picks table 1. The save must land in
                    // table 1.
                    tabelas.EditValue = (short)2;
                    tabelas.EditValue = null;
                    tabelas.EditValue = (short)1;
                    Achar<TextEdit>(form, "txtCodigo").Text = "40101053";
                    Achar<TextEdit>(form, "txtQtdeCH").EditValue = 90m;
                    Achar<Button>(form, "cmdGravar").PerformClick();
                }

                Assert.Equal("40101053", Store("TabelaExame/Listar?IdTabela=1&IdExame=4").Rows.Cast<DataRow>().Single()["Codigo"]);
            }
            finally
            {
                var ws = (wcGmcTabelaPreco.TabelaPreco.TabelaPreco)NovoSistema().CriarWebService(typeof(wcGmcTabelaPreco.TabelaPreco.TabelaPreco));
                ws.DeleteTabelaExame("", 1, 4);
            }
        }

        [Fact]
        public void TabelaParticularidade_CodigoSemOitoDigitosNaoGrava()
        {
            using (Form form = AbrirParticularidade("4010105"))
            {
                // The error provider is a private field of the base form, read by reflection.
                var err = (ErrorProvider)typeof(ValreNia.Sistema.Inherited_Form)
                    .GetField("Err", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // A seven-digit code gets this error on the code box.
                Assert.Equal("O Código deve conter 8 dígitos.", err.GetError(Achar<TextEdit>(form, "txtCodigo")));
                // No record, so the click saved nothing.
                Assert.Equal(0, Store("TabelaExame/Listar?IdTabela=1&IdExame=4").Rows.Count);
            }
        }

        /// <summary>"Configurar Qtde CH/Código" of the price lookup edits the code of an exam that is in the row's table.</summary>
        [Fact]
        public void ConPrecoRegra_ConfiguraOCodigoDoExameDaLinha()
        {
            // Stays null until the original record is read, so the finally restores only what was
            // captured.
            DataRow antes = null;
            int tabela = 0, exame = 0;
            try
            {
                using (var form = new frmConPrecoRegra(NovoSistema(), Dados("IdConvenio", 7)))
                {
                    form.Show();
                    Application.DoEvents();
                    GridView view = Grade(form, "gridConsulta");
                    // Focuses the first row for exam 1. The table and exam ids are taken from that
                    // row.
                    view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(i => Convert.ToInt32(view.GetDataRow(i)["idexame"]) == 1);
                    tabela = Convert.ToInt32(view.GetFocusedDataRow()["IdTabela"]);
                    exame = Convert.ToInt32(view.GetFocusedDataRow()["IdExame"]);
                    antes = Store("TabelaExame/Listar?IdTabela=" + tabela + "&IdExame=" + exame).Rows.Cast<DataRow>().Single();
                    // Both handlers are scheduled before the click, because the click opens its
                    // dialogs modally and returns only after they close.
                    AoAbrir("MessageBox", f => f.Close());
                    AoAbrir("frmTabelaParticularidade", f =>
                    {
                        Achar<TextEdit>(f, "txtCodigo").Text = "40101053";
                        Achar<TextEdit>(f, "txtQtdeCH").EditValue = 91m;
                        Achar<Button>(f, "cmdGravar").PerformClick();
                        if (!f.IsDisposed) f.Close();   // not saved: the lookup goes on
                    });
                    // Runs "Configurar Qtde CH/Código" for the focused row. The handlers above
                    // fill in and save the dialog.
                    Achar<GridContainer>(form, "gridContainerPrecosERegras").BarManager.Items["barButtonConfQtdeChCodigo"].PerformClick();
                }
                DataRow gravado = Store("TabelaExame/Listar?IdTabela=" + tabela + "&IdExame=" + exame).Rows.Cast<DataRow>().Single();
                Assert.Equal("40101053", gravado["Codigo"]);
                Assert.Equal(91m, Convert.ToDecimal(gravado["QtdeCH"]));
            }
            finally
            {
                if (antes != null)
                {
                    var ws = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)NovoSistema().CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
                    // Rewrites the record with the captured QtdeCH and code.
                    ws.UpdateTabelaExame("", (short)tabela, (short)exame, Convert.ToDecimal(antes["QtdeCH"]), Convert.ToString(antes["Codigo"]), null);
                }
            }
        }

        [Fact]
        public void ConPrecoRegra_AchaOPrecoDoExameParaConvenioEPlanoEExportaAsLinhas()
        {
            // A unique name per run, so files from other runs cannot collide with it.
            string arquivo = Path.Combine(Path.GetTempPath(), "ConsultaPrecoRegras-" + Guid.NewGuid().ToString("N") + ".xls");
            using (var form = new frmConPrecoRegra(NovoSistema(), Dados("IdConvenio", 7)))
            {
                form.Show();
                Application.DoEvents();
                GridView view = Grade(form, "gridConsulta");
                // Single requires exactly one row for plan 4 and exam 1.
                DataRow pleno = Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i))
                    .Single(r => Convert.ToInt32(r["idplano"]) == 4 && Convert.ToInt32(r["idexame"]) == 1);
                // The expected quantity, value and surcharge come from the seed data for that row.
                Assert.Equal(420m, pleno["qtdech"]);
                Assert.Equal(357.00m, pleno["valor"]);
                Assert.Equal(35.00m, pleno["valoracrescimo"]);

                // With no agreement ticked the grid keeps its rows and nothing reloads them after the export.
                Achar<CheckedComboBoxEdit>(form, "chCboConvenio").SetEditValue("");
                // The save dialog is handled first, then the box shown after the export.
                AoAbrir("DialogForm", f => SalvarComo(f, arquivo));
                AoAbrir("MessageBox", f => f.Close());
                Achar<GridContainer>(form, "gridContainerPrecosERegras").BarManager.Items["barButtonExportaExcel"].PerformClick();
                // The row is still readable after the export, since nothing reloaded the grid.
                Assert.Equal(1, Convert.ToInt32(pleno["IdExame"]));
            }
            // The export names an .xls file; the stand-in writes the grid's rows there as a workbook (first row: the captions).
            using (var pasta = new ClosedXML.Excel.XLWorkbook(new MemoryStream(File.ReadAllBytes(arquivo))))
            {
                // The bytes are already in memory, so the file can be deleted while the workbook
                // is read.
                File.Delete(arquivo);
                // Each used row becomes a list of cell strings. Row 0 holds the captions.
                var linhas = pasta.Worksheet(1).RangeUsed().RowsUsed().Select(r => r.Cells().Select(c => c.GetString()).ToList()).ToList();
                // Columns are located by caption, so the check does not depend on column order.
                int plano = linhas[0].IndexOf("Plano"), exame = linhas[0].IndexOf("Exame"), total = linhas[0].IndexOf("Vl. Total");
                // The total is compared as the cell's text, "357".
                Assert.Contains(linhas, l => l[plano] == "Unimed Pleno" && l[exame] == "Ecocardiograma transtorácico" && l[total] == "357");
            }
        }
    }
}
