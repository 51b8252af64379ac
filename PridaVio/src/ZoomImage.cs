using System;
using System.Drawing;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Shows one image large, fitted to the window; Zoom In and Zoom Out scale it.</summary>
    public partial class ZoomImage : Form
    {
        public ZoomImage(string mode)
        {
            InitializeComponent();
        }

        public Image ZoomImg
        {
            get { return pictZoom.Image; }
            set { pictZoom.Image = value; }
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            pictZoom.Size = new Size(pictZoom.Width * 5 / 4, pictZoom.Height * 5 / 4);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            pictZoom.Size = new Size(pictZoom.Width * 4 / 5, pictZoom.Height * 4 / 5);
        }
    }
}
