/*
 * Carries one captured frame and a frame number to ImageCaptured handlers. Dispose frees and
 * clears the image; the finalizer passes false, so it leaves the image alone.
 */
using System;
using System.Drawing;

namespace ValreNia.Imagem
{
    public class WebcamEventArgs : EventArgs, IDisposable
    {
        private Image m_Image;
        private ulong m_FrameNumber;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Managed objects such as the image are released only on the explicit Dispose path.
            if (disposing)
                if (m_Image != null)
                {
                    m_Image.Dispose();
                    m_Image = null;
                }
        }

        ~WebcamEventArgs()
        {
            this.Dispose(false);
        }

        public Image WebCamImage
        {
            get { return this.m_Image; }
            set { this.m_Image = value; }
        }

        public ulong FrameNumber
        {
            get { return this.m_FrameNumber; }
            set { this.m_FrameNumber = value; }
        }
    }
}
