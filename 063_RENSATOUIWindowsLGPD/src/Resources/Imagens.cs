/*
 * Exposes two 16x16 bitmaps from this assembly's Imagens resources through one shared
 * ResourceManager; each property read calls GetObject again and casts the stored object to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace RENSATO.UI.Windows.LGPD.Resources
{
    /// <summary>
    /// Imagens da manutenção de campos (Imagens.resx).
    /// </summary>
    internal static class Imagens
    {
        private static readonly ResourceManager cResourceManager = new ResourceManager("RENSATO.UI.Windows.LGPD.Resources.Imagens", typeof(Imagens).Assembly);

        internal static Bitmap Aviso_16x16 => (Bitmap)cResourceManager.GetObject("Aviso_16x16");

        internal static Bitmap Ok_16x16 => (Bitmap)cResourceManager.GetObject("Ok_16x16");
    }
}
