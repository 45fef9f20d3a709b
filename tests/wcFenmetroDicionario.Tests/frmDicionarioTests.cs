/*
 * Exercises frmDicionario against a ServidorTeste whose named operations and REST route are
 * answered by handlers set up in the constructor. The handlers work over two typed tables and a
 * list of logs, which play the server's database. Reads return copies or imported rows, updates
 * copy back only the modified rows, and the log route records each posted JSON body. xUnit builds
 * a new instance for each test, so every test starts from the same three dictionaries, five
 * phrases and a new server, and Dispose tears them down. Tests open the form on a dictionary id,
 * act on its grids and buttons, answer its questions from a timer, then compare the form with the
 * server's tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using ValreNia.Sistema;
using wcFenmetroDicionario.Dicionario;
using Xunit;

namespace wcFenmetroDicionario.Tests
{
    /// <summary>
    /// frmDicionario against a test server holding the report dictionaries and their phrases: the
    /// phrases of the focused dictionary, a phrase deleted (Status "I" sent and logged) and a phrase
    /// moved (Ordem swapped). Confirmations are answered from a timer, as a user would.
    /// </summary>
    public class frmDicionarioTests : IDisposable
    {
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private readonly dsDicionario.DicionarioDataTable _dicionarios = new dsDicionario.DicionarioDataTable();
        private readonly dsDicionario.DicionarioFraseDataTable _frases = new dsDicionario.DicionarioFraseDataTable();
        private readonly List<JObject> _logs = new List<JObject>();
        /// <summary>
        /// Records the process name the form asks permissions for.
        /// </summary>
        private string _processoVerificado;
        /// <summary>
        /// Kept so Dispose can release the form after the test.
        /// </summary>
        private frmDicionario _form;

        public frmDicionarioTests()
        {
            // Dictionary 3 is inactive.
            _dicionarios.Rows.Add((short)1, "ABDOME", "Ultrassonografia de abdome total", "A");
            _dicionarios.Rows.Add((short)2, "TÓRAX", "Radiografia de tórax", "A");
            _dicionarios.Rows.Add((short)3, "ANTIGO", "Dicionário desativado", "I");
            // AcceptChanges marks the seed rows Unchanged, so only later edits arrive as Modified.
            _dicionarios.AcceptChanges();
            _frases.Rows.Add(1, (short)1, "Fígado normal", "Fígado de dimensões normais.", "ABD01", (short)1, "A");
            _frases.Rows.Add(2, (short)1, "Vesícula normal", "Vesícula biliar sem cálculos.", "ABD02", (short)2, "A");
            _frases.Rows.Add(3, (short)1, "Rins normais", "Rins de dimensões normais.", "ABD03", (short)3, "A");
            // Phrase 4 is an inactive phrase of dictionary 1, so the form lists only phrases 1 to
            // 3 for that dictionary.
            _frases.Rows.Add(4, (short)1, "Esteatose", "Esteatose hepática.", "ABD04", (short)4, "I");
            _frases.Rows.Add(5, (short)2, "Campos limpos", "Campos pleuropulmonares sem alterações.", "TX01", (short)1, "A");
            _frases.AcceptChanges();

            // Grants the include, change and delete objects and remembers which process asked.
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
            // Sends a copy made under the lock, so it cannot race with an update from another
            // request. The single lock on _frases guards both tables.
            _servidor.Operacoes["GetDicionario"] = (pedido, escritor) =>
            {
                lock (_frases)
                    ServidorTeste.Resultado(escritor, "GetDicionario", (dsDicionario.DicionarioDataTable)_dicionarios.Copy());
            };
            _servidor.Operacoes["GetDicionarioFrase"] = (pedido, escritor) =>
            {
                short id = short.Parse(ServidorTeste.Argumento(pedido, "pIdDicionario"));
                var resposta = new dsDicionario.DicionarioFraseDataTable();
                // Filters by dictionary and sorts by Ordem, inactive phrases included; hiding them
                // is left to the form.
                lock (_frases)
                    foreach (DataRow linha in _frases.Select("IdDicionario = " + id, "Ordem"))
                        resposta.ImportRow(linha);
                ServidorTeste.Resultado(escritor, "GetDicionarioFrase", resposta);
            };
            _servidor.Operacoes["UpdateDicionarioFrase"] = (pedido, escritor) =>
            {
                var enviadas = ServidorTeste.Argumento<dsDicionario.DicionarioFraseDataTable>(pedido, "pDicionarioFrase");
                lock (_frases)
                {
                    // Only Modified rows are applied, matched by IdFrase, so any added or deleted
                    // rows sent are ignored. AcceptChanges then marks the stored rows Unchanged
                    // again.
                    foreach (DataRow linha in enviadas.Rows)
                        if (linha.RowState == DataRowState.Modified)
                            _frases.Rows.Find(linha["IdFrase"]).ItemArray = linha.ItemArray;
                    _frases.AcceptChanges();
                }
            };
            _servidor.Operacoes["UpdateDicionarioEAssociaAoModeloLaudo"] = (pedido, escritor) =>
            {
                var enviados = ServidorTeste.Argumento<dsDicionario.DicionarioDataTable>(pedido, "pDicionario");
                lock (_frases)
                {
                    // Same rule for dictionaries: only Modified rows are copied over, matched by
                    // IdDicionario.
                    foreach (DataRow linha in enviados.Rows)
                        if (linha.RowState == DataRowState.Modified)
                            _dicionarios.Rows.Find(linha["IdDicionario"]).ItemArray = linha.ItemArray;
                    _dicionarios.AcceptChanges();
                }
            };
            // Keeps each posted log body as parsed JSON for the assertions and echoes it back as
            // the response.
            _servidor.Rest["/api/seguranca/Log/Inserir"] = corpo =>
            {
                lock (_logs)
                    _logs.Add(JObject.Parse(corpo));
                return corpo;
            };
        }

        public void Dispose()
        {
            // Runs after each test, so neither the form nor the server outlives it.
            _form?.Dispose();
            _servidor.Dispose();
        }

        private void Abrir(short pIdDicionario)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // User 7 and its full name are what the delete tests look for in the logged entry.
            sis.Usuario.IdUsuario = 7;
            sis.Usuario.NomeCompleto = "Mariana Costa";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            var parametros = new Parametros();
            // Chooses the dictionary the form focuses on opening.
            parametros.pAddItemDados("IdDicionario", pIdDicionario);
            _form = new frmDicionario(sis, parametros);
            _form.Show();
            // Lets the form handle the messages its load queued before the test reads it.
            Application.DoEvents();
        }

        private T Achar<T>(string pNome) where T : Control
        {
            return (T)_form.Controls.Find(pNome, true).Single();
        }

        private GridView Frases
        {
            get { return (GridView)Achar<GridControl>("grdDicionarioFrase").MainView; }
        }

        private string[] MnemonicosDasFrases()
        {
            // Reads rows in view order, so the result reflects the grid's sorting and filtering.
            return Enumerable.Range(0, Frases.DataRowCount).Select(i => (string)Frases.GetDataRow(i)["Mnemonico"]).ToArray();
        }

        private short Ordem(int pIdFrase)
        {
            // Reads the server's table, not the grid, under the same lock the handlers take.
            lock (_frases) return (short)_frases.Rows.Find(pIdFrase)["Ordem"];
        }

        private static void ConfirmarProximaPergunta()
        {
            // One-shot: the first visible message box gets Yes, which closes it, and the timer
            // stops. Each call therefore covers exactly one question.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && x.Visible);
                if (f == null) return;
                timer.Stop();
                f.DialogResult = DialogResult.Yes;
            };
            timer.Start();
        }

        [Fact]
        public void AbreNoDicionarioPedido_ComAsFrasesAtivasEmOrdem()
        {
            Abrir(2);

            // The form checks permissions under its own full type name.
            Assert.Equal("wcFenmetroDicionario.frmDicionario", _processoVerificado);
            Assert.Equal(new[] { "Campos limpos" }, MnemonicosDasFrases());
        }

        [Fact]
        public void ExcluirFrase_GravaStatusIERegistraOLog()
        {
            Abrir(1);
            // Handle 1 is phrase 2, Vesícula normal, in the Ordem-sorted list.
            Frases.FocusedRowHandle = 1;
            ConfirmarProximaPergunta();
            // The delete changes the row's Status instead of removing it, so the server's row
            // stays, marked I.
            Achar<GridContainer>("gridContainerDicionarioFrase").BarManager.Items["barEdicaoButtonExcluir"].PerformClick();

            lock (_frases) Assert.Equal("I", _frases.Rows.Find(2)["Status"]);
            // The deleted phrase leaves the list, and phrase 4 stays hidden.
            Assert.Equal(new[] { "Fígado normal", "Rins normais" }, MnemonicosDasFrases());
            // Single also proves the delete wrote exactly one log entry.
            JObject log = _logs.Single();
            Assert.Equal("DicionarioFrase", (string)log["Tabela"]);
            Assert.Equal(2, (int)log["Chave"]);
            Assert.Equal(7, (int)log["Usuario"]["IdUsuario"]);
            Assert.Contains("Mariana Costa", (string)log["Complemento"]);
        }

        [Fact]
        public void ExcluirDicionario_GravaStatusIERegistraOLogDoExcluido()
        {
            Abrir(1);
            var dicionarios = (GridView)Achar<GridControl>("grdDicionario").MainView;
            // A save first, so the grid is rebound to the reloaded list, as after any edit.
            dicionarios.SetRowCellValue(1, "Descricao", "Radiografia de tórax PA e perfil");
            Achar<GridContainer>("gridContainerDicionario").BarManager.Items["barEdicaoButtonSalvar"].PerformClick();
            // Handle 0 is dictionary 1 once the save has reloaded the list.
            dicionarios.FocusedRowHandle = 0;
            ConfirmarProximaPergunta();
            Achar<GridContainer>("gridContainerDicionario").BarManager.Items["barEdicaoButtonExcluir"].PerformClick();

            lock (_frases) Assert.Equal("I", _dicionarios.Rows.Find((short)1)["Status"]);
            // Only one entry: the earlier save of dictionary 2 is not logged, only the delete.
            JObject log = _logs.Single();
            Assert.Equal("Dicionario", (string)log["Tabela"]);
            Assert.Equal(1, (int)log["Chave"]);
            // The complement carries the description of the deleted dictionary, not of the one
            // just edited.
            Assert.Contains("Ultrassonografia de abdome total", (string)log["Complemento"]);
        }

        [Fact]
        public void Fechar_CancelarNasFrasesMantemATelaAbertaComAsAlteracoes()
        {
            Abrir(1);
            var dicionarios = (GridView)Achar<GridControl>("grdDicionario").MainView;
            dicionarios.SetRowCellValue(1, "Descricao", "Radiografia de tórax PA e perfil");
            Frases.SetRowCellValue(0, "Descricao", "Fígado de dimensões e ecotextura normais.");
            // Commits the phrase edit to its row, so the form sees the phrases as changed.
            Frases.UpdateCurrentRow();

            // The unsaved phrases are kept (Cancel); any question after that is answered Yes.
            var respostas = new Queue<DialogResult>(new[] { DialogResult.Cancel, DialogResult.Yes });
            var perguntas = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && x.Visible);
                if (f == null || respostas.Count == 0) return;
                // The question's text comes from the message box form's private msgbox_text field,
                // read by reflection, so the test can assert which question was asked.
                perguntas.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                f.DialogResult = respostas.Dequeue();
            };
            timer.Start();
            // Close blocks while the question is shown, and the timer answers it from inside that
            // modal loop.
            _form.Close();
            timer.Stop();

            // Only the phrases question was asked: Cancel stopped the close before any question
            // about the dictionary change, so the queued Yes was never used.
            Assert.Equal(new[] { "Existem frases incluídas/alteradas que ainda não foram salvas, deseja salvar essas modificações?" }, perguntas);
            Assert.True(_form.Visible);
            Assert.Equal("Fígado de dimensões e ecotextura normais.", Frases.GetRowCellValue(0, "Descricao"));
        }

        [Fact]
        public void MoverAbaixo_TrocaAOrdemNoServidor()
        {
            Abrir(1);
            Frases.FocusedRowHandle = 0;
            // Moves phrase 1 below phrase 2.
            Achar<Button>("cmdMoverAbaixo").PerformClick();

            Assert.Equal(2, Ordem(1));
            Assert.Equal(1, Ordem(2));
            // The grid reloads in the new order, and focus follows the moved phrase to handle 1.
            Assert.Equal(new[] { "Vesícula normal", "Fígado normal", "Rins normais" }, MnemonicosDasFrases());
            Assert.Equal(1, Frases.FocusedRowHandle);
            // Reordering writes no log.
            Assert.Empty(_logs);
        }
    }
}
