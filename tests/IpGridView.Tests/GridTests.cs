/*
 * Exercises the Grid control. A helper fills grdData with three rows (ids 4, 7, 9; values 10, 20,
 * 30) and clears the selection. The tests then check three things: the footer text that
 * pAtualizaAcaoRodape builds from one column, the key that toolbar buttons hand to their handlers,
 * and a print run driven through private members by reflection. Each footer test sets the text,
 * the action and the column before calling pAtualizaAcaoRodape, and reads pRodape.Text afterwards.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IpGridView.Tests
{
    public class GridTests
    {
        private static Grid GradeComValores()
        {
            var grade = new Grid();
            grade.grdData.Columns.Add("Id", "Id");
            grade.grdData.Columns.Add("Valor", "Valor");
            grade.grdData.Rows.Add(4, 10.0);
            grade.grdData.Rows.Add(7, 20.0);
            grade.grdData.Rows.Add(9, 30.0);
            // Leaves no row selected, so any selection comes from the test itself; the
            // no-selection test relies on this to get key 0.
            grade.grdData.ClearSelection();
            return grade;
        }

        /// <summary>
        /// From the three values: Count gives 3 rows, Sum gives 10+20+30 = 60, and Avg gives 60/3 =
        /// 20. Each expected text is the footer text, a space, then the number.
        /// </summary>
        [Theory]
        [InlineData(Grid.TipoAcaoRodape.Count, "Total: 3")]
        [InlineData(Grid.TipoAcaoRodape.Sum, "Total: 60")]
        [InlineData(Grid.TipoAcaoRodape.Avg, "Total: 20")]
        public void RodapeMostraContagemSomaEMedia(Grid.TipoAcaoRodape acao, string esperado)
        {
            var grade = GradeComValores();
            grade.pRodapeText = "Total:";
            grade.pRdpTipoAcao = acao;
            grade.pRdpColunaAcao = "Valor";

            grade.pAtualizaAcaoRodape();

            Assert.Equal(esperado, grade.pRodape.Text);
        }

        [Fact]
        public void RodapeUsaOFormatoDado()
        {
            var grade = GradeComValores();
            grade.pRodapeText = "Soma";
            grade.pRdpTipoAcao = Grid.TipoAcaoRodape.Sum;
            grade.pRdpColunaAcao = "Valor";
            // The format wraps the sum in brackets with no decimals: 60 becomes "[60]", which
            // follows "Soma" and a space.
            grade.pRdpFormatAcao = "[{0:0}]";

            grade.pAtualizaAcaoRodape();

            Assert.Equal("Soma [60]", grade.pRodape.Text);
        }

        [Fact]
        public void BotoesDaBarraPassamAChaveDaLinhaSelecionada()
        {
            var grade = GradeComValores();
            grade.grdData.ColChave = "Id";
            // Row index 1 holds Id 7, so every handler should receive 7 read from the ColChave
            // column.
            grade.grdData.Rows[1].Selected = true;
            int alterar = -1, excluir = -1, botao = -1;
            ToolStripItem clicado = null;
            grade.pToolAlterar_Click += (s, e) => alterar = e.Chave;
            grade.pToolExcluir_Click += (s, e) => excluir = e.Chave;
            grade.pToolButton_Click += (s, e) => { botao = e.Chave; clicado = e.ClickedItem; };

            grade.obAlterar.PerformClick();
            grade.obExcluir.PerformClick();
            // O clique do mouse faz a barra lançar ItemClicked (PerformClick não o lança no Mono).
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grade.ToolStrip, new object[] { new ToolStripItemClickedEventArgs(grade.obExcluir) });

            Assert.Equal(7, alterar);
            Assert.Equal(7, excluir);
            Assert.Equal(7, botao);
            // The item in the event must be the same instance passed to OnItemClicked, showing the
            // handler's argument carries the clicked item through.
            Assert.Same(grade.obExcluir, clicado);
        }

        [Fact]
        public void SemLinhaSelecionadaAChaveEZero()
        {
            var grade = GradeComValores();
            grade.grdData.ColChave = "Id";
            int chave = -1;
            grade.pToolAlterar_Click += (s, e) => chave = e.Chave;

            grade.obAlterar.PerformClick();

            // The handler starts at -1, so 0 proves the event fired and that no selected row
            // yields key 0.
            Assert.Equal(0, chave);
        }

        [Fact]
        public void ImpressaoDesenhaTodasAsLinhas()
        {
            var grade = GradeComValores();
            // A row whose value cell is empty prints too.
            grade.grdData.Rows.Add(11, null);
            var campos = BindingFlags.Instance | BindingFlags.NonPublic;
            // Names both columns to print as a semicolon-terminated list.
            typeof(Grid).GetField("cColunasImpressao", campos).SetValue(grade, "Id;Valor;");
            using (var bitmap = new System.Drawing.Bitmap(850, 1100))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                // The page is drawn onto a bitmap, with 50-pixel margins on an 850x1100 page, so
                // no printer is involved.
                var pagina = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(50, 50, 750, 1000),
                    new System.Drawing.Rectangle(0, 0, 850, 1100), new System.Drawing.Printing.PageSettings());
                // Called first with null sender and args, as the print document would do before
                // its first page.
                typeof(Grid).GetMethod("Begin_Print", campos).Invoke(grade, new object[] { null, null });
                typeof(Grid).GetMethod("pdRelatorios_PrintPage", campos).Invoke(grade, new object[] { null, pagina });
                // Four short rows fit on one page, so the handler asks for no further page.
                Assert.False(pagina.HasMorePages);
            }

            // Ends at 4, one per row, including the row whose value cell is null.
            Assert.Equal(4, (int)typeof(Grid).GetField("LinhaTabela", campos | BindingFlags.Public).GetValue(grade));
        }
    }
}
