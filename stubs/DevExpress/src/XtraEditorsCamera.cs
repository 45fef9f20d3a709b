// Stand-in for DevExpress: DevExpress.XtraEditors.Camera (CameraControl). A webcam is a device and is not
// rebuilt: as in the other webcam stand-ins, the "camera" is the image file the environment variable
// WEBCAM_IMAGEM names. Start() shows it as the live video, TakeSnapshot() hands out a copy, Stop() ends it.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Camera
{
    public class CameraControl : Control
    {
        public const string VariavelImagem = "WEBCAM_IMAGEM";

        private Bitmap _quadro;

        public CameraControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            DoubleBuffered = true;
        }

        public bool IsStarted { get { return _quadro != null; } }

        /// <summary>Starts showing the camera's picture; with no file named (or none there) it stays off, as with no camera.</summary>
        public void Start()
        {
            Stop();
            string arquivo = Environment.GetEnvironmentVariable(VariavelImagem);
            if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo)) { Invalidate(); return; }
            using (var imagem = Image.FromFile(arquivo))
                _quadro = new Bitmap(imagem);
            Invalidate();
        }

        public void Stop()
        {
            if (_quadro == null) return;
            _quadro.Dispose();
            _quadro = null;
            Invalidate();
        }

        /// <summary>A copy of the current frame; null while the camera is off.</summary>
        public Image TakeSnapshot() { return _quadro == null ? null : new Bitmap(_quadro); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_quadro != null) e.Graphics.DrawImage(_quadro, ClientRectangle);
            else TextRenderer.DrawText(e.Graphics, "Nenhuma câmera", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Stop();
            base.Dispose(disposing);
        }
    }
}
