/*
 * Tests ConsultarInsumosReader. The server answers every request with the same four items: two of
 * type M, one C and one T. Each test calls Consultar, which opens the picker window. AoAbrir then
 * ticks rows in column 0, optionally sets a quantity in column 4, and clicks OK. After that, Ler
 * walks the chosen items in grid order, exposing IdInsumo, Quantidade and Origem.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.ConsultaInsumo;
using Xunit;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    public class ConsultarInsumosReaderTests : EstacaoTeste
    {
        /// <summary>
        /// The same list is returned whatever URL is asked, so only the first recorded request is
        /// checked for its URL.
        /// </summary>
        public ConsultarInsumosReaderTests() : base(req => Tuple.Create(200,
            "[{\"IdInsumo\":1001,\"Descricao\":\"Dipirona\",\"Tipo\":\"M\"},{\"IdInsumo\":620,\"Descricao\":\"Equipo\",\"Tipo\":\"C\"}," +
            "{\"IdInsumo\":630,\"Descricao\":\"Taxa de sala\",\"Tipo\":\"T\"},{\"IdInsumo\":610,\"Descricao\":\"Oxaliplatina\",\"Tipo\":\"M\"}]"))
        {
        }

        [Fact]
        public void LerPercorreOsItensEscolhidosComQuantidade()
        {
            var leitor = new ConsultarInsumosReader();
            string[] mostrados = null;

            using (AoAbrir(f => f is ConsultaMedicamentoApresentacao, f =>
            {
                DataGridView grade = Controle<DataGridView>(f);
                // Column 1 holds the description. The item of type C is not shown, so grid row 1
                // is item 630 and row 2 is item 610.
                mostrados = grade.Rows.Cast<DataGridViewRow>().Select(l => Convert.ToString(l.Cells[1].Value)).ToArray();
                grade.Rows[1].Cells[0].Value = true;
                grade.Rows[2].Cells[0].Value = true;
                // Column 4 is the quantity; row 1 is left unset and is read back as 1.
                grade.Rows[2].Cells[4].Value = 2m;
                Botao(f, "OK").PerformClick();
            }))
                Assert.True(leitor.Consultar(SESSAO, 5));

            // Consumables are left out of the picker (the host shows room fees and fees, not consumables).
            Assert.Equal(new[] { "Dipirona", "Taxa de sala", "Oxaliplatina" }, mostrados);
            // The second argument of Consultar becomes IdConvenio in the query.
            Assert.Equal("/Insumo/ListarAtivos?IdConvenio=5", Servidor.Recebidos[0].Url);

            Assert.True(leitor.Ler());
            Assert.Equal(630, leitor.IdInsumo);
            Assert.Equal(1m, leitor.Quantidade);
            // Origem carries the item's Tipo, here T.
            Assert.Equal("T", leitor.Origem);
            Assert.True(leitor.Ler());
            Assert.Equal(610, leitor.IdInsumo);
            Assert.Equal(2m, leitor.Quantidade);
            Assert.False(leitor.Ler());
        }

        [Fact]
        public void SegundaConsulta_LerComecaPeloPrimeiroItemEscolhido()
        {
            var leitor = new ConsultarInsumosReader();
            Action<int> consultar = linha =>
            {
                using (AoAbrir(f => f is ConsultaMedicamentoApresentacao, f =>
                {
                    Controle<DataGridView>(f).Rows[linha].Cells[0].Value = true;
                    Botao(f, "OK").PerformClick();
                }))
                    Assert.True(leitor.Consultar(SESSAO, 5));
            };

            // The first query picks row 0 and is read to the end. The second picks row 2 (item
            // 610), so Ler must start over on the new selection and yield only that item.
            consultar(0);
            while (leitor.Ler()) { }
            consultar(2);

            Assert.True(leitor.Ler());
            Assert.Equal(610, leitor.IdInsumo);
            Assert.False(leitor.Ler());
        }
    }
}
