/*
 * Checks that the exception-rate lookup queries the server by agreement and clinic, shows only the
 * rows whose IdTaxa is among the requested rates, and returns the row the user picks in the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao;
using Xunit;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    public class ConsultarTaxaExcecaoTests : EstacaoTeste
    {
        /// <summary>
        /// Every request gets the same three rows: exceptions 1 and 2 carry IdTaxa 630 and
        /// exception 3 carries 640, so asking for 630 leaves 1 and 2 in the order the JSON gives
        /// them.
        /// </summary>
        public ConsultarTaxaExcecaoTests() : base(req => Tuple.Create(200,
            "[{\"IdTaxaExcecao\":1,\"IdTaxa\":630,\"Descricao\":\"Sala - pacote\"},{\"IdTaxaExcecao\":3,\"IdTaxa\":640,\"Descricao\":\"Honorário\"}," +
            "{\"IdTaxaExcecao\":2,\"IdTaxa\":630,\"Descricao\":\"Sala - retorno\"}]"))
        {
        }

        [Fact]
        public void SelecionarDevolveATaxaDeExcecaoEscolhidaDasTaxasPedidas()
        {
            var consulta = new ConsultarTaxaExcecao();
            int[] mostradas = null;

            using (AoAbrir(f => Controle<TaxaExcecaoSelecaoControl>(f) != null, f =>
            {
                DataGridView grade = Controle<DataGridView>(f);
                mostradas = grade.Rows.Cast<DataGridViewRow>().Select(l => Convert.ToInt32(((DataRowView)l.DataBoundItem)["IdTaxaExcecao"])).ToArray();
                // Row index 1 is the second row shown, exception 2, which is the value expected
                // back after Selecionar.
                grade.CurrentCell = grade.Rows[1].Cells[0];
                Botao(f, "Selecionar").PerformClick();
            }))
                Assert.True(consulta.Consultar(SESSAO, 5, 16, new[] { 630 }));

            Assert.Equal("/TaxaExcecao/Listar?IdConvenio=5&IdClinica=16", Servidor.Recebidos[0].Url);
            Assert.Equal(new[] { 1, 2 }, mostradas);
            Assert.Equal(2, consulta.IdTaxaExcecaoSelecionado);
        }
    }
}
