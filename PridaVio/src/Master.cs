/*
 * Main MDI window. Its title and tray icon text carry Common.compName. Each menu click creates a
 * new non-modal child window, so repeated clicks leave several copies open at once.
 */
using System;
using System.Windows.Forms;

namespace PridaVio
{
    public partial class Master : Form
    {
        public Master()
        {
            InitializeComponent();
            this.Text = "PridaVio - " + Common.compName;
            mynotifyicon.Text = this.Text;
        }

        private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UploadImages frm = new UploadImages();
            // Setting MdiParent before Show makes the form open inside this window instead of as a
            // separate one.
            frm.MdiParent = this;
            frm.Show();
        }

        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Download frm = new Download();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mergeImagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMergeImages frm = new frmMergeImages();
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
