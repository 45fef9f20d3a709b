/*
 * Generates QR codes into a per-test temporary folder and decodes each JPEG with ZXing to confirm
 * its text and size. Writing over an existing file throws ArgumentException and leaves the file's
 * bytes unchanged. Empty text throws ArgumentNullException before any file is created.
 */
using System;
using System.Drawing;
using System.IO;
using RENSATO.Infra.Barcode;
using Xunit;
using ZXing;

namespace RENSATO.Infra.Barcode.Tests
{
    /// <summary>
    /// QRCode as a COM host calls it: the JPEG written is read back with ZXing's reader.
    /// </summary>
    public class QRCodeTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID-named folder per test instance keeps the tests' files apart; Dispose
        /// deletes it with everything inside.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "qrcode-" + Guid.NewGuid().ToString("N"));

        public QRCodeTests()
        {
            Directory.CreateDirectory(_pasta);
        }

        public void Dispose()
        {
            Directory.Delete(_pasta, true);
        }

        private static string Ler(string pArquivo, out Size pTamanho)
        {
            using (var imagem = new Bitmap(pArquivo))
            {
                pTamanho = imagem.Size;
                // Decode returns null when it finds no code, so a failed read compares as null
                // instead of throwing.
                return new BarcodeReader().Decode(imagem)?.Text;
            }
        }

        [Fact]
        public void GerarESalvar_GravaJpegQueLeOTexto_ESegundaChamadaNoMesmoLocalERecusada()
        {
            string arquivo = Path.Combine(_pasta, "qr.jpg");

            QRCode.GerarESalvar("Paciente 4711 - Laudo 2026/12", arquivo);

            Assert.Equal("Paciente 4711 - Laudo 2026/12", Ler(arquivo, out _));
            byte[] gravado = File.ReadAllBytes(arquivo);
            // The second call targets a file that now exists, which is refused; the byte
            // comparison shows the first image was not overwritten.
            Assert.Throws<ArgumentException>(() => QRCode.GerarESalvar("outro", arquivo));
            Assert.Equal(gravado, File.ReadAllBytes(arquivo));
        }

        [Fact]
        public void GerarESalvarTamanhoVB6_GravaComAlturaELarguraPedidas()
        {
            string arquivo = Path.Combine(_pasta, "vb6.jpg");

            new QRCode().GerarESalvarTamanhoVB6("Guia 99", 200, 300, arquivo);

            Assert.Equal("Guia 99", Ler(arquivo, out Size tamanho));
            // Size is width by height. The call passed 200 then 300, so height is 200 and width is
            // 300.
            Assert.Equal(new Size(300, 200), tamanho);
        }

        [Fact]
        public void Gerar_TextoVazio_ERecusadoSemGravar()
        {
            string arquivo = Path.Combine(_pasta, "vazio.jpg");

            Assert.Throws<ArgumentNullException>(() => QRCode.GerarESalvar("", arquivo));
            Assert.False(File.Exists(arquivo));
        }
    }
}
