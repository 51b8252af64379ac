using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace PridaVio
{
    /// <summary>
    /// Image helpers shared by the forms.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Reads the image at path without locking the file and returns a copy that fits in
        /// width x height: stretched to fill it when stretch is set, else with its proportions kept.
        /// </summary>
        public static Image ResizeImage(string path, int width, int height, bool stretch)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            using (var source = Image.FromStream(stream))
            {
                int newWidth = width;
                int newHeight = height;
                if (!stretch)
                {
                    double ratio = Math.Min((double)width / source.Width, (double)height / source.Height);
                    newWidth = Math.Max(1, (int)(source.Width * ratio));
                    newHeight = Math.Max(1, (int)(source.Height * ratio));
                }

                var result = new Bitmap(newWidth, newHeight);
                using (var g = Graphics.FromImage(result))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(source, 0, 0, newWidth, newHeight);
                }
                return result;
            }
        }
    }
}
