/*
 * Reads files into byte arrays, writes them back, and converts between bytes and System.Drawing
 * images. BuscaArquivo loads a whole file in one read. GravaArquivo calls BuscaArquivo after
 * writing so it can check the written file by its length. Image conversions go through an
 * in-memory stream. ResizeImage produces a new bitmap scaled to fit a bounding size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace lordaZo.Arquivo
{
    public static class Arquivo
    {
        public static byte[] BuscaArquivo(string pPath)
        {
            // Passing an empty message means a missing file makes BuscaArquivo return null instead
            // of throwing.
            return BuscaArquivo(pPath, "");
        }

        public static byte[] BuscaArquivo(string pPath, string pMensagemErro)
        {
            byte[] pArray = null;

            if (File.Exists(pPath))
            {
                using (FileStream objFileStream = new FileStream(pPath, FileMode.Open, FileAccess.Read))
                {
                    pArray = new byte[objFileStream.Length];
                    objFileStream.Read(pArray, 0, Convert.ToInt32(objFileStream.Length));
                    objFileStream.Close();
                }
            }
            else
            {
                // A FileNotFoundException is thrown only when the caller supplies a non-empty
                // message; otherwise the null array is returned.
                if (pMensagemErro.Length > 0)
                    throw new FileNotFoundException(pMensagemErro);
            }

            return pArray;
        }

        public static Image ByteArrayParaImagem(byte[] pArray)
        {
            using (MemoryStream ms = new MemoryStream(pArray))
            {
                return Image.FromStream(ms);
            }
        }

        public static byte[] ImagemParaByteArray(Image pImage, ImageFormat pFormat)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                pImage.Save(ms, pFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Scales uniformly to fit inside pSize while keeping the aspect ratio, so the result may
        /// be smaller than pSize in one dimension.
        /// </summary>
        public static Image ResizeImage(Image pImgToResize, Size pSize)
        {
            //Get the image current width  
            int sourceWidth = pImgToResize.Width;
            //Get the image current height  
            int sourceHeight = pImgToResize.Height;
            float nPercent = 0;
            //Calulate  width with new desired size  
            float nPercentW = ((float)pSize.Width / (float)sourceWidth);
            //Calculate height with new desired size  
            float nPercentH = ((float)pSize.Height / (float)sourceHeight);
            // The smaller ratio is used so that both dimensions fit inside pSize. For example,
            // resizing 800x600 into 400x400 gives ratios of 0.5 for width and 0.667 for height;
            // 0.5 is chosen, so the result is 400x300.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;
            //New Width  
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height  
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draw image with new width and height  
            g.DrawImage(pImgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return b;
        }

        /// <summary>
        /// Returns true only when the read-back file has at least one byte, so writing an empty
        /// array reports false.
        /// </summary>
        public static bool GravaArquivo(byte[] pArquivo, string pPath)
        {
            File.WriteAllBytes(pPath, pArquivo);

            byte[] pBytes = BuscaArquivo(pPath);

            if (pBytes.Length > 0)
                return true;
            else
                return false;
        }
    }
}
