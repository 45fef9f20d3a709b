/*
 * Round-trips an image through Arquivo.Arquivo: file to bytes, bytes to Image, a resize that keeps
 * proportions, Image back to PNG bytes, and bytes written to disk and read again. The temporary
 * files are deleted in finally. The second test covers BuscaArquivo on a missing file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace lordaZo.Tests
{
    public class ArquivoTests
    {
        [Fact]
        public void ArquivoVaiABytesImagemReduzidaEVoltaAoDisco()
        {
            // GetTempFileName creates empty files, which the test then overwrites.
            string origem = Path.GetTempFileName();
            string destino = Path.GetTempFileName();
            try
            {
                using (var bmp = new Bitmap(400, 200))
                    bmp.Save(origem, ImageFormat.Png);

                byte[] bytes = Arquivo.Arquivo.BuscaArquivo(origem);
                Image imagem = Arquivo.Arquivo.ByteArrayParaImagem(bytes);
                Assert.Equal(new Size(400, 200), imagem.Size);

                // 400×200 fitted into 100×100 keeps its proportions: the scale is min(100/400,
                // 100/200) = 0.25, which gives 100×50.
                Image reduzida = Arquivo.Arquivo.ResizeImage(imagem, new Size(100, 100));
                Assert.Equal(new Size(100, 50), reduzida.Size);

                Assert.True(Arquivo.Arquivo.GravaArquivo(Arquivo.Arquivo.ImagemParaByteArray(reduzida, ImageFormat.Png), destino));
                // The second argument is the message used only when the file is missing. Here the
                // file exists, so the bytes come back.
                Image relida = Arquivo.Arquivo.ByteArrayParaImagem(Arquivo.Arquivo.BuscaArquivo(destino, "ausente"));
                Assert.Equal(new Size(100, 50), relida.Size);
            }
            finally
            {
                File.Delete(origem);
                File.Delete(destino);
            }
        }

        [Fact]
        public void ArquivoAusenteDaNuloOuAMensagemPedida()
        {
            // A fresh GUID name makes sure no such file exists.
            string ausente = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");

            Assert.Null(Arquivo.Arquivo.BuscaArquivo(ausente));
            // Without a message a missing file gives null. With one, it throws
            // FileNotFoundException carrying exactly that message.
            var erro = Assert.Throws<FileNotFoundException>(() => Arquivo.Arquivo.BuscaArquivo(ausente, "Imagem não encontrada"));
            Assert.Equal("Imagem não encontrada", erro.Message);
        }
    }
}
