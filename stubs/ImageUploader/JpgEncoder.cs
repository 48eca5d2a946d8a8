// Stand-in for ImageUploader.JpgEncoder, the JPEG encoder the webcam snapshot of a visitor (ucCamera) goes through:
// the bitmap's ARGB pixels become RGB rows and the managed LibJpeg.NET package writes them as a JPEG.
using System.IO;
using System.Windows.Media.Imaging;
using BitMiracle.LibJpeg;

namespace ImageUploader
{
    public static class JpgEncoder
    {
        /// <summary>
        /// De pixels van de bitmap als JPEG met kwaliteit pQuality (0-100); de stream staat aan het begin
        /// </summary>
        public static Stream Encode(WriteableBitmap pBitmap, byte pQuality)
        {
            int lWidth = pBitmap.PixelWidth;
            int lHeight = pBitmap.PixelHeight;
            SampleRow[] lRows = new SampleRow[lHeight];
            for (int lY = 0; lY < lHeight; lY++)
            {
                byte[] lRow = new byte[lWidth * 3];
                for (int lX = 0; lX < lWidth; lX++)
                {
                    int lPixel = pBitmap.Pixels[lY * lWidth + lX];
                    lRow[lX * 3] = (byte)(lPixel >> 16);
                    lRow[lX * 3 + 1] = (byte)(lPixel >> 8);
                    lRow[lX * 3 + 2] = (byte)lPixel;
                }
                lRows[lY] = new SampleRow(lRow, lWidth, 8, 3);
            }

            MemoryStream lStream = new MemoryStream();
            using (JpegImage lImage = new JpegImage(lRows, Colorspace.RGB))
            {
                lImage.WriteJpeg(lStream, new CompressionParameters { Quality = pQuality });
            }
            lStream.Position = 0;
            return lStream;
        }
    }
}
