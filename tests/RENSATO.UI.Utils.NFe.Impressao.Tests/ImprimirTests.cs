/*
 * Builds an NF-e from JSON and passes it to Imprimir with printing off, so the DANFE is shown in a
 * modal preview. A timer started beforehand finds that preview, copies the text of txtConteudo and
 * closes it. Closing the preview lets the constructor return. The text is then checked for the
 * access key, the recipient, each item and the total.
 */
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.JSON;
using ValreNia.Sistema;
using Xunit;
using NotaNFe = RENSATO.Entities.Gemed.NFe.Entities.NFe;

namespace RENSATO.UI.Utils.NFe.Impressao.Tests
{
    /// <summary>
    /// Imprimir as a caller makes it: with the flag off it previews the NF-e's DANFE (the preview is read and closed
    /// from a timer, as a user would).
    /// </summary>
    public class ImprimirTests
    {
        /// <summary>
        /// Two items, 10 × 12.5 = 125 and 4 × 30 = 120, add up to the 245 total.
        /// </summary>
        private const string Nota = @"{""ide"":{""nNF"":4513,""serie"":""1"",""natOp"":""Venda de mercadoria"",""dhEmi"":""2026-12-10T10:00:00-03:00""},
            ""emit"":{""CNPJ"":""11222333000181"",""xNome"":""Clinica Exemplo Ltda""},
            ""dest"":{""CNPJ"":""45997418000153"",""xNome"":""Construtora Horizonte S.A.""},
            ""det"":[{""nItem"":1,""Prod"":{""cProd"":""MAT-001"",""xProd"":""Kit de coleta"",""qCom"":10,""vUnCom"":12.5,""vProd"":125.0}},
                     {""nItem"":2,""Prod"":{""cProd"":""MAT-002"",""xProd"":""Luvas de procedimento"",""qCom"":4,""vUnCom"":30.0,""vProd"":120.0}}],
            ""Total"":{""ICMSTot"":{""vProd"":245.0,""vNF"":245.0}},
            ""infNFe"":{""ID"":""NFe43261211222333000181550010000045131000246807""}}";

        [Fact]
        public void SemImprimir_VisualizaODanfeComChaveItensETotal()
        {
            string texto = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Waits for a visible modal form; until one exists the timer keeps ticking.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                timer.Stop();
                texto = f.Controls.Find("txtConteudo", true).Single().Text;
                // Closing the form ends the preview's ShowDialog, which is what lets the
                // constructor below return.
                f.Close();
            };
            timer.Start();

            // false means no printing, so the constructor shows the preview and blocks until it
            // closes.
            new Imprimir(new Sistema(), JSONUtil.Deserialize<NotaNFe>(Nota), false);
            timer.Dispose();

            // texto stays null if no preview ever opened.
            Assert.NotNull(texto);
            Assert.Contains("NFe43261211222333000181550010000045131000246807", texto);
            Assert.Contains("Construtora Horizonte S.A.", texto);
            // Line ends are normalized so the text can be checked line by line.
            var linhas = texto.Replace("\r\n", "\n").Split('\n');
            Assert.Contains(linhas, l => l.Contains("MAT-001") && l.Contains("Kit de coleta") && l.Contains("125"));
            Assert.Contains(linhas, l => l.Contains("MAT-002") && l.Contains("120"));
            Assert.Contains(linhas, l => l.Contains("Valor total da nota:") && l.Contains("245"));
        }
    }
}
