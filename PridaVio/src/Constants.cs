using System.Collections.Generic;
using System.Drawing;

namespace PridaVio
{
    /// <summary>
    /// Constants shared by the forms.
    /// </summary>
    public static class Constants
    {
        public static Color btnColor = Color.FromArgb(0, 122, 204);

        /// <summary>Extensions (lower case) of the image files that get a thumbnail or a zoom.</summary>
        public static List<string> ImageExtensionsOnlyImageType = new List<string> { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>Extensions (lower case) of the downloaded image files of an order.</summary>
        public static List<string> DownloadImageExtensions = new List<string> { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff", ".psd" };
    }
}
