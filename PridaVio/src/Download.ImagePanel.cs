/*
 * Handles user actions on the Download form's image panel and its downloads grid. Image tiles in
 * lvimages hold a PictureBox whose Tag is used as the image path. A single left press selects the
 * tile and starts a copy drag of that Tag, a double click opens the file in a ZoomImage dialog,
 * and the close icon removes the tile. A right-click on a grid row stores that row in the shared
 * rowIndex field, and the context-menu handlers for suspending an order and exporting its image
 * details to Excel read it, so they act on the last right-clicked row. Other handlers color rows
 * by status, jump to a searched order, open license and user dialogs, and run background work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Windows.Forms;
using System.Reflection;
using PridaVio;
using Timer = System.Windows.Forms.Timer;

namespace PridaVio
{
    public partial class Download : Form
    {
        /// <summary>
        /// Only a single left press starts a drag, so the second press of a double click (Clicks of
        /// 2) falls through and the DoubleClick handler can open the zoom view.
        /// </summary>
        private void pictImage_Down(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                // Selection happens before the Tag check, so a tile with no Tag is still selected
                // even though no drag follows.
                pictImage_Click(sender, e);

                var dataObject = (sender as PictureBox).Tag;
                if (dataObject == null)
                    return;

                // DoDragDrop blocks until the drop ends and offers the tile's Tag to the drop
                // target with only the Copy effect allowed.
                if (this.DoDragDrop(dataObject, DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.SuppressFinalize(this);
                }
            }
        }


        private void pictClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvimages.Controls.Count > 0)
                {
                    // The close icon sits three levels inside its tile, so three Parent steps
                    // reach the tile that is a direct child of lvimages; changing the tile's
                    // nesting changes which control is removed.
                    var tile = (sender as PictureBox).Parent.Parent.Parent;
                    lvimages.Controls.Remove(tile);
                }
            }
            catch (Exception ex) { throw; }
        }

        private void pictImage_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                using (ZoomImage zoom = new ZoomImage("GridImage"))
                {
                    string photo = (sender as PictureBox).Tag.ToString();

                    FileInfo file = new FileInfo(photo);

                    // FileInfo.Extension includes the dot and is lowercased before the lookup, so
                    // "photo.JPG" is checked as ".jpg"; other extensions open nothing.
                    if (Constants.ImageExtensionsOnlyImageType.Contains(file.Extension.ToLower()))
                    {
                        // The bitmap is decoded from disk here, so a missing or unreadable file
                        // throws and the catch rethrows it to the caller.
                        zoom.ZoomImg = new System.Drawing.Bitmap(photo);
                        // ShowDialog blocks until the dialog closes, and the using block disposes
                        // zoom on every exit path.
                        DialogResult res = zoom.ShowDialog();
                        if (res == System.Windows.Forms.DialogResult.OK)
                        {
                            zoom.Hide();
                            zoom.Dispose();
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            GC.SuppressFinalize(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a new gwidth-square 24bpp bitmap with the image fitted and centered on white;
        /// the caller owns the result, and the source image is left undisposed.
        /// </summary>
        public Bitmap getThumb(Bitmap image, Int32 gwidth)
        {
            Int32 thumbWidth, thumbHeight, x, y;
            Int32 ImgWid = image.Width; Int32 ImgHei = image.Height;
            // The longer side is scaled to gwidth and the other side keeps the aspect ratio. For
            // example, 800x600 with gwidth 100 gives aspectRatio 1.333, thumbWidth 100,
            // thumbHeight 75, x 0 and y 12.
            Double aspectRatio = (Double)ImgWid / ImgHei;

            // Square sources take this branch, so a 500x500 image with gwidth 100 fills the whole
            // 100x100 thumbnail at 0,0.
            if (image.Width >= image.Height)
            {
                thumbWidth = gwidth;
                // The cast truncates, so 1000x333 with gwidth 100 gives 100 / 3.003 = 33.3, which
                // becomes 33.
                thumbHeight = (Int32)(thumbWidth / aspectRatio);
            }
            else
            {
                thumbHeight = gwidth;
                thumbWidth = (Int32)(thumbHeight * aspectRatio);
            }

            // Integer division floors the offset, so leftover odd space goes to the far edge: a
            // height of 75 in 100 gives y 12, leaving 13 rows below.
            x = Convert.ToInt32((gwidth - thumbWidth) / 2);
            y = Convert.ToInt32((gwidth - thumbHeight) / 2);
            Bitmap retImg = new Bitmap(gwidth, gwidth, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            using (Graphics g = Graphics.FromImage(retImg))
            {
                g.Clear(Color.White);
                // Nearest-neighbor picks source pixels without smoothing, which is fast but looks
                // blocky on strong downscaling.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                // The source rectangle is the whole image and the destination is the fitted box,
                // so DrawImage does the scaling.
                g.DrawImage(image, new Rectangle(x, y, thumbWidth, thumbHeight), new Rectangle(0, 0, ImgWid, ImgHei),
                           GraphicsUnit.Pixel);

                g.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

            return retImg;
        }


        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbAction = (sender as ComboBox);
            Control parent = cmbAction.Parent.Controls[0].Controls[0];
            int index = getImageIndex(parent.Text);
            string value = (sender as ComboBox).Text;

        }

        public int getImageIndex(string imageName)
        {
            Control[] ctnOrderNo = lvimages.Controls.Find("lblLvImageName", true);
            return 0;
        }

        private void btnCloseImageList_Click(object sender, EventArgs e)
        {
            // Hiding the panel leaves its tiles in lvimages.
            panelImageView.Visible = false;
        }

        /// <summary>
        /// DoWork runs on a pool thread, so viewImages is marshaled to the UI thread with Invoke,
        /// which blocks the worker until it returns; the work itself therefore runs on the UI
        /// thread.
        /// </summary>
        private void backgroundWorkerImageView_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    viewImages();
                }));
            }
            else
            {
                viewImages();
            }
        }

        private void lblAmcAlert_Click(object sender, EventArgs e)
        {
            LicenseExpired le = new LicenseExpired(lblAmcAlert.Text, "");
            le.ShowDialog();
        }

        private void dgv_Downloads_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, which gets no menu.
            if (e.RowIndex != -1)
            {

                if (e.Button == MouseButtons.Right)
                {
                    dgv_Downloads.Rows[e.RowIndex].Selected = true;
                    // rowIndex is the shared field the menu handlers read to find the chosen
                    // order.
                    rowIndex = e.RowIndex;
                    dgv_Downloads.CurrentCell = dgv_Downloads.Rows[e.RowIndex].Cells[1];
                    contextMenuStrip1.Show(dgv_Downloads, e.Location);
                    contextMenuStrip1.Show(Cursor.Position);
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The IsNewRow guard skips the grid's blank placeholder row.
            if (!dgv_Downloads.Rows[rowIndex].IsNewRow)
            {
                string orderNo = Convert.ToString(dgv_Downloads.Rows[rowIndex].Cells[_OrderNo_ColIndex].Value);
                SuspendOrder suspend = new SuspendOrder(orderNo);
                suspend.ShowDialog();
            }
        }


        private void lblGotoGrid_Click(object sender, EventArgs e)
        {
            // An empty search box does nothing.
            if (!String.IsNullOrEmpty(txtSearch.Text))
            {
                foreach (DataGridViewRow row in dgv_Downloads.Rows)
                {
                    // The match is exact but ignores case, so "ab12" finds "AB12"; the first match
                    // is selected and scrolled to the top, and the scan stops there.
                    if (Convert.ToString(row.Cells[_OrderNo_ColIndex].Value).ToUpper() == Convert.ToString(txtSearch.Text).ToUpper())
                    {
                        row.Selected = true;
                        dgv_Downloads.FirstDisplayedScrollingRowIndex = row.Index;
                        break;
                    }
                }
            }
        }

        private void lblSendLicenseKey_Click(object sender, EventArgs e)
        {
            try
            {
                LicenseKey lk = null;
                // An already-open LicenseKey found by IsFormAlreadyOpen is reused; otherwise a new
                // one is created, and either way it is shown modally.
                if ((lk = (LicenseKey)IsFormAlreadyOpen(typeof(LicenseKey))) == null)
                {
                    lk = new LicenseKey();
                    lk.ShowDialog();
                }
                else
                {
                    lk.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void lblSendUserDetails_Click(object sender, EventArgs e)
        {
            try
            {
                SendUserIdAndPassword sendDetailsForm = null;
                if ((sendDetailsForm = (SendUserIdAndPassword)IsFormAlreadyOpen(typeof(SendUserIdAndPassword))) == null)
                {
                    sendDetailsForm = new SendUserIdAndPassword();
                    sendDetailsForm.ShowDialog();
                }
                else
                {
                    sendDetailsForm.ShowDialog();
                }
            }
            catch (Exception ex) { _cmn.AddLog("SendUserIdAndPassword", ex, ""); }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) { }

        private void lblFTPConnection_Click(object sender, EventArgs e)
        {
            if (lblFTPConnection.Text == "Your Lab FTP Server not Working")
            {
            }
        }

        private void backgroundWorkerInsertRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            // The scanning flag is cleared before the sync, which runs on the worker thread.
            Common.isFileSystemScanningBusy = false;
            _cmn.SyncLocalDb();
        }

        private void dgv_Downloads_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // CellFormatting runs once per cell, so every cell in a row gets the same color from
            // that row's values.
            DataGridViewRow row = dgv_Downloads.Rows[e.RowIndex];
            string downYN = Convert.ToString(row.Cells["DownYN"].Value).ToUpper();
            string status = Convert.ToString(row.Cells["Status"].Value).ToUpper();
            string deleteYN = Convert.ToString(row.Cells["DeletedYN"].Value).ToUpper();

            // Later checks overwrite earlier ones, so the order of precedence is deleted (Maroon),
            // then printed (Green), then copied (Blue), then not downloaded (Red). For example,
            // DownYN "No" with Status "Printed" shows green. A null DownYN becomes "" through
            // Convert.ToString and counts as not downloaded.
            if (downYN.ToUpper() != "YES") { e.CellStyle.ForeColor = Color.Red; }
            if (Convert.ToString(status).ToUpper() == "COPIED") { e.CellStyle.ForeColor = Color.Blue; }
            if (Convert.ToString(status).ToUpper() == "PRINTED") { e.CellStyle.ForeColor = Color.Green; }
            if (Convert.ToString(deleteYN).ToUpper() == "Y") { e.CellStyle.ForeColor = Color.Maroon; }
        }

        // Use for export in excel
        private void exportImagesDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This acts on the row stored by the last right-click.
            if (!dgv_Downloads.Rows[rowIndex].IsNewRow)
            {
                //get order no from dgv_downloads  
                string orderNo = Convert.ToString(dgv_Downloads.Rows[rowIndex].Cells["OrderNo"].Value);

                // Single quotes in the order number are doubled before it is placed inside the
                // quoted SQL literal.
                string str = string.Format(@"SELECT ImageName as Photo,PaperSize, Paper,  ImageType FROM OrderImages WHERE CompId=" + Common.CompId + " AND  OrderNo='" + orderNo.Replace("'", "''") + "'");
                DataTable dt = ServiceProcess.getDataTableOnline(str);
                string detailsheet = "Order No. '" + orderNo + "' Images Detail";

                dt.AcceptChanges();

                try
                {
                    // A new Excel instance is started through COM interop, and DisplayAlerts off
                    // suppresses its prompts.
                    Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    oXL.DisplayAlerts = false;
                    Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
                    Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.ActiveSheet;
                    oSheet.Name = "Export";
                    // Data starts at sheet row 2 because row 1 holds the header. The header is
                    // written during the first data row's pass, so an empty result writes no
                    // header at all.
                    int sheetRow = 1;

                    foreach (DataRow R in dt.Rows)
                    {
                        sheetRow += 1;

                        // Excel cells are 1-based and DataTable columns are 0-based, hence
                        // colIndex - 1.
                        for (int colIndex = 1; colIndex < dt.Columns.Count + 1; colIndex++)
                        {
                            if (sheetRow == 2)
                            {
                                oSheet.Cells[1, colIndex] = dt.Columns[colIndex - 1].ColumnName;
                            }

                            oSheet.Cells[sheetRow, colIndex] = R[colIndex - 1].ToString();
                        }
                    }

                    // The range spans the header through the last data row, so 3 rows and 4
                    // columns give A1:D4.
                    Microsoft.Office.Interop.Excel.Range range = oSheet.get_Range(oSheet.Cells[1, 1], oSheet.Cells[sheetRow, dt.Columns.Count]);
                    oSheet.get_Range("A1", "E1").RowHeight = 23;
                    oSheet.get_Range("A1", "E1").ColumnWidth = 13;

                    // Column widths apply to whole columns, so this 25 replaces the 13 set on the
                    // header columns inside the range.
                    range.ColumnWidth = 25;
                    range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    range.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(23, 55, 74));

                    oSheet.get_Range("A1", "E1").Interior.Color = ColorTranslator.ToOle(Color.FromArgb(23, 67, 90));
                    oSheet.get_Range("A1", "E1").Font.Color = Color.White;
                    oSheet.get_Range("A1", "E1").Font.Bold = true;

                    //DATA ROW COLOR
                    string lastcell = "E" + (dt.Rows.Count + 1).ToString();
                    // The last cell is on row dt.Rows.Count + 1, the last data row before the
                    // title row is inserted.
                    oSheet.get_Range("A2", lastcell).Interior.Color = ColorTranslator.ToOle(Color.FromArgb(238, 238, 238));

                    //TITLE ROW
                    Microsoft.Office.Interop.Excel.Range range1 = (Microsoft.Office.Interop.Excel.Range)oSheet.Rows[1, Type.Missing];
                    // Inserting above row 1 shifts everything down, so the header moves to row 2,
                    // the data starts at row 3, and the new row 1 becomes the title row.
                    range1.Insert(Type.Missing, Type.Missing);

                    oSheet.get_Range("B1", Type.Missing).set_Value(Type.Missing, "                      " + detailsheet);
                    oSheet.get_Range("A1", "E1").Interior.Color = ColorTranslator.ToOle(Color.FromArgb(23, 55, 74));
                    oSheet.get_Range("A1", "E1").Font.Color = Color.White;
                    oSheet.get_Range("A1", "E1").Font.Size = 15;
                    oSheet.get_Range("A1", "E1").Font.Bold = true;

                    // Making Excel visible hands the unsaved workbook to the user.
                    oXL.Visible = true;
                }
                catch
                {
                    // A bare throw rethrows the error and keeps its original stack trace.
                    throw;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose (disposing true), then the base
            // Form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
