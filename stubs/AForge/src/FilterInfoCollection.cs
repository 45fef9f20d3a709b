// Stand-in for AForge.Video.DirectShow's device list (AForge is not served by NuGet): there is
// no DirectShow here. The video input category holds one device, the image-file camera of
// VideoCaptureDevice, when the environment variable WEBCAM_IMAGEM is set; otherwise none.
using System;
using System.Collections;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = "Câmera de imagem (" + System.IO.Path.GetFileName(monikerString) + ")";
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid category)
        {
            string arquivo = Environment.GetEnvironmentVariable(VideoCaptureDevice.VariavelImagem);
            if (category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(arquivo))
                InnerList.Add(new FilterInfo(arquivo));
        }

        public FilterInfo this[int index]
        {
            get { return (FilterInfo)InnerList[index]; }
        }
    }
}
