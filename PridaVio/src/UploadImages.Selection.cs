/*
 * Lets the user choose an order's image folders, give each folder a paper size, list the images in
 * the upload grid and fill the cover slots, then prepares the order and feeds the upload queue.
 * The path runs from btnSelectFolder_Click to fillFolders, which opens the folder panel, then to
 * btnFolder_ok_Click, which builds dtGridImages and the grid rows. btnUpload_Click then fills
 * selectedOptions and starts backgroundWorker1, which runs Upload(); backgroundWorker2 registers
 * unsent orders and runs UploadProcess in rounds. Control changes made from the workers go through
 * Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PridaVio
{
    public partial class UploadImages : Form
    {
        // The order's choices, in the order of the Uploads columns that Upload() writes them to:
        // 0 Products, 1 ProductCategory, 2 Paper, 3 Coating, 4 PhotoSize, 5 Cover, 6 Qty,
        // 7 AlbumType, 8 Remarks, 9 number of files, 10 OrderNo, 11 AlbumName, 12 DeliveryMode,
        // 13 PaymentMode, 14 AlbumBox, 15 AlbumBag, 16 main folder, 17 Binding, 18 BindingId,
        // 19 CoverId, 20 BagId, 21 BoxId, 22 ProductId, 23 ProductCategoryId, 24 emboss,
        // 25 albumMusicId, 26 ImageQuality, 27 imageResize, 28 quantity when no file is counted.
        string[] selectedOptions = new string[29];
        DataTable dtOrder;
        DataTable _dtFtp;
        /// <summary>
        /// One row per listed image, with the columns added in btnFolder_ok_Click; it is bound to
        /// the grid only in the old view, and otherwise its values are copied into unbound grid
        /// rows.
        /// </summary>
        DataTable dtGridImages = new DataTable();
        NotifyIcon notify;
        Master frmParent;
        /// <summary>
        /// Created on the queue's first round and reused by every later round and run.
        /// </summary>
        UploadProcess _up;
        CompressProcess _cp;
        Color _formBackColor;
        int _formWidth;
        int _formHeight;
        Point _desiredLocation;
        string _folderName = "";
        string _webFolderName = "";

        /// <summary>Clears the work tables of an order that was being prepared when the program stopped.</summary>
        private void DelTempRec()
        {
            // Both tables are emptied with no filter, so any order detail still in them is lost.
            _cmn.UpdInsRecLocal("delete from UploadInProcess");
            _cmn.UpdInsRecLocal("delete from OrderDetailTxt");
        }

        /// <summary>Enables or disables the order's inputs while a panel or the preparation runs.</summary>
        private void EnableDisable(bool enable)
        {
            groupBoxOrder.Enabled = enable;
            groupBoxAlbum.Enabled = enable;
            groupBoxOthers.Enabled = enable;
            // The folder button and path box are disabled too, so no other folder can be picked
            // while the panel or the preparation is active.
            btnSelectFolder.Enabled = enable;
            txt_SelectFolder.Enabled = enable;
        }

        /// <summary>Empties the order's inputs and image slots for the next order.</summary>
        private void ResetAll()
        {
            _freshRec = true;
            selectedFolder = "";
            txt_SelectFolder.Text = "";
            txtAlbumName.Text = "";
            txtRemarks.Text = "";
            lblMsg.Visible = false;
            lblSelectedImages.Text = "0";
            lblSelectedfolder.Text = "0";
            lblTotImages.Text = "0";
            dgvFolders.Rows.Clear();
            // A new table replaces the old one and the grid is unbound, so the next listing starts
            // from no rows and no old binding.
            dtGridImages = new DataTable();
            dgv_ImagesUpload.DataSource = null;
            dgv_ImagesUpload.ReadOnly = false;
            dgv_ImagesUpload.Columns[ColChekboxIndex].ReadOnly = false;
            // The Paper combo column is dropped so btnFolder_ok_Click can add it again; the type
            // check leaves a plain column at that index in place.
            if (dgv_ImagesUpload.Columns[ColPaperInUploadGridIndex] is DataGridViewComboBoxColumn)
                dgv_ImagesUpload.Columns.RemoveAt(ColPaperInUploadGridIndex);
            foreach (PictureBox pic in new PictureBox[] { imgFrontImage, imgBackImage, imgBackCover, imgPreview })
            {
                // Each slot's image is disposed before it is dropped, which releases its GDI+
                // resources at once rather than at collection.
                if (pic.Image != null)
                    pic.Image.Dispose();
                pic.Image = null;
            }
            Common.FIBmp = Common.BIBmp = Common.BCBmp = null;
            // Cover indexes go back to "-2", while the delete icons write "-1" into the row-index
            // fields.
            Common.FrontCoverIndex = Common.BackCoverIndex = "-2";
            frontcover = frontimage = backimage = backcover = false;
            pictFIDel.Visible = pictBIDel.Visible = pictBCDel.Visible = false;
        }

        /// <summary>Moves the row at fromIndex (-1: the selected row) to toIndex; it stays the selected row.</summary>
        private void setrowup(int toIndex, int fromIndex)
        {
            // Example: selectedrow 5 and toIndex 4 remove row 5, insert it at 4 and make 4 the
            // selected row; remove and insert work only while the grid is not data-bound.
            int from = fromIndex < 0 ? selectedrow : fromIndex;
            // toIndex is checked against the count before removal, so toIndex = Count-1 still
            // lands at the end once the count has dropped by one.
            if (from == toIndex || toIndex < 0 || toIndex >= dgv_ImagesUpload.Rows.Count)
                return;
            DataGridViewRow row = dgv_ImagesUpload.Rows[from];
            dgv_ImagesUpload.Rows.RemoveAt(from);
            dgv_ImagesUpload.Rows.Insert(toIndex, row);
            selectedrow = toIndex;
        }

        /// <summary>
        /// Moving down is the same remove-and-insert; the direction comes from toIndex alone.
        /// </summary>
        private void setrowdown(int toIndex, int fromIndex)
        {
            setrowup(toIndex, fromIndex);
        }

        // The header check box ticks or clears every image.
        private void checkboxHeader_CheckedChanged(object sender, EventArgs e)
        {
            bool check = ((CheckBox)sender).Checked;
            foreach (DataGridViewRow row in dgv_ImagesUpload.Rows)
                row.Cells[ColChekbox].Value = check;
            // RefreshEdit makes a check box cell that is being edited show the new value instead
            // of its old edit state.
            dgv_ImagesUpload.RefreshEdit();
            ArrayList images;
            int count;
            CountSelectedRows(out images, out count);
        }

        // The delete icons empty a slot; its row becomes an inner image again.
        private void pictFIDel_Click(object sender, EventArgs e)
        {
            // Only the rows tagged "Front Image" change; the bitmap, flag and row index are then
            // reset so this slot counts as empty.
            ClearSlot("Front Image", imgFrontImage, pictFIDel);
            Common.FIBmp = null;
            frontimage = false;
            FIRowIndex = "-1";
        }

        private void pictBIDel_Click(object sender, EventArgs e)
        {
            ClearSlot("Back Image", imgBackImage, pictBIDel);
            Common.BIBmp = null;
            backimage = false;
            BIRowIndex = "-1";
        }

        private void pictBCDel_Click(object sender, EventArgs e)
        {
            ClearSlot("Back Cover", imgBackCover, pictBCDel);
            Common.BCBmp = null;
            backcover = false;
            BCRowIndex = "-1";
        }

        private void ClearSlot(string imageType, PictureBox slot, PictureBox delete)
        {
            // Every row carrying the slot's type is reset, so if several rows carry it, all of
            // them go back to inner images.
            foreach (DataGridViewRow row in dgv_ImagesUpload.Rows)
                if (Convert.ToString(row.Cells[ColImageType].Value) == imageType)
                    row.Cells[ColImageType].Value = "Inner Images";
            if (slot.Image != null)
                slot.Image.Dispose();
            slot.Image = null;
            delete.Visible = false;
        }

        // Select Folder: the chosen folder and its sub-folders that hold images, each to be given a
        // paper size.
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The dialog opens at the current path; Cancel or an empty choice leaves the path
                // and the grids unchanged.
                dlg.SelectedPath = txt_SelectFolder.Text;
                if (dlg.ShowDialog(this) != DialogResult.OK || dlg.SelectedPath == "")
                    return;
                txt_SelectFolder.Text = dlg.SelectedPath;
            }
            fillFolders(txt_SelectFolder.Text);
        }

        private void fillFolders(string folder)
        {
            dgvFolders.Rows.Clear();
            // The size list is rebuilt on each call so it follows paperSizeMast; "Please Select"
            // comes first because it is each new row's value and the one btnFolder_ok_Click skips.
            DataTable sizes = _cmn.ToDataTableLocal("select Description from paperSizeMast order by id");
            colPaperSize.Items.Clear();
            colPaperSize.Items.Add("Please Select");
            foreach (DataRow size in sizes.Rows)
                colPaperSize.Items.Add(Convert.ToString(size["Description"]));
            DirectoryInfo root = new DirectoryInfo(folder);
            // The root comes first, then every sub-folder at any depth in full-path order, e.g.
            // C:\A, C:\A\b, C:\A\b\c, C:\A\d.
            foreach (DirectoryInfo dir in new[] { root }.Concat(root.GetDirectories("*", SearchOption.AllDirectories).OrderBy(d => d.FullName)))
            {
                // A folder gets a row only if it directly holds a file with an allowed extension;
                // the extension is lowered before the lookup, so ".JPG" is compared as ".jpg".
                if (dir.GetFiles().Any(f => Constants.ImageExtensionsOnlyImageType.Contains(f.Extension.ToLower())))
                    dgvFolders.Rows.Add(dir.FullName, "Please Select", dir.Name);
            }
            // With no image folder, only the message shows: the panel stays hidden and the inputs
            // stay enabled.
            if (dgvFolders.Rows.Count == 0)
            {
                MessageBox.Show(this, Properties.Resources.NoFilesFoundAllowedFormat);
                return;
            }
            panelFolderSelection.Visible = true;
            panelFolderSelection.BringToFront();
            EnableDisable(false);
        }

        // OK on the folder panel: lists the images of every folder that was given a paper size.
        private void btnFolder_ok_Click(object sender, EventArgs e)
        {
            // EndEdit commits a paper size still open in its combo; without it the last choice
            // would be read as the old value.
            dgvFolders.EndEdit();
            ArrayList folders;
            int folderCount;
            CountSelectedFolders(out folders, out folderCount);
            dgv_ImagesUpload.Rows.Clear();
            dtGridImages = new DataTable();
            // These names also match the grid's column names, because each grid row is filled by
            // column name below.
            foreach (string column in new[] { ColFromFolderPath, ColPaperSize, ColImageName, ColImageType, ColPaperInUploadGrid, ColStatus, ColImageWidth, ColImageHeight, ColToFolderPath, ColPaperSizeId })
                dtGridImages.Columns.Add(column);
            // The combo column is added only in the new view, and only if it is not there already.
            if (!chkOldView.Checked && !(dgv_ImagesUpload.Columns[ColPaperInUploadGridIndex] is DataGridViewComboBoxColumn))
                AddComboInUploadGrid();
            foreach (DataGridViewRow folderRow in dgvFolders.Rows)
            {
                string size = Convert.ToString(folderRow.Cells[ColPaper].FormattedValue);
                if (size == "Please Select")
                    continue;
                // The id is looked up once per folder, with the description quoted through
                // SqlText.
                string sizeId = _cmn.getOneRecordLocal("select id from paperSizeMast where Description='" + SqlText(size) + "'");
                // Only the folder's own files are read, sorted by name; its sub-folders have rows
                // of their own.
                foreach (FileInfo file in new DirectoryInfo(Convert.ToString(folderRow.Cells[ColFolderPath].Value)).GetFiles().OrderBy(f => f.Name))
                {
                    if (!Constants.ImageExtensionsOnlyImageType.Contains(file.Extension.ToLower()))
                        continue;
                    int width = 0, height = 0;
                    // An image that cannot be opened is logged and still listed, with width and
                    // height 0.
                    try
                    {
                        using (Image img = Image.FromFile(file.FullName))
                        {
                            width = img.Width;
                            height = img.Height;
                        }
                    }
                    catch (Exception ex)
                    {
                        _cmn.AddLog("Image size " + file.FullName, ex, "");
                    }
                    // Values follow the column order above: the status starts empty and the Paper
                    // value is the order's paper text.
                    dtGridImages.Rows.Add(file.DirectoryName, size, file.Name, "", cmb_Paper.Text, "", width, height, folderRow.Cells[ColSubFolPath].Value, sizeId);
                    if (!chkOldView.Checked)
                    {
                        // Each image also gets a ticked, unbound grid row, copied cell by cell
                        // from the table row just added.
                        int i = dgv_ImagesUpload.Rows.Add();
                        DataGridViewRow row = dgv_ImagesUpload.Rows[i];
                        row.Cells[ColChekbox].Value = true;
                        foreach (DataColumn column in dtGridImages.Columns)
                            row.Cells[column.ColumnName].Value = dtGridImages.Rows[dtGridImages.Rows.Count - 1][column];
                        // The Paper combo (read when the order is prepared) starts at the order's paper:
                        // Mono formats an empty combo cell as "", not as the column's NullValue.
                        if (cmb_Paper.SelectedIndex > 0)
                            row.Cells[ColPaperInUploadGridIndex].Value = cmb_Paper.Text;
                    }
                }
            }
            if (chkOldView.Checked)
            {
                // With AutoGenerateColumns off, only the grid's own columns show the bound table's
                // data.
                dgv_ImagesUpload.AutoGenerateColumns = false;
                dgv_ImagesUpload.DataSource = dtGridImages;
            }
            selectedFolder = txt_SelectFolder.Text;
            // The header box is looked up by name, so repeated OK clicks do not stack boxes.
            if (dgv_ImagesUpload.Controls.Find("checkboxHeader", true).Length == 0)
            {
                CheckBox header = new CheckBox();
                header.Name = "checkboxHeader";
                header.Size = new Size(15, 15);
                Rectangle cell = dgv_ImagesUpload.GetCellDisplayRectangle(ColChekboxIndex, -1, true);
                // It is centred on the check box column header, e.g. a header at x 100 and 40 wide
                // puts it at 100 + (40 - 15) / 2 = 112.
                header.Location = new Point(cell.X + (cell.Width - 15) / 2, cell.Y + (cell.Height - 15) / 2);
                header.CheckedChanged += new EventHandler(checkboxHeader_CheckedChanged);
                dgv_ImagesUpload.Controls.Add(header);
            }
            ArrayList images;
            int count;
            CountSelectedRows(out images, out count);
            // The total counts every listed image, ticked or not.
            lblTotImages.Text = dgv_ImagesUpload.Rows.Count.ToString();
            dgv_ImagesUpload.Visible = true;
            panelFolderSelection.Hide();
            EnableDisable(true);
        }

        // Upload: the order's choices, then the preparation (Upload()) on backgroundWorker1.
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // A click while the preparation is still running is ignored.
            if (backgroundWorker1.IsBusy)
                return;
            ArrayList images;
            int count;
            CountSelectedRows(out images, out count);
            ArrayList sizes;
            ArrayList toFolders;
            Selectpagesize(out sizes, out toFolders);
            // Distinct keeps the first occurrence of each size, e.g. A4, A4, 12x36 give
            // "A4/12x36".
            string paperSizes = string.Join("/", sizes.Cast<string>().Distinct());
            // The array has all 29 entries: Qty is "1", the file count goes to both 9 and 28, the
            // music id is set only when the e-book box is ticked, and the remaining unused choices
            // are "".
            selectedOptions = new string[] { Choice(cmb_Products), paperSizes, Choice(cmb_Paper), "", paperSizes, Choice(cmb_Cover), "1", "",
                txtRemarks.Text, count.ToString(), txtOrderNo.Text, txtAlbumName.Text, cmb_ModeOfDel.Text, cmb_ModeOfPmt.Text,
                Choice(cmbAlbumbox), Choice(cmbAlbumBag), txt_SelectFolder.Text, "", "", Convert.ToString(cmb_Cover.SelectedValue),
                Convert.ToString(cmbAlbumBag.SelectedValue), Convert.ToString(cmbAlbumbox.SelectedValue), Convert.ToString(cmb_Products.SelectedValue), "",
                ddlembose.Text, chkUploadWithEbook.Checked ? Convert.ToString(cmbBGSound.SelectedValue) : "", "", "", count.ToString() };
            EnableDisable(false);
            // The grid is read-only during the preparation; DoWork makes it editable again once
            // Upload() returns.
            dgv_ImagesUpload.ReadOnly = true;
            backgroundWorker1.RunWorkerAsync();
        }

        // A list's choice; "" while it still shows "Please Select".
        private static string Choice(ComboBox cmb)
        {
            // Index 0 counts as the placeholder, and so does no selection (-1).
            return cmb.SelectedIndex > 0 ? cmb.Text : "";
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // btnUpload_Click passes no argument, so its runs take the preparation path below.
                if (Convert.ToString(e.Argument) == "Resend")
                {
                    // The files that failed go back into the queue.
                    _cmn.UpdInsRecLocal("UPDATE imageuploaded set status = 0 where status = -1");
                    // The queue is started on the UI thread; if it is already running, no second
                    // run starts.
                    this.Invoke((MethodInvoker)delegate
                    {
                        if (!backgroundWorker2.IsBusy)
                            backgroundWorker2.RunWorkerAsync();
                    });
                    return;
                }
                // The result decides the buttons: success swaps Upload for Preview and Proceed,
                // failure re-enables the inputs.
                bool prepared = Upload();
                this.Invoke((MethodInvoker)delegate
                {
                    lblMsg.Visible = false;
                    dgv_ImagesUpload.ReadOnly = false;
                    if (prepared)
                    {
                        btnUpload.Visible = false;
                        btnPreview.Visible = true;
                        btnProceed.Visible = true;
                    }
                    else
                    {
                        btnUpload.Enabled = true;
                        btnUpload.BackColor = Constants.btnColor;
                        EnableDisable(true);
                    }
                });
            }
            catch (Exception ex)
            {
                _cmn.AddLog("Upload", ex, "");
                this.Invoke((MethodInvoker)delegate
                {
                    lblMsg.Visible = false;
                    btnUpload.Enabled = true;
                    btnUpload.BackColor = Constants.btnColor;
                    EnableDisable(true);
                });
            }
        }

        // The queue: registers the orders that the server doesn't know yet, then sends their files
        // (and the e-book albums) until nothing is left.
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // fillOrder runs on the UI thread before any order is registered.
                this.Invoke((MethodInvoker)fillOrder);
                // Orders prepared while the queue runs are registered and sent in the next round.
                string unregistered = "select distinct Up.OrderNo from Uploads Up inner join ImageUploaded Im on Im.OrderNo = Up.OrderNo where Im.Status = 0 and Up.orderpaused <> 'YES' and (Up.WebOrderId is null or Up.WebOrderId = 0)";
                // Each order is tried at most once per run, so an order whose registration keeps
                // failing cannot keep the loop going.
                List<string> tried = new List<string>();
                DataTable dt = _cmn.ToDataTableLocal(unregistered);
                do
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (tried.Contains(Convert.ToString(row["OrderNo"])))
                            continue;
                        tried.Add(Convert.ToString(row["OrderNo"]));
                        try
                        {
                            saveWebOrderId(Convert.ToString(row["OrderNo"]));
                        }
                        catch (Exception ex)
                        {
                            _cmn.AddLog("saveWebOrderId " + row["OrderNo"], ex, "");
                        }
                    }
                    if (_up == null)
                        _up = new UploadProcess(this, notify);
                    // Files are sent after each registration pass, whether or not every order was
                    // registered.
                    _up.StartUpload();
                } while ((dt = _cmn.ToDataTableLocal(unregistered)).Rows.Cast<DataRow>().Any(row => !tried.Contains(Convert.ToString(row["OrderNo"]))));
            }
            catch (Exception ex)
            {
                // Any other error is logged and ends this run of the queue.
                _cmn.AddLog("Upload queue", ex, "");
            }
        }

        private void btnOffer_Click(object sender, EventArgs e)
        {
            // The first offer row is shown in a modal dialog that is disposed when it closes.
            using (ViewOffer frm = new ViewOffer(Common.dtOffer.Rows[0]))
                frm.ShowDialog(this);
        }

        // A right click on an order keeps its row and remaining files for the export menu.
        private void dgvOrderQueue_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                rowIndex = e.RowIndex;
                // A value that is not a number leaves remainingFiles at 0, since TryParse sets its
                // result to 0 on failure.
                int.TryParse(Convert.ToString(dgvOrderQueue.Rows[e.RowIndex].Cells["RemainingFiles"].Value), out remainingFiles);
                // A click on the row header (column -1) uses column 1, so the right-clicked row
                // always becomes the current one.
                dgvOrderQueue.CurrentCell = dgvOrderQueue.Rows[e.RowIndex].Cells[e.ColumnIndex < 0 ? 1 : e.ColumnIndex];
            }
        }
    }
}
