// Stand-in for AForge.Video.DirectShow.VideoCaptureDevice (AForge is not served by NuGet; a
// webcam is a device and is not rebuilt). Its "camera" is an image file: the environment
// variable WEBCAM_IMAGEM names it, and the device's moniker string is that file's path.
// Start() reads the file and, on a thread of its own like a capture thread, raises NewFrame
// with a fresh copy of the picture about ten times a second until SignalToStop().
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; }
    }

    public class VideoCaptureDevice
    {
        public const string VariavelImagem = "WEBCAM_IMAGEM";

        private const int IntervaloQuadros = 100;

        private readonly string _arquivo;
        private Thread _thread;
        private volatile bool _parar;

        public VideoCaptureDevice(string deviceMoniker)
        {
            _arquivo = deviceMoniker;
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities VideoResolution { get; set; }

        public VideoCapabilities SnapshotResolution { get; set; }

        /// <summary>The one frame size the picture has; none when the file can't be read.</summary>
        public VideoCapabilities[] VideoCapabilities
        {
            get
            {
                try
                {
                    using (var imagem = Image.FromFile(_arquivo))
                        return new[] { new VideoCapabilities(imagem.Size) };
                }
                catch (Exception)
                {
                    return new VideoCapabilities[0];
                }
            }
        }

        public bool IsRunning
        {
            get { return _thread != null && _thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;

            var imagem = new Bitmap(_arquivo);
            _parar = false;
            _thread = new Thread(() => Capturar(imagem)) { IsBackground = true, Name = _arquivo };
            _thread.Start();
        }

        public void SignalToStop()
        {
            _parar = true;
        }

        public void DisplayPropertyPage(IntPtr parentWindow)
        {
            var tamanho = VideoResolution != null ? VideoResolution.FrameSize : Size.Empty;
            MessageBox.Show(Control.FromHandle(parentWindow),
                _arquivo + Environment.NewLine + tamanho.Width + " x " + tamanho.Height, "Câmera de imagem");
        }

        private void Capturar(Bitmap imagem)
        {
            using (imagem)
            {
                while (!_parar)
                {
                    using (var quadro = new Bitmap(imagem))
                        NewFrame?.Invoke(this, new NewFrameEventArgs(quadro));
                    Thread.Sleep(IntervaloQuadros);
                }
            }
        }
    }
}
