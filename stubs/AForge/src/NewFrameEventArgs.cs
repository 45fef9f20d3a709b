// Stand-in for AForge.Video's frame event (AForge is not served by NuGet): the device raises
// NewFrame with each frame it yields; the frame is disposed once the handlers return.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}
