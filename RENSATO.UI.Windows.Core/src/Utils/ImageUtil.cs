using System.Drawing;

namespace RENSATO.UI.Windows.Core.Utils
{
    /// <summary>
    /// Imagens padrão das telas.
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// Imagem do paciente sem foto (um quadro vazio).
        /// </summary>
        public static Image Paciente()
        {
            var imagem = new Bitmap(120, 120);
            using (var g = Graphics.FromImage(imagem))
                g.Clear(Color.Gainsboro);
            return imagem;
        }
    }
}
