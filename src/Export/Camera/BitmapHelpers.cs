/*
 * Turns a System.Drawing bitmap into a WPF BitmapImage by encoding it as BMP into a memory stream
 * and decoding it from there.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace DORREVEX.SF.Project.Views.Export.Camera
{
    internal static class BitmapHelpers
    {
        public static BitmapImage ToBitmapImage(this System.Drawing.Bitmap bitmap)
        {
            BitmapImage bmpimg = new BitmapImage();
            bmpimg.BeginInit();
            MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            // Saving leaves the stream position at the end, so rewinding lets the decoder start at
            // the first byte.
            ms.Seek(0, SeekOrigin.Begin);
            bmpimg.StreamSource = ms;
            bmpimg.EndInit();

            return bmpimg;
        }
    }
}
