/*
 * Lazily creates one shared video capture device from the DirectShow video input devices and
 * returns it, setting the widest frame size each time it is read.
 */
using AForge.Video.DirectShow;
using System.Linq;

namespace RENSATO.UI.Windows.Core.Barcode
{
    public class CameraDevices
    {
        private static VideoCaptureDevice _camera;

        private CameraDevices()
        {

        }

        public static VideoCaptureDevice Camera
        {
            get
            {
                if (_camera == null)
                {
                    FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                    if (videoDevices.Count == 0)
                    {
                        // _camera stays null, so the next read enumerates the devices again.
                        return null;
                    }

                    // With two or more devices, the second (index 1) is used; with exactly one,
                    // index 0.
                    _camera = new VideoCaptureDevice(videoDevices[videoDevices.Count > 1 ? 1 : 0].MonikerString);
                }

                _camera.VideoResolution = _camera.VideoCapabilities.OrderByDescending(x => x.FrameSize.Width).ToList().First();

                return _camera;
            }
        }
    }
}
