/*
 * Helpers that turn an image file path or a URI into a WPF ImageSource. The URI extension method
 * simply forwards to CreateImageSourceFromUri.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace RibbonViewer.Utils
{
    public static class ImageSourceHelper
    {
        public static ImageSource CreateImageSourceFromFile(string filePath)
        {
            var src = new BitmapImage();

            src.BeginInit();
            // The whole file is read into memory first, so the bitmap is decoded from a
            // MemoryStream and the file itself is not kept open by the image.
            src.StreamSource = new MemoryStream(File.ReadAllBytes(filePath));
            src.EndInit();

            return src;
        }

        public static ImageSource CreateImageSourceFromUri(Uri uri)
        {
            return BitmapFrame.Create(uri);
        }

        public static ImageSource ExtractImage(this Uri uri)
        {
            return CreateImageSourceFromUri(uri);
        }
    }
}
