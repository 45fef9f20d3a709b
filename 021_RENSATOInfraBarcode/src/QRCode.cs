/*
 * Builds QR code bitmaps from text with ZXing's BarcodeWriter and can save them as 300-DPI JPEG
 * files. Every overload funnels into the four-argument Gerar; the save methods check the path,
 * generate, then write.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using ZXing;

namespace RENSATO.Infra.Barcode
{
    /// <summary>
    /// The fixed GUID and ComVisible let COM clients create this class, and COM does not expose
    /// static members.
    /// </summary>
    [Guid("4E08874D-4A29-46DF-BD02-E84C38AA70D9")]
    [ComVisible(true)]
    public class QRCode
    {
        public static Bitmap Gerar(string texto)
        {
            return Gerar(texto, 0, 0);
        }

        public static Bitmap Gerar(string texto, int margem)
        {
            return Gerar(texto, 0, 0, margem);
        }

        public static Bitmap Gerar(string texto, int altura, int largura, int margem=4)
        {
            if (string.IsNullOrEmpty(texto))
                throw new ArgumentNullException("texto", "O texto deve ser enviado");

            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options =
                {
                    Margin = margem
                }
            };

            // Both sizes must be positive; with 200 by 0 the initializer's options stay, so only
            // the margin applies. The new options object replaces the earlier one, so the margin
            // is set again.
            if (altura > 0 && largura > 0)
            {
                writer.Options = new ZXing.Common.EncodingOptions
                {
                    Width = largura,
                    Height = altura,
                    Margin = margem
                };
            }

            return writer.Write(texto);
        }

        public static void GerarESalvar(string texto, string local)
        {
            GerarESalvarTamanho(texto, 0, 0, local);
        }

        public static void GerarESalvarTamanho(string texto, int altura, int largura, string local, int margem=4)
        {
            if (string.IsNullOrEmpty(local))
                throw new ArgumentNullException("local", "O local deve ser enviado");

            // An existing file is never overwritten, and this runs before any bitmap is built.
            if (File.Exists(local))
                throw new ArgumentException("Já existe um arquivo com esse nome", "local");

            var bitmap = Gerar(texto, altura, largura, margem);

            if (!string.IsNullOrEmpty(local))
            {
                bitmap.SetResolution(300, 300);
                bitmap.Save(local, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// An instance wrapper, so COM callers can reach the static save logic.
        /// </summary>
        public void GerarESalvarTamanhoVB6(string texto, int altura, int largura, string local, int margem=4)
        {
            GerarESalvarTamanho(texto, altura, largura, local, margem);
        }
    }
}
