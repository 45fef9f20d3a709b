/*
 * Drives the spending-sheet printer against a stub server. An agenda with one item produces a
 * preview whose text names the sheet, the agenda and the item. An agenda with no items fails with
 * a message, and its ids are dropped before the next call.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    public class ImpressaoTests : EstacaoTeste
    {
        /// <summary>
        /// Only the item listing for agenda 111 returns a row; every other URL gets an empty array,
        /// which is why agenda 999 has nothing to print.
        /// </summary>
        public ImpressaoTests() : base(req =>
            req.Url == "/FaturaInsumo/Listar?IdAgenda=111"
                ? Tuple.Create(200, "[{\"IdAgenda\":111,\"Codigo\":\"90001001\",\"Tabela\":\"20\",\"Descricao\":\"Oxaliplatina 100mg\",\"Quantidade\":2,\"ValorUnitario\":180.50}]")
                : Tuple.Create(200, "[]"))
        {
        }

        [Fact]
        public void VisualizarMostraAFolhaDaAgenda()
        {
            var impressao = new Impressao();
            impressao.AdicionarId(111);
            string texto = null;

            // The handler copies the preview text and closes the window, so Visualziar can return;
            // if it fails, MensagemErro appears in the assertion output.
            using (AoAbrir(f => f.Text.StartsWith("Visualizar Impressão"), f => { texto = Controle<TextBox>(f).Text; f.Close(); }))
                Assert.True(impressao.Visualziar(SESSAO), impressao.MensagemErro);

            Assert.Contains("Folha de Gastos", texto);
            Assert.Contains("111", texto);
            Assert.Contains("Oxaliplatina 100mg", texto);
        }

        [Fact]
        public void AgendaSemItensFalhaComODetalheEOsIdsSaoDescartados()
        {
            var impressao = new Impressao();
            impressao.AdicionarId(999);

            Assert.False(impressao.Visualziar(SESSAO));
            Assert.Equal("A agenda 999 não tem itens na folha de gastos.", impressao.MensagemErro);

            // The second call fails for lack of ids, not because of the empty agenda, which shows
            // that the failed preview discarded id 999.
            Assert.False(impressao.Imprimir(SESSAO));
            Assert.Equal("Sem Ids para realizar a impressão", impressao.MensagemErro);
        }
    }
}
