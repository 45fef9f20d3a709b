/*
 * Drives the patient photo screens through their buttons. Each fixture writes a 64x48 red PNG as
 * the camera image and seeds the photo server with a 30x30 JPEG for patient 1. The two sizes let
 * the tests tell a capture from the seeded photo. A 100 ms timer acts as the user on every tick.
 * It records the text of each visible message box and closes it, and it hands the capture form the
 * pending _naCaptura action, once. The tests then compare the recorded messages, the size of what
 * the server holds and the state of the forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.CapturaImagem.Control;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Core.CapturaImagem.Tests
{
    /// <summary>
    /// The patient's photo as the program joins it: FormApresentaImagem shows it from the server,
    /// "Alterar foto" opens FormCapturaImagem, whose control (WebCamControl for the CymeRia edition,
    /// CapturaImagemControl otherwise) takes a picture from the webcam stand-in (the image named by
    /// WEBCAM_IMAGEM) and saves it. Message boxes are answered from a timer, as a user would.
    /// </summary>
    public class CapturaImagemTests : IDisposable
    {
        /// <summary>
        /// Fotos maps a patient id to the stored image bytes, as the tests read and seed it.
        /// </summary>
        private readonly ServidorFoto _servidor = new ServidorFoto();
        /// <summary>
        /// A unique name per fixture, so runs never share the camera image.
        /// </summary>
        private readonly string _camera = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid().ToString("N") + ".png");
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the loops of dialogs
        /// opened by a blocking PerformClick, so it can answer them.
        /// </summary>
        private readonly Timer _usuario = new Timer { Interval = 100 };
        /// <summary>
        /// One-shot: it is set before the button that opens the capture form is clicked, and
        /// cleared once it has been posted.
        /// </summary>
        private Action<Form> _naCaptura;

        public CapturaImagemTests()
        {
            // A 64x48 frame, so a capture is recognised by its size against the 30x30 seeded
            // photo.
            using (var quadro = new Bitmap(64, 48))
            {
                using (var g = Graphics.FromImage(quadro))
                    g.Clear(Color.Red);
                quadro.Save(_camera, ImageFormat.Png);
            }
            Environment.SetEnvironmentVariable("WEBCAM_IMAGEM", _camera);
            using (var foto = new Bitmap(30, 30))
            using (var ms = new MemoryStream())
            {
                foto.Save(ms, ImageFormat.Jpeg);
                _servidor.Fotos[1] = ms.ToArray();
            }
            _usuario.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes OpenForms while it is
                // being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    if (f is IPMessageBoxForm caixa)
                    {
                        // The text is recorded before closing; tests compare the exact list, in
                        // order.
                        _mensagens.Add(caixa.Mensagem);
                        caixa.Close();
                    }
                    else if (f is FormCapturaImagem && _naCaptura != null)
                    {
                        // Posted, so that the message boxes it opens are answered by later ticks.
                        f.BeginInvoke(_naCaptura, f);
                        _naCaptura = null;
                    }
                }
            };
            _usuario.Start();
        }

        public void Dispose()
        {
            _usuario.Dispose();
            _servidor.Dispose();
            File.Delete(_camera);
        }

        /// <summary>
        /// Builds a Sistema for the given edition with client, user 1 and the server URL parameter,
        /// defaulting to the fixture's server.
        /// </summary>
        private Sistema NovoSistema(string pEdicao, string pUrl = null)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = pEdicao;
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", pUrl ?? _servidor.Url);
            return sis;
        }

        private static T Achar<T>(System.Windows.Forms.Control pRaiz, string pNome) where T : System.Windows.Forms.Control
        {
            // Single throws when the name is missing or appears twice anywhere under the root, so
            // a renamed control fails loudly.
            return (T)pRaiz.Controls.Find(pNome, true).Single();
        }

        /// <summary>
        /// Pumps messages for up to 10 s and returns silently on timeout, leaving the assert that
        /// follows to report the failure.
        /// </summary>
        private static void Esperar(Func<bool> pCondicao)
        {
            var relogio = Stopwatch.StartNew();
            while (!pCondicao() && relogio.ElapsedMilliseconds < 10000)
                Application.DoEvents();
        }

        private Size TamanhoNoServidor(int pIdPaciente)
        {
            // Decodes the stored bytes only to read their dimensions.
            using (var imagem = Image.FromStream(new MemoryStream(_servidor.Fotos[pIdPaciente])))
                return imagem.Size;
        }

        [Fact]
        public void ApresentaAFotoDoPaciente_EAlterarFotoGravaACapturaDaWebCamEARecarrega()
        {
            var sis = NovoSistema("CymeRia");
            using (var form = new FormApresentaImagem(sis, 1))
            {
                form.Show();
                var foto = Achar<PictureBox>(form, "picEditFoto");
                // 30x30 is the seeded photo, so the screen showed what the server holds.
                Assert.Equal(new Size(30, 30), foto.Image.Size);

                _naCaptura = captura =>
                {
                    Assert.IsType<WebCamControl>(captura.Controls.OfType<WebCamControl>().Single());
                    Achar<Button>(captura, "btnCapturar").PerformClick();
                    Achar<Button>(captura, "btnSalvar").PerformClick();
                };
                // By the time this click returns, the timer has run the capture action on the
                // capture form, so the asserts below see its effect.
                Achar<Button>(form, "cmdFoto").PerformClick();

                Assert.Equal(new[] { " A Foto do paciente foi salva com sucesso." }, _mensagens);
                // The server now holds the 64x48 capture, and the picture on screen was reloaded
                // with it.
                Assert.Equal(new Size(64, 48), TamanhoNoServidor(1));
                Assert.Equal(new Size(64, 48), foto.Image.Size);
                // IdPaciente is no longer among the data parameters once the capture flow is over.
                Assert.False(sis.Parametros.pContainsItemDados("IdPaciente"));
            }
        }

        [Fact]
        public void PacienteSemFotoNoServidor_ATelaAbreComOAvisoParaAFotoSerTirada()
        {
            // Patient 3 of the stand-in server's store (127.0.0.1:8089, started by .ci/run) has no photo.
            using (var form = new FormApresentaImagem(NovoSistema("CymeRia", "http://127.0.0.1:8089/"), 3))
            {
                form.Show();
                // No photo is shown, but the button stays enabled so one can be taken; exactly one
                // message is recorded.
                Assert.Null(Achar<PictureBox>(form, "picEditFoto").Image);
                Assert.True(Achar<Button>(form, "cmdFoto").Enabled);
            }
            Assert.Contains("O paciente 3 não tem foto.", Assert.Single(_mensagens));
        }

        [Fact]
        public void CapturaImagemControl_IniciaACamera_CapturaEGravaAFotoDoPacienteDosParametros()
        {
            var sis = NovoSistema("Gemed");
            // This control reads the patient from the data parameters rather than from a
            // constructor argument.
            sis.Parametros.pAddItemDados("IdPaciente", 1);
            using (var form = new FormCapturaImagem(sis))
            {
                form.Show();
                Assert.IsType<CapturaImagemControl>(form.Controls.OfType<CapturaImagemControl>().Single());
                Achar<Button>(form, "btnIniciar").PerformClick();
                var camera = Achar<PictureBox>(form, "peCamera");
                // The camera starts on btnIniciar; capturing before the first frame reaches
                // peCamera would have nothing to take.
                Esperar(() => camera.Image != null);

                Achar<Button>(form, "btnCapturar").PerformClick();
                Achar<Button>(form, "btnSalvar").PerformClick();

                Assert.Equal(new[] { " A Foto do paciente foi salva com sucesso." }, _mensagens);
                Assert.Equal(new Size(64, 48), TamanhoNoServidor(1));
                // A successful save hides the capture form.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void CapturaImagemControl_SemCapturaNaoEnvia_ERecusaDoServidorMantemATelaAberta()
        {
            var sis = NovoSistema("Gemed");
            sis.Parametros.pAddItemDados("IdPaciente", 9);
            using (var form = new FormCapturaImagem(sis))
            {
                form.Show();
                // Saving before any capture only warns; nothing is sent to the server.
                Achar<Button>(form, "btnSalvar").PerformClick();
                Assert.Equal(new[] { " A foto deve ser capturada para poder Salvar!" }, _mensagens);

                Achar<Button>(form, "btnIniciar").PerformClick();
                var camera = Achar<PictureBox>(form, "peCamera");
                Esperar(() => camera.Image != null);
                Achar<Button>(form, "btnCapturar").PerformClick();
                Achar<Button>(form, "btnSalvar").PerformClick();

                // Saving for patient 9 fails: the second message starts with the failure text, the
                // form stays open and nothing is stored under 9.
                Assert.StartsWith("Não foi possível salvar a foto do paciente.", _mensagens[1]);
                Assert.True(form.Visible);
                Assert.False(_servidor.Fotos.ContainsKey(9));
            }
        }

        [Fact]
        public void SemPacienteNosParametros_AvisaEFechaATelaDeCaptura()
        {
            // Both editions are checked without IdPaciente in the parameters.
            foreach (string edicao in new[] { "Gemed", "CymeRia" })
            {
                using (var form = new FormCapturaImagem(NovoSistema(edicao)))
                {
                    form.Show();
                    Esperar(() => !form.Visible);
                    Assert.False(form.Visible);
                }
            }

            // Distinct shows the two messages are identical, and the count shows there is one per
            // edition.
            Assert.Equal(new[] { "Erro ao converter o registro do paciente, Favor entre em contato com o Suporte" }, _mensagens.Distinct());
            Assert.Equal(2, _mensagens.Count);
        }

        [Fact]
        public void IPCameraControl_CapturaAImagemDaCamera()
        {
            using (var form = new Form())
            {
                var camera = new IPCameraControl { Dock = DockStyle.Fill };
                form.Controls.Add(camera);
                form.Show();
                camera.Iniciar();
                Image imagem = camera.CapturarImagem();
                camera.Parar();

                Assert.True(camera.TemImagemCapturada);
                // The captured image has the camera file's 64x48 size, taken directly through
                // Iniciar, CapturarImagem and Parar.
                Assert.Equal(new Size(64, 48), imagem.Size);
            }
        }
    }
}
