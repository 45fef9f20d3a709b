using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Imagem;
using Xunit;

namespace ValreNia.Imagem.Tests
{
    /// <summary>
    /// The capture controls as a host starts them. Video for Windows (avicap32) does not exist
    /// here, so each job runs up to that call: what is checked is the code's own handling around it.
    /// </summary>
    public class WebCamTests
    {
        [Fact]
        public void Start_SemACapturaDoWindows_EncerraComAMensagemDoControle()
        {
            using (var webCam = new WebCam())
            {
                Exception erro = Assert.Throws<Exception>(() => webCam.Start(5));

                Assert.StartsWith("Ocorreu um erro durante a inicialização da captura de vídeo.", erro.Message);
                Assert.IsType<DllNotFoundException>(erro.InnerException);
                Assert.Equal(0UL, webCam.FrameNumber);
            }
        }

        [Fact]
        public void SaveImage_SemImagemCapturada_AvisaENaoAbreODialogoDeArquivo()
        {
            using (var captura = new WebCamCapture())
            {
                var abertos = new List<Form>();
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    abertos.Add(f);
                    f.Close();
                };
                timer.Start();

                Assert.Null(captura.CaptureImage());
                captura.SaveImage();
                timer.Stop();

                Assert.Equal(new[] { "ValreNia - Imagem" }, abertos.Select(f => f.Text));
            }
        }
    }
}
