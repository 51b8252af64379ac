using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Small helpers the forms share: the notice sound and rounded form corners.
    /// </summary>
    public static class MyPlugin
    {
        /// <summary>The sound that goes with a notice.</summary>
        public static void PlaySound()
        {
            SystemSounds.Asterisk.Play();
        }

        /// <summary>Rounds the corners of a border-less form.</summary>
        public static void MakeRoundCornerForm(Form frm)
        {
            int d = 20;
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(0, 0, d, d, 180, 90);
            gp.AddArc(frm.Width - d, 0, d, d, 270, 90);
            gp.AddArc(frm.Width - d, frm.Height - d, d, d, 0, 90);
            gp.AddArc(0, frm.Height - d, d, d, 90, 90);
            gp.CloseFigure();
            frm.Region = new System.Drawing.Region(gp);
        }
    }
}
