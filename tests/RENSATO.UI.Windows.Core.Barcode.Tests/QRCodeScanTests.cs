/*
 * Tests QRCodeScan. The first test encodes a text as a QR code into a temporary JPEG and points
 * WEBCAM_IMAGEM at it. It then starts the scanner in a shown form and pumps messages until
 * RealizouLeitura delivers the text, and stops it afterwards, waiting for the shared camera to
 * stop running. The second test clears both the variable and the cached static camera, so Start
 * runs with no camera at all and must not throw.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.Barcode;
using Xunit;
using ZXing;

namespace RENSATO.UI.Windows.Core.Barcode.Tests
{
    /// <summary>
    /// QRCodeScan on the webcam stand-in, whose camera yields the JPEG named by WEBCAM_IMAGEM.
    /// </summary>
    public class QRCodeScanTests
    {
        [Fact]
        public void Start_LeQRCodeDaCamera_ERealizouLeitura_EStopDesligaACamera()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "qrcodescan-" + Guid.NewGuid().ToString("N") + ".jpg");
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE };
            using (var imagem = writer.Write("Agenda 321"))
                imagem.Save(arquivo, ImageFormat.Jpeg);
            // The variable is process-wide and is read when the camera is created.
            Environment.SetEnvironmentVariable("WEBCAM_IMAGEM", arquivo);

            try
            {
                using (var form = new Form())
                {
                    var scan = new QRCodeScan { Dock = DockStyle.Fill };
                    form.Controls.Add(scan);
                    string lido = null;
                    scan.RealizouLeitura += (s, e) => lido = e.Resultado;
                    form.Show();

                    scan.Start();
                    var relogio = Stopwatch.StartNew();
                    // The scanner runs on this thread's message loop, so DoEvents must be pumped
                    // for frames and the event to be processed; the wait gives up after 10 s.
                    while (lido == null && relogio.ElapsedMilliseconds < 10000)
                        Application.DoEvents();

                    Assert.Equal("Agenda 321", lido);

                    scan.Stop();
                    // This deadline shares the stopwatch, so the 15 s count from the start of the
                    // test, not from Stop.
                    while (CameraDevices.Camera.IsRunning && relogio.ElapsedMilliseconds < 15000)
                        Application.DoEvents();
                    Assert.False(CameraDevices.Camera.IsRunning);
                }
            }
            finally
            {
                // Runs even when an assert fails, so the temporary JPEG never outlives the test.
                File.Delete(arquivo);
            }
        }

        [Fact]
        public void Start_SemCamera_NaoFalha()
        {
            // Nenhuma câmera: sem WEBCAM_IMAGEM e sem a câmera guardada por outro teste.
            Environment.SetEnvironmentVariable("WEBCAM_IMAGEM", null);
            // The static field keeps the camera an earlier test created; it is cleared through
            // reflection so that camera is not reused.
            typeof(CameraDevices).GetField("_camera", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            using (var scan = new QRCodeScan())
            {
                Assert.Null(Record.Exception(() => scan.Start()));
                scan.Stop();
            }
        }
    }
}
