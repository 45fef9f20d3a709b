/*
 * The test opens the supplier form with a name, against a local test server whose two operations
 * are scripted in the constructor. IdentificacaoFornecedor returns the indicator types.
 * PesquisaFornecedor records the four search arguments it is sent and answers with the held
 * suppliers that match them. The test then checks the arguments the form sent and the rows the
 * grid shows. It focuses one row, clicks select, and reads the supplier the form hands back in
 * pParametrosRetorno.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcObrelinFornecedor.Fornecedor;
using wcFenmetroDicionario.Tests;
using Xunit;

namespace wcObrelinFornecedor.Tests
{
    /// <summary>
    /// frmFornecedor opened with a name, as 085's supplier picker opens it, against a test server
    /// holding suppliers with their phonetic keys: the search sent and the chosen supplier returned.
    /// </summary>
    public class frmFornecedorTests : IDisposable
    {
        /// <summary>
        /// Released in Dispose, which xUnit calls after each test, so every test gets its own
        /// server.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();
        /// <summary>
        /// The server's supplier store; the search handler clones its schema to build each answer.
        /// </summary>
        private readonly dsFornecedor.v_FornecedorDataTable _guardados = new dsFornecedor.v_FornecedorDataTable();
        /// <summary>
        /// Set only by the PesquisaFornecedor handler; if the form never searches it stays null,
        /// and the comparison of the sent arguments fails.
        /// </summary>
        private string[] _pesquisaRecebida;

        public frmFornecedorTests()
        {
            // Ids 1, 2 and 4 share the key prefix SUSA, but id 4 has status I. A search for SUSA
            // with status A therefore returns only ids 1 and 2.
            Guardar(1, "Souza Farma", "SUSAFARMA", "D", "A");
            Guardar(2, "Sousa Materiais Médicos", "SUSAMATERIAISMEDICOS", "M", "A");
            Guardar(3, "Laboratório Vitalis", "LABORATORIOVITALIS", "L", "A");
            Guardar(4, "Souza Gráfica", "SUSAGRAFICA", "S", "I");

            _servidor.Operacoes["IdentificacaoFornecedor"] = (pedido, escritor) =>
            {
                var tipos = new dsIpIndicador.IpIndicadorDataTable();
                tipos.Rows.Add("&", "Todos");
                tipos.Rows.Add("D", "Distribuidora");
                ServidorTeste.Resultado(escritor, "IdentificacaoFornecedor", tipos);
            };
            _servidor.Operacoes["PesquisaFornecedor"] = (pedido, escritor) =>
            {
                // The order fixes the indexes the filter uses: [2] is pPesquisa and [3] is
                // pStatus.
                _pesquisaRecebida = new[] { "pTipoPesquisa", "pIdentificacao", "pPesquisa", "pStatus" }
                    .Select(nome => ServidorTeste.Argumento(pedido, nome)).ToArray();
                // Clone copies the columns without the rows, so ImportRow can add just the
                // matches.
                var achados = (dsFornecedor.v_FornecedorDataTable)_guardados.Clone();
                // A row is kept on a prefix match of its key plus an exact status. For example,
                // SUSA and A keep Souza Farma and Sousa Materiais Médicos.
                foreach (DataRow linha in _guardados.Rows)
                    if (((string)linha["PesquisaFantasia"]).StartsWith(_pesquisaRecebida[2]) && (string)linha["Status"] == _pesquisaRecebida[3])
                        achados.ImportRow(linha);
                ServidorTeste.Resultado(escritor, "PesquisaFornecedor", achados);
            };
        }

        private void Guardar(int pId, string pFantasia, string pChave, string pIdentificador, string pStatus)
        {
            DataRow linha = _guardados.NewRow();
            linha["IdChFornecedor"] = pId;
            linha["Fantasia"] = pFantasia;
            linha["PesquisaFantasia"] = pChave;
            linha["Identificador"] = pIdentificador;
            linha["Status"] = pStatus;
            _guardados.Rows.Add(linha);
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void PesquisaPeloNomeFonetico_EDevolveOFornecedorEscolhido()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            var parametros = new Parametros();
            // The name keeps its trailing space; the assertion below pins SUSA as the key the form
            // sends for it.
            parametros.pAddItemDados("Nome", "Souza ");

            using (var form = new frmFornecedor(sis, parametros))
            {
                form.Show();
                // Lets the form finish its load and search before the grid is read.
                Application.DoEvents();
                var view = (GridView)((GridControl)form.Controls.Find("gcFornecedor", true)[0]).MainView;

                Assert.Equal(new[] { "PesquisaFantasia", "", "SUSA", "A" }, _pesquisaRecebida);
                Assert.Equal(new[] { "Souza Farma", "Sousa Materiais Médicos" },
                    Enumerable.Range(0, view.DataRowCount).Select(i => (string)view.GetDataRow(i)["Fantasia"]).ToArray());

                // Handle 1 is the second grid row, Sousa Materiais Médicos, whose id is 2.
                view.FocusedRowHandle = 1;
                ((GridContainer)form.Controls.Find("gcPrincipal", true)[0]).BarManager.Items["buttonSelecionar"].PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(2, ((DataRow)form.pParametrosRetorno.pGetItemDados("Fornecedor").Valor)["IdChFornecedor"]);
            }
        }
    }
}
