/*
 * Drives frmPivot end to end against an HTTP server that is already running with known rows. Abrir
 * builds a Sistema with the system name, server URL and binary path, passes clinic 16 in
 * Parametros, shows the form and pumps messages. Consultar picks a view by its text, sets a
 * two-month period, clicks the query button and pumps again. The pivot's result is then read
 * either from the DataGridView it hosts or from its DataTable source. One test inserts a row
 * through the server's REST endpoint and deletes it in finally, so other tests keep seeing the
 * same totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using ValreNia.Sistema;
using wcGmoPivotConsultas;
using Xunit;

namespace wcGmoPivotConsultas.Tests
{
    /// <summary>
    /// frmPivot as the host opens it (new frmPivot(Sistema, Parametros) with the clinic), against the stand-in
    /// server (127.0.0.1:8089, started by .ci/run) and its seed rows: a view is picked, a period set, Consultar clicked.
    /// </summary>
    public class PivotTests : IDisposable
    {
        /// <summary>
        /// Fixed base address. Nothing here starts the server, so it must already be listening.
        /// </summary>
        private const string cServidor = "http://127.0.0.1:8089/";
        /// <summary>
        /// Set by Abrir and disposed after each test, since xUnit creates a new class instance for
        /// every test.
        /// </summary>
        private frmPivot _tela;

        public void Dispose()
        {
            _tela?.Dispose();
        }

        private void Abrir(string pSistema)
        {
            // The program runs in pt-BR (Inicio's Cultura): the cells read "3,00".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            // The system name decides which views the combo offers: GemedCardio offers only
            // Produção, and CymeRia offers the two Faturamento views.
            sis.Sistema.Sistema = pSistema;
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", cServidor);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            var parametros = new Parametros();
            // Clinic id handed over by the host, the same value 16 used across these tests.
            parametros.pAddItemDados("IdClinica", 16);
            _tela = new frmPivot(sis, parametros);
            // Show followed by DoEvents runs Load and processes pending messages on this thread.
            // The form is never shown modally.
            _tela.Show();
            Application.DoEvents();
        }

        private T Achar<T>(string pNome) where T : Control
        {
            // Searches all descendants. Single throws if the name is missing or appears more than
            // once.
            return (T)_tela.Controls.Find(pNome, true).Single();
        }

        private string[] Visoes()
        {
            return Achar<ComboBoxEdit>("cboVisao").Properties.Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        private void Consultar(string pVisao)
        {
            var cbo = Achar<ComboBoxEdit>("cboVisao");
            // EditValue must be the item object itself, so it is looked up among the combo's items
            // by its text.
            cbo.EditValue = cbo.Properties.Items.Cast<object>().Single(i => i.ToString() == pVisao);
            Achar<DateEdit>("dateDataIni").EditValue = new DateTime(2026, 11, 1);
            Achar<DateEdit>("dateDataFim").EditValue = new DateTime(2026, 12, 31);
            // PerformClick runs the query handler, and DoEvents then lets queued UI updates finish
            // before the test reads the grid.
            Achar<SimpleButton>("cmdConsultar").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void Producao_agrupa_a_quantidade_por_profissional_e_mes_com_totais()
        {
            Abrir("GemedCardio");
            Assert.Equal(new[] { "Produção" }, Visoes());

            Consultar("Produção");

            // The pivot control is expected to host exactly one DataGridView, whose cells are read
            // as strings.
            var grade = Achar<PivotGridControl>("pivotGeral").Controls.OfType<DataGridView>().Single();
            string[][] linhas = grade.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
            // The January 2027 record lies outside the period; the last row and column are the totals.
            Assert.Equal(new[] { "Dr. Ricardo Menezes", "3,00", "3,00", "6,00" }, linhas[0]);
            // An empty cell means that professional has no record in that month.
            Assert.Equal(new[] { "Enf. Paulo Vieira", "", "2,00", "2,00" }, linhas[2]);
            // Totals row: each month column sums the rows above it, and 5 + 6 = 11.
            Assert.Equal(new[] { "Total", "5,00", "6,00", "11,00" }, linhas[3]);
        }

        [Fact]
        public void Producao_conta_no_mes_uma_linha_gravada_pelo_REST()
        {
            // Its Data comes as a JSON date (as the server's REST side reads a body), the stored ones as text.
            string id;
            using (var web = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                // The IdCardioProducao number is pulled from the reply so the row can be deleted
                // afterwards. If it is absent, id stays empty.
                id = System.Text.RegularExpressions.Regex.Match(web.UploadString(cServidor + "CardioProducao/Inserir",
                    "{\"FantasiaProfissional\":\"Dr. Ricardo Menezes\",\"Data\":\"2026-12-10T09:00:00\",\"Quantidade\":1}"), @"""IdCardioProducao"":(\d+)").Groups[1].Value;
            }
            try
            {
                Abrir("GemedCardio");
                Consultar("Produção");
                var grade = Achar<PivotGridControl>("pivotGeral").Controls.OfType<DataGridView>().Single();
                // The inserted quantity of 1 raises the second month from 3 to 4 and the row total
                // from 6 to 7.
                Assert.Equal(new[] { "Dr. Ricardo Menezes", "3,00", "4,00", "7,00" }, grade.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
            }
            finally
            {
                // Deletion runs in finally even when the assertion fails, which keeps the totals
                // the other tests expect.
                using (var web = new System.Net.WebClient())
                    web.UploadString(cServidor + "CardioProducao/Excluir/" + id, "DELETE", "");
            }
        }

        [Fact]
        public void CymeRia_consulta_as_agendas_da_clinica_recebida_do_hospedeiro()
        {
            Abrir("CymeRia");
            Assert.Equal(new[] { "Faturamento: Consultas", "Faturamento: Quimios" }, Visoes());

            Consultar("Faturamento: Consultas");

            // This view is checked through the DataTable bound as DataSource rather than through
            // the rendered grid.
            var tabela = (DataTable)Achar<PivotGridControl>("pivotGeral").DataSource;
            Assert.Equal("Faturamento: Consultas", Achar<GroupControl>("grpConsultas").Text);
            // Five agenda rows are expected for clinic 16 in the period, all of type Consulta.
            Assert.Equal(5, tabela.Rows.Count);
            Assert.All(tabela.Rows.Cast<DataRow>(), r => Assert.Equal("Consulta", r["Tipo de Agenda"]));
        }
    }
}
