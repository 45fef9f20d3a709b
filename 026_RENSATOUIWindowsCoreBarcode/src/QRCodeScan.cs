using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace RENSATO.UI.Windows.Core.Barcode
{
    public partial class QRCodeScan : UserControl
    {
        #region Eventos da Classe
        /// <summary>
        /// Evento que é realizado quando há leitura de um QRCode
        /// </summary>
        public event EventHandler<LeituraEventArgs> RealizouLeitura;
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor Padronizado da Classe
        /// </summary>
        public QRCodeScan()
        {
            InitializeComponent();
            if (CameraDevices.Camera != null)
            {
                // Picks the capability with the widest frame; First() throws if the device reports
                // no capabilities.
                CameraDevices.Camera.SnapshotResolution = CameraDevices.Camera.VideoCapabilities.OrderByDescending(x => x.FrameSize.Width).First();
                // Only subscribed when a camera exists, so with no device the control shows
                // nothing and Start and Stop do nothing.
                CameraDevices.Camera.NewFrame += Camera_NewFrame;
                Disposed += (s, e) => CameraDevices.Camera.NewFrame -= Camera_NewFrame;
            }
        }
        #endregion

        #region Métodos

        private void Camera_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                // NewFrame runs on the capture thread, so Invoke marshals to the UI thread; each
                // call gets its own clone because the source frame is reused after the handler
                // returns.
                Invoke(new Action<System.Drawing.Bitmap>(ShowFrame), eventArgs.Frame.Clone());
                Invoke(new Action<System.Drawing.Bitmap>(LerQRCode), eventArgs.Frame.Clone());
            }
            catch (Exception err)
            {
                // Just in case...
                if (IsDisposed)
                    return;

                throw new Exception("Erro na leitura da câmera.", err);
            }
        }

        private void ShowFrame(System.Drawing.Bitmap frame)
        {
            // The previous bitmap is disposed after being replaced.
            System.Drawing.Image previous = pctCamera.Image;
            pctCamera.Image = frame;
            if (previous != null)
                previous.Dispose();
        }

        private void LerQRCode(System.Drawing.Bitmap frame)
        {
            // Frames without a QR code produce a null result here.
            BinaryBitmap bitmap = new BinaryBitmap(new HybridBinarizer(new BitmapLuminanceSource(frame)));
            QRCodeReader reader = new QRCodeReader();

            // Tenta realizar a leitura
            Result result = reader.decode(bitmap);
            frame.Dispose();

            // Se não conseguir ler, apenas retorna.
            if (result == null)
                return;

            // Realiza notificação de leitura.
            if (RealizouLeitura != null)
            {
                // Raised on the UI thread because LerQRCode is called through Invoke; it fires
                // again for every frame in which the same code stays visible.
                RealizouLeitura(this, new LeituraEventArgs { Resultado = result.Text });
                reader.reset();
            }
        }

        /// <summary>
        /// Inicializa a câmera para leitura dos QRCodes
        /// </summary>
        public void Start()
        {
            try
            {
                if (CameraDevices.Camera != null)
                    CameraDevices.Camera.Start();
            }
            catch (Exception fromException)
            {
                throw fromException;
            }
        }

        /// <summary>
        /// Finaliza a câmera e termina a leitura dos QRCodes
        /// </summary>
        public void Stop()
        {
            // SignalToStop returns without waiting for the capture thread, so frames may still
            // arrive briefly.
            if(CameraDevices.Camera != null && CameraDevices.Camera.IsRunning)
                CameraDevices.Camera.SignalToStop();
        }
        #endregion
    }
    #region Classes de Apoio
    /// <summary>
    /// Classe de representação dos dados do evento de leitura dos códigos QRCode
    /// </summary>
    public class LeituraEventArgs : EventArgs
    {
        /// <summary>
        /// Nomeia o resultado do código lido
        /// </summary>
        public string Resultado { get; set; }
    }
    #endregion
}
