// Stand-in for WebEye.Controls.WinForms.WebCameraControl (not served by NuGet; a webcam is a device
// and is not rebuilt). Its one "camera" is an image file: the environment variable WEBCAM_IMAGEM names
// it, as for the AForge stand-in. While capturing, the control shows the picture as its live video and
// GetCurrentImage() hands out a copy of it, as a frame of the camera.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WebEye.Controls.WinForms.WebCameraControl
{
    public class WebCameraId
    {
        internal WebCameraId(string arquivo)
        {
            Arquivo = arquivo;
            Name = "Câmera (" + Path.GetFileName(arquivo) + ")";
        }

        public string Name { get; }

        internal string Arquivo { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class WebCameraControl : Control
    {
        public const string VariavelImagem = "WEBCAM_IMAGEM";

        private Bitmap _quadro;

        public WebCameraControl()
        {
            BackColor = Color.Black;
            DoubleBuffered = true;
        }

        public bool IsCapturing
        {
            get { return _quadro != null; }
        }

        /// <summary>One camera when WEBCAM_IMAGEM names a file that exists, none otherwise.</summary>
        public IEnumerable<WebCameraId> GetVideoCaptureDevices()
        {
            string arquivo = Environment.GetEnvironmentVariable(VariavelImagem);
            if (!string.IsNullOrEmpty(arquivo) && File.Exists(arquivo))
                yield return new WebCameraId(arquivo);
        }

        public void StartCapture(WebCameraId camera)
        {
            if (camera == null)
                throw new ArgumentNullException(nameof(camera));
            StopCapture();
            using (var imagem = Image.FromFile(camera.Arquivo))
                _quadro = new Bitmap(imagem);
            Invalidate();
        }

        public void StopCapture()
        {
            if (_quadro == null)
                return;
            _quadro.Dispose();
            _quadro = null;
            Invalidate();
        }

        public Bitmap GetCurrentImage()
        {
            if (_quadro == null)
                throw new InvalidOperationException("A câmera não está capturando.");
            return new Bitmap(_quadro);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_quadro != null)
                e.Graphics.DrawImage(_quadro, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                StopCapture();
            base.Dispose(disposing);
        }
    }
}
