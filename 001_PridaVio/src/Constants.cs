using System.Drawing;

namespace PridaVio
{
    /// <summary>
    /// Constants shared by the forms.
    /// </summary>
    public static class Constants
    {
        public static Color btnColor = Color.FromArgb(0, 122, 204);
    }
}
