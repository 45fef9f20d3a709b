/*
 * Tests ThumbPanel with three 160 by 120 images added under the keys um, dois and tres, each
 * paired with a checkbox keyed che plus the image name. Thumbnails are scaled to fit 100 by 80 and
 * keep their aspect ratio. 160x120 becomes 100x75, because width limits first: 100 / 160 = 0.625,
 * and 120 × 0.625 = 75.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace IpThumbs.Tests
{
    public class ThumbPanelTests
    {
        private static ThumbPanel PainelComTres()
        {
            var painel = new ThumbPanel { pMaxThumbnailWidth = 100, pMaxThumbnailHeight = 80, pThumbSpaceWidth = 10, pThumbSpaceHeight = 10 };
            foreach (string nome in new[] { "um", "dois", "tres" })
            {
                Image figura = new Bitmap(160, 120);
                painel.pAddImage(ref figura, nome);
            }
            return painel;
        }

        [Fact]
        public void SelecionarERemoverUmaMiniaturaMudaAContagem()
        {
            var painel = PainelComTres();
            Control removida = null;
            painel.pItemRemoved += c => removida = c;

            Assert.Equal(3, painel.pCountImage());
            Assert.Equal(new Size(100, 75), ((PictureBox)painel.pItemByKey("dois")).Image.Size);

            ((CheckBox)painel.pItemByKey("chedois")).Checked = true;
            Assert.Equal(1, painel.pCountImageSelected());
            Assert.Equal("dois;", painel.pImagesSelected());

            Assert.Equal(1, painel.pRemoveSelected());
            Assert.Equal(2, painel.pCountImage());
            Assert.Equal("dois", removida.Name);
            Assert.False(painel.pImageExiste("chedois"));
        }

        [Fact]
        public void ImagemComNomeRepetidoERecusada()
        {
            var painel = PainelComTres();
            Image figura = new Bitmap(10, 10);

            // A repeated key throws with the key in the message and leaves the panel's count
            // unchanged.
            var erro = Assert.Throws<Exception>(() => painel.pAddImage(ref figura, "dois"));

            Assert.Contains("dois", erro.Message);
            Assert.Equal(3, painel.pCountImage());
        }
    }
}
