/*
 * Handles the order queue grid, registers a locally stored order with the web service, and lets
 * the user pick cover, bag and box pictures and edit remarks on the upload form. A click in the
 * queue grid either aborts an order or toggles its paused flag. Aborting writes the cancel reason
 * locally and online and stops the current upload; toggling refills the queue. saveWebOrderId
 * reads the order's Uploads row, totals the sizes of its source and prepared files, sends its
 * image rows as JSON and writes the returned id, number and folder back to Uploads.
 * bindImgeCoverBagBox fills the picker panel and disables the main buttons until a thumbnail click
 * or the close button restores them.
 */
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using System;
using System.ComponentModel;
using PridaVio.Properties;
using System.Reflection;
using System.Drawing.Imaging;
using Newtonsoft.Json;


namespace PridaVio
{
    public partial class UploadImages : Form
    {
        #region FORM_LOAD
        /// <summary>
        /// Shows completion on the status label and passes the close-app and shut-down check box
        /// states to CloseShutdown. When called from a worker thread, both steps run on the UI
        /// thread through Invoke, which blocks until they finish.
        /// </summary>
        public void updateOrderMessage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    lblUpStatus.Text = "Upload process completed.";
                    CloseShutdown(new ShutDownCloseApp(checkBoxCloseApp.Checked, checkBoxShutdownPC.Checked));
                });
            }
            else
            {
                lblUpStatus.Text = "Upload process completed.";
                CloseShutdown(new ShutDownCloseApp(checkBoxCloseApp.Checked, checkBoxShutdownPC.Checked));
            }

            // Forces a full collection and waits for pending finalizers. Many methods here end
            // with the same three calls, which run only when no exception leaves the method first.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region NEW_PHOTOSTORE

        /// <summary>
        /// Acts on two columns of the order queue: column 0 aborts the clicked order and column 8
        /// toggles its paused state. Clicks in other columns change nothing but the row header
        /// alignment.
        /// </summary>
        private void dgvOrderQueue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvOrderQueue.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                if (e.ColumnIndex == 0)
                {
                    // Value.ToString() throws if the OrderNo cell is empty, and a header click
                    // with row -1 fails on the Rows lookup; both end in the rethrow below.
                    string OrderNo = dgvOrderQueue.Rows[e.RowIndex].Cells["OrderNo"].Value.ToString();
                    // An order already marked Aborted in the grid is not processed twice; the
                    // check reads the grid cell, not the database.
                    if (Convert.ToString(dgvOrderQueue.Rows[e.RowIndex].Cells["OrderStatus"].Value) == "Aborted")
                    {
                        MessageBox.Show("Order no. " + OrderNo + " already deleted.", "Remove Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // When the sixth and seventh cells hold equal text, the order counts as fully
                    // uploaded and only a message is shown. For example, 20 and 20 stops here,
                    // while 12 and 20 goes on to the confirmation.
                    if (Convert.ToString(dgvOrderQueue.Rows[e.RowIndex].Cells[5].Value) == Convert.ToString(dgvOrderQueue.Rows[e.RowIndex].Cells[6].Value))
                    {
                        MessageBox.Show("Order no. " + OrderNo + " already uploaded." + System.Environment.NewLine + "No need to delete.", "Remove Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DialogResult dialogResult = MessageBox.Show("Upload of order no. " + OrderNo + " and its images will be aborted." + System.Environment.NewLine + "Do you want to continue.", "Remove Order", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (dialogResult == DialogResult.OK)
                        {
                            // On confirmation the steps run in this order: the cancel reason goes
                            // into the local Uploads remarks, the order's ImageUploaded rows are
                            // deleted, and then the web id and uploaded-file count are read back
                            // from Uploads.
                            string cancelReason = PridaVio.Properties.Resources.OrderCanceledByUser;
                            _cmn.UpdInsRecLocal("update Uploads set remarks = '" + cancelReason + "' Where OrderNo = '" + SqlQuote(OrderNo) + "'");

                            int delcnt = _cmn.UpdInsRecLocal("delete from imageuploaded where orderno = '" + SqlQuote(OrderNo) + "'");

                            string orderwebid = Convert.ToString(_cmn.getOneRecordLocal("select WebOrderId  from Uploads  where orderno = '" + SqlQuote(OrderNo) + "'"));
                            // Convert.ToInt16 throws OverflowException for a count above 32767,
                            // and a null result gives 0.
                            int orderuploadedfiles = Convert.ToInt16(_cmn.getOneRecordLocal("select NoOfFilesUploaded  from Uploads  where orderno = '" + SqlQuote(OrderNo) + "'"));
                            // The online record hears of the cancellation only when the order
                            // already has a web id, which saveWebOrderId writes.
                            if (!string.IsNullOrEmpty(orderwebid))
                            {
                                ServiceProcess.UpdateRemarkOrderCancelByUser(Convert.ToInt32(orderwebid), orderuploadedfiles, cancelReason);
                            }

                            // The row is marked Aborted, so a later click on column 0 stops at the
                            // Aborted check above.
                            if (this.InvokeRequired)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    dgvOrderQueue.Rows[e.RowIndex].Cells["OrderStatus"].Value = "Aborted";
                                    dgvOrderQueue.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(Font, FontStyle.Strikeout);
                                });
                            }
                            else
                            {
                                dgvOrderQueue.Rows[e.RowIndex].Cells["OrderStatus"].Value = "Aborted";
                                // The strikeout font is built from the form's font, not from the
                                // row's current font.
                                dgvOrderQueue.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(Font, FontStyle.Strikeout);
                            }
                            // An UploadProcess is created when none exists, so CancelUpload can
                            // always be called here. The pause branch below cancels only an
                            // existing one.
                            if (_up == null)
                            {
                                _up = new UploadProcess(this, notify);
                            }

                            _up.CancelUpload();
                        }
                    }
                }
                // Column 8 flips the order's OrderPaused value between YES and NO. Any value other
                // than YES, including an empty result, counts as not paused and becomes YES.
                if (e.ColumnIndex == 8)
                {
                    string OrderNo = dgvOrderQueue.Rows[e.RowIndex].Cells["OrderNo"].Value.ToString();
                    string isPaused = _cmn.getOneRecordLocal("select orderpaused  from Uploads  where orderno = '" + SqlQuote(OrderNo) + "'");
                    if (isPaused == "YES")
                        _cmn.UpdInsRecLocal("update Uploads set OrderPaused = 'NO' Where OrderNo = '" + SqlQuote(OrderNo) + "'");
                    else
                    {
                        _cmn.UpdInsRecLocal("update Uploads set OrderPaused = 'YES' Where OrderNo = '" + SqlQuote(OrderNo) + "'");
                        // Pausing stops the running upload. Resuming does not start one directly;
                        // it relies on the queue refresh below.
                        _up?.CancelUpload();
                    }
                    // Every ImageUploaded row with status -1 is set back to 0, for all orders and
                    // not just the clicked one.
                    _cmn.UpdInsRecLocal("UPDATE imageuploaded set status = 0 where status = -1");
                    // The second background worker reloads the queue when it is idle. When it is
                    // already running, the grid is refilled directly through fillOrder.
                    if (!backgroundWorker2.IsBusy)
                    {
                        backgroundWorker2.RunWorkerAsync();
                    }
                    else
                    {
                        fillOrder();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

       

        /// <summary>
        /// Registers one local order with the web service and returns the web order id as text. If
        /// no Uploads row matches, nothing is sent and the current value of the _orderWebId field
        /// is returned unchanged. Every exception is rethrown to the caller.
        /// </summary>
        public string saveWebOrderId(string orderno)
        {
            string webOrderNo = "";
            string webFolder = "";
            try
            {


                // Reads the single Uploads row of the order. The line breaks and spaces inside the
                // literal are only whitespace in the SQL.
                string strwebOrder = "SELECT Id,OrderDate, PartyId, CompId, FolderName, NoOfFilesUploaded, \r\n               NoOfFilesSelected, Products,Productcategory, Paper, Cover, Coating, PhotoSize, Qty, AlbumType, \r\n               Remarks, localImagePath, OrderNo, AlbumName, DeliveryMode, PaymentMode, AlbumBox, \r\n               AlbumBag, isCloudData,Binding,noofCopies,amount,emboss,albumid,ImagePropHeightWidthPix,ImagePropHeightWidthInch,albumMusicId,ImageQuality,ImageResize FROM Uploads where orderno='" + SqlQuote(orderno) + "'";


                DataTable dt = _cmn.ToDataTableLocal(strwebOrder);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    double totalImageSizeUncommpressed = 0;
                    double totalImageSizeCommpressed = 0;
                    // Sizes are summed before registration: the uncompressed total from the source
                    // files, the compressed total from the prepared copies under the upload
                    // folder.
                    GetSelectedFileSize(orderno, out totalImageSizeUncommpressed, out totalImageSizeCommpressed);
                    // Both image lists go to the service as JSON arrays built from the local rows.
                    string OrderedImages = getOrdersImages(orderno);
                    string OrderedImagesEbook = getOrdersImagesEbook(orderno);

                    // The insert is repeated until the service returns a positive id; a zero or
                    // negative id triggers another call with the same data, up to three calls in
                    // all, after which the order stays unregistered for the queue's next round.
                    for (int attempt = 1; ; attempt++)
                    {
                        // The cloud flag sent is Y only when isCloudData is exactly Y; any other
                        // value, including empty, sends N.
                        string sCloud = "N";

                        if (row["isCloudData"].ToString() == "Y")
                            sCloud = "Y";

                        // The e-book image count is taken by albumid rather than by order number,
                        // and it is sent as text.
                        string ebookImageCount = _cmn.getOneRecordLocal("select count(*) from imageuploadedEbook where albumid='" + SqlQuote(Convert.ToString(row["albumid"])) + "'");
                        // Product and category are joined with a dollar sign; for example, A and B
                        // become A$B.
                        string CategoryPlusSize = row["Products"].ToString() + "$" + row["ProductCategory"].ToString();



                        // PartyId, CompId, both file counts and Qty go through Convert.ToInt32, so
                        // a null or non-numeric value in any of them throws before the service is
                        // called.
                        var webOrder = ServiceProcess.insertOrderOnlineWithEbook(Convert.ToInt32(row["PartyId"]), Convert.ToInt32(row["CompId"]),
                   row["FolderName"].ToString(), Convert.ToInt32(row["NoOfFilesUploaded"]), Convert.ToInt32(row["NoOfFilesSelected"]),
                   totalImageSizeCommpressed, totalImageSizeUncommpressed, CategoryPlusSize, row["Paper"].ToString(), row["Cover"].ToString(),
                   row["Coating"].ToString(), row["PhotoSize"].ToString(), Convert.ToInt32(row["Qty"]), row["AlbumType"].ToString(),
                   row["Remarks"].ToString(), row["AlbumName"].ToString(), row["DeliveryMode"].ToString(), row["PaymentMode"].ToString(),
                   row["AlbumBox"].ToString(), row["AlbumBag"].ToString(), sCloud, OrderedImages, row["emboss"].ToString(), Convert.ToString(row["albumid"]), Common.compIdEbook, "", ebookImageCount,
                   Convert.ToString(row["ImagePropHeightWidthInch"]), Convert.ToString(row["ImagePropHeightWidthPix"]), "Y", "Y", Convert.ToString(row["albumMusicId"]), OrderedImagesEbook);

                        // webOrder holds id, order number and folder in that order.
                        _orderWebId = Convert.ToInt32(webOrder[0]);
                        webOrderNo = webOrder[1];
                        webFolder = webOrder[2];
                        // After three non-positive ids, the exception thrown below leaves the
                        // method through the outer rethrow, so no local row is updated.
                        if (_orderWebId > 0)
                            break;
                        if (attempt == 3)
                            throw new Exception("The web service gave no order id for order " + orderno);
                    }
                    // WebOrderId is written first on its own, then again together with WebOrderNo
                    // and WebFolder. _webFolderName keeps the returned folder in a field.
                    _cmn.UpdInsRecLocal("update uploads set WebOrderId = " + _orderWebId + " where orderno = '" + SqlQuote(orderno) + "'");
                    _webFolderName = webFolder;
                    _cmn.UpdInsRecLocal("update uploads set WebOrderId = " + _orderWebId + ", WebOrderNo='" + SqlQuote(webOrderNo) + "', WebFolder='" + SqlQuote(webFolder) + "' where orderno = '" + SqlQuote(orderno) + "'");

                    // With server type BOTH, the cloud uploader is recorded locally and online
                    // only when the cloud check box is ticked. With WEB it is always recorded, and
                    // with any other type nothing is recorded.
                    if (Common.SERVERTYPE == "BOTH")
                    {
                        if (chkCloudYN.Checked)
                        {
                            _cmn.UpdInsRecLocal("update uploads set CloudUploadBy='" + SqlQuote(Convert.ToString(Common.CloudUploadByUser)) + "' where WebOrderId=" + Convert.ToInt32(_orderWebId));
                            ServiceProcess.UpdateCloudUploadBy(Convert.ToInt32(_orderWebId), Common.CloudUploadByUser);
                        }
                    }

                    if (Common.SERVERTYPE == "WEB")
                    {
                        _cmn.UpdInsRecLocal("update uploads set CloudUploadBy='" + SqlQuote(Convert.ToString(Common.CloudUploadByUser)) + "' where WebOrderId=" + Convert.ToInt32(_orderWebId));
                        ServiceProcess.UpdateCloudUploadBy(Convert.ToInt32(_orderWebId), Common.CloudUploadByUser);
                    }


                    //Validate Amount Price
                    string sAmount = "0";
                    // An empty amount is sent as 0. The value goes into the SQL without quotes, so
                    // it has to be numeric text.
                    if (!String.IsNullOrEmpty(row["amount"].ToString()))
                    {
                        sAmount = row["amount"].ToString();
                    }
                    // The online orders row is matched by web id and company id, and its
                    // noofcopies is set to 1 whatever the local noofCopies holds.
                    var insertUpdateQuery =
                             "update orders set ImageResize='" + SqlQuote(row["ImageResize"].ToString()) + "',ImageQuality='" + SqlQuote(row["ImageQuality"].ToString()) + "',binding='" + SqlQuote(row["Binding"].ToString()) + "',noofcopies='1',amount=" + sAmount + " where  id=" + Convert.ToInt32(_orderWebId) + " and CompId=" + Common.CompId;

                    var recordid = ServiceProcess.insertUpdateRecordOnline(insertUpdateQuery);
                    // The queue is updated only after the online record has been completed.
                    updateQueue(orderno);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
            return _orderWebId.ToString();
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal; for example, it's becomes
        /// it''s. Null stays null, which concatenates as an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the order's image rows as JSON. Newtonsoft writes a DataTable as an array with
        /// one object per row keyed by column name, so a table with no rows gives [].
        /// </summary>
        private string getOrdersImages(string orderNo)
        {
            var dt = _cmn.ToDataTableLocal("select Photo,PaperSize,paper,imageType from ImageUploaded where orderNo='" + SqlQuote(orderNo) + "'");
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// Works like getOrdersImages but reads ImageUploadedEbook, and each object also carries
        /// ImageIndex.
        /// </summary>
        private string getOrdersImagesEbook(string orderNo)
        {
            DataTable dt = _cmn.ToDataTableLocal("select Photo,PaperSize,paper,imageType,ImageIndex from ImageUploadedEbook where orderNo='" + SqlQuote(orderNo) + "'");
            return JsonConvert.SerializeObject(dt);
        }
        /// <summary>
        /// Sums the byte lengths of the order's files in two places: each source file at
        /// FromFolderPath plus Photo, and each prepared copy under the upload folder. Missing files
        /// add nothing, so an order whose files are all missing reports 0 for both totals.
        /// </summary>
        private void GetSelectedFileSize(string orderno, out double totalImageSizeUncommpressed, out double totalImageSizeCommpressed)
        {
            try
            {
                double totalImagesSize = 0;
                double totalImagesSizeCompressed = 0;
                DataTable dt = _cmn.ToDataTableLocal("select Photo,FromFolderPath from ImageUploaded where OrderNo = '" + SqlQuote(orderno) + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Folder and file name are joined with a double forward slash; for
                        // example, C:\Photos and a.jpg give C:\Photos//a.jpg.
                        FileInfo fileInfo = new FileInfo(Convert.ToString(row["FromFolderPath"]) + "//" + Convert.ToString(row["Photo"]));
                        if (fileInfo.Exists)
                        {
                            // Example: files of 1,000 and 2,500 bytes give a total of 3,500.
                            totalImagesSize = totalImagesSize + fileInfo.Length;
                        }

                    }
                }

                totalImageSizeUncommpressed = totalImagesSize;
                dt.Clear();


                // The join with Uploads supplies FolderName, which names the order's folder under
                // the upload path.
                dt = _cmn.ToDataTableLocal("select Photo, PaperSize, ToFolderPath, FolderName from ImageUploaded Im inner join Uploads Up on Im.OrderNo = Up.OrderNo where Up.OrderNo = '" + SqlQuote(orderno) + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Prepared copies are looked up under the upload path, then Uploads, then
                        // the folder name, then paper size and ToFolderPath joined by an
                        // underscore, then the photo. For example, folder F, size S and sub-folder
                        // T give ...\Uploads\F\S_T\photo.
                        FileInfo fileInfo = new FileInfo(Common.GetUploadingPath() + "\\Uploads\\" + row["FolderName"].ToString() + "\\" + row["PaperSize"].ToString() + "_" + row["ToFolderPath"].ToString() + "\\" + row["Photo"].ToString());
                        if (fileInfo.Exists)
                        {
                            totalImagesSizeCompressed = totalImagesSizeCompressed + fileInfo.Length;
                        }

                    }
                }

                totalImageSizeCommpressed = totalImagesSizeCompressed;
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the picker on the Cover Images folder; the type Cover makes panelCoverImage_Click
        /// the thumbnails' click handler.
        /// </summary>
        private void btnCoverImage_Click(object sender, EventArgs e)
        {
            bindImgeCoverBagBox("Cover Images", "Cover");
        }

        /// <summary>
        /// When the cover text contains other in any letter case, the picture box becomes clickable
        /// and shows ClickHere.png; otherwise it is disabled and shows SelectOther.png. Unlike the
        /// bag and box handlers, this one swallows exceptions.
        /// </summary>
        private void cmb_Cover_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        if (cmb_Cover.Text.ToLower().Contains("other"))
                        {
                            imgCoverImage.Enabled = true;
                            if (imgCoverImage.Image != null)
                            {
                                // The old image is disposed before it is replaced, since an image
                                // from FromFile keeps its file open until it is disposed.
                                imgCoverImage.Image.Dispose();
                            }
                            imgCoverImage.Cursor = Cursors.Hand;
                            // The path is built with backslashes, and all of them are turned into
                            // forward slashes before loading.
                            imgCoverImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                        }
                        else
                        {
                            imgCoverImage.Enabled = false;

                            if (imgCoverImage.Image != null)
                            {
                                imgCoverImage.Image.Dispose();
                            }

                            imgCoverImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                        }
                    });
                }
                else
                {
                    if (cmb_Cover.Text.ToLower().Contains("other"))
                    {
                        imgCoverImage.Enabled = true;
                        if (imgCoverImage.Image != null)
                        {
                            imgCoverImage.Image.Dispose();
                        }
                        imgCoverImage.Cursor = Cursors.Hand;
                        imgCoverImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                    }
                    else
                    {
                        imgCoverImage.Enabled = false;

                        if (imgCoverImage.Image != null)
                        {
                            imgCoverImage.Image.Dispose();
                        }

                        imgCoverImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                    }
                }
            }
            catch (Exception ex)
            {
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes the picker without changing the chosen picture and re-enables the controls that
        /// bindImgeCoverBagBox disabled.
        /// </summary>
        private void btnCoverPanelClose_Click(object sender, EventArgs e)
        {
            try
            {
                pnlCoverImages.Visible = false;
                btnUpload.Enabled = true;
                btnCancel.Enabled = true;
                btnSelectFolder.Enabled = true;
                EnableDisable(true);
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Handles a click on a cover thumbnail. The sender is a PictureBox built by
        /// bindImgeCoverBagBox, and its ImageLocation holds the full path of the file.
        /// </summary>
        private void panelCoverImage_Click(object sender, EventArgs e)
        {
            try
            {

                btnUpload.Enabled = true;
                btnCancel.Enabled = true;
                btnSelectFolder.Enabled = true;
                EnableDisable(true);
                PictureBox pic = sender as PictureBox;
                if (imgCoverImage.Image != null)
                {
                    imgCoverImage.Image.Dispose();
                }
                // The picture is loaded again from the thumbnail's path through FromFile, so the
                // chosen file stays open until the next pick disposes it. The path itself is kept
                // in Common.CoverImagePath.
                imgCoverImage.Image = System.Drawing.Image.FromFile(pic.ImageLocation.ToString());
                Common.CoverImagePath = pic.ImageLocation.ToString();

                // The picker is hidden after the pick, as the close button does.
                pnlCoverImages.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Works like the cover handler, for the box picture and Common.BoxImagePath.
        /// </summary>
        private void panelBoxImage_Click(object sender, EventArgs e)
        {
            try
            {

                btnUpload.Enabled = true;
                btnCancel.Enabled = true;
                btnSelectFolder.Enabled = true;
                EnableDisable(true);
                PictureBox pic = sender as PictureBox;
                if (imgBoxImage.Image != null)
                {
                    imgBoxImage.Image.Dispose();
                }
                imgBoxImage.Image = System.Drawing.Image.FromFile(pic.ImageLocation.ToString());
                Common.BoxImagePath = pic.ImageLocation.ToString();

                pnlCoverImages.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Works like the cover handler, for the bag picture and Common.BagImagePath.
        /// </summary>
        private void panelBagImage_Click(object sender, EventArgs e)
        {
            try
            {

                btnUpload.Enabled = true;
                btnCancel.Enabled = true;
                btnSelectFolder.Enabled = true;
                EnableDisable(true);
                PictureBox pic = sender as PictureBox;
                if (imgBagImage.Image != null)
                {
                    imgBagImage.Image.Dispose();
                }
                imgBagImage.Image = System.Drawing.Image.FromFile(pic.ImageLocation.ToString());
                Common.BagImagePath = pic.ImageLocation.ToString();

                pnlCoverImages.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fills the picker panel with one thumbnail per image file in the named folder beside the
        /// database file, and wires each one to the cover, bag or box handler by type. It then
        /// shows the panel with the main buttons disabled. A missing folder, or one holding no
        /// images, shows an Image Not Found label instead.
        /// </summary>
        protected void bindImgeCoverBagBox(string folderName, string type)
        {
            try
            {
                pnlImages.Refresh();
                // The thumbnails of the last opening are disposed with their pictures.
                Control[] shown = new Control[pnlImages.Controls.Count];
                // The controls are copied to an array and the collection is cleared first, because
                // Clear only removes them. Disposing them while looping over the live collection
                // would change it during the loop.
                pnlImages.Controls.CopyTo(shown, 0);
                pnlImages.Controls.Clear();
                foreach (Control old in shown)
                {
                    if (old is PictureBox && ((PictureBox)old).Image != null)
                        ((PictureBox)old).Image.Dispose();
                    old.Dispose();
                }
                // For example, type Bag gives the title Select Bag Image.
                lblCoverBagBox.Text = "Select " + type + " Image";

                string databaseFile, imagesFolder;
                databaseFile = Common.DatabaseFile;
                // The folder is the database path with the database name replaced by a space,
                // trimmed, plus the folder name. For example, database C:\App\data.db with name
                // data.db and folder Cover Images gives C:\App\Cover Images.
                imagesFolder = databaseFile.Replace(Common.DatabaseName, " ").Trim() + folderName;
                DirectoryInfo directory = new DirectoryInfo(imagesFolder.Trim());
                if (Directory.Exists(imagesFolder.Trim()))
                {
                    directory = new DirectoryInfo(imagesFolder.Trim());
                }
                // The untrimmed form, C:\App\ Cover Images in the same example, is also tried;
                // when it exists, it takes precedence over the trimmed one.
                if (Directory.Exists(databaseFile.Replace(Common.DatabaseName, " ") + folderName))
                {
                    directory = new DirectoryInfo(databaseFile.Replace(Common.DatabaseName, " ") + folderName);
                }

                if (Directory.Exists(imagesFolder.Trim()) || Directory.Exists(databaseFile.Replace(Common.DatabaseName, " ") + folderName))
                {
                    int count = 0;
                    // Only the top level of the folder is listed; sub-folders are not searched.
                    FileInfo[] files = directory.GetFiles("*.*", SearchOption.TopDirectoryOnly);
                    foreach (FileInfo fileInfo in files)
                    {
                        // FileInfo.Extension includes the leading dot and is lowercased before the
                        // lookup, so A.JPG and a.jpg match alike.
                        if (Constants.ImageExtensionsOnlyImageType.Contains(fileInfo.Extension.ToLower()))
                        {
                            PictureBox pic = new PictureBox();
                            string img = fileInfo.FullName.ToString();
                            // Thumbnails are 600 by 300. The first three sit at y 0, 311 and 621,
                            // so the first gap is one pixel wider than the later 310-pixel steps.
                            pic.Size = new Size(600, 300);
                            if (count != 0)
                            {
                                pic.Location = new Point(5, count * 310 + 1);
                            }
                            else
                            {
                                pic.Location = new Point(5, 0);
                            }
                            // The thumbnail loads through ImageLocation, and the click handlers
                            // read the same path back.
                            pic.ImageLocation = img;
                            pic.SizeMode = PictureBoxSizeMode.Zoom;
                            pic.BorderStyle = BorderStyle.FixedSingle;
                            pic.Cursor = System.Windows.Forms.Cursors.Hand;
                            // A type other than Cover, Bag or Box still shows thumbnails but
                            // attaches no click handler.
                            if (type == "Cover")
                            {
                                pic.MouseClick += new MouseEventHandler(panelCoverImage_Click);
                            }
                            if (type == "Bag")
                            {
                                pic.MouseClick += new MouseEventHandler(panelBagImage_Click);
                            }
                            if (type == "Box")
                            {
                                pic.MouseClick += new MouseEventHandler(panelBoxImage_Click);
                            }


                            count++;
                            pic.Padding = new Padding(0, 15, 0, 15);


                            pnlImages.Controls.Add(pic);
                            pnlImages.Refresh();

                        }
                    }
                    pnlImages.Refresh();
                    // Only the images shown count, so a folder holding only non-image files also
                    // shows the "Image Not Found" label.
                    int cntImage = count;

                    if (!(cntImage > 0))
                    {
                        Label lbl = new Label();
                        lbl.Text = "Image Not Found";
                        lbl.Location = new Point(275, 20);
                        pnlImages.Controls.Add(lbl);
                    }
                }
                else
                {
                    Label lbl = new Label();
                    lbl.Text = "Image Not Found";
                    lbl.Location = new Point(275, 20);
                    pnlImages.Controls.Add(lbl);
                }

                // Top is half, and left a third, of the difference between the form's size and
                // panelFolderSelection's size. For example, a form 1,000 pixels wide and a panel
                // 400 wide give a left of 200.
                pnlCoverImages.Visible = true;
                pnlCoverImages.Top = (this.Height - panelFolderSelection.Height) / 2;
                pnlCoverImages.Left = (this.Width - panelFolderSelection.Width) / 3;
                pnlCoverImages.BringToFront();
                // Upload, cancel and folder selection stay disabled until btnCoverPanelClose_Click
                // or one of the thumbnail handlers re-enables them.
                btnUpload.Enabled = false;
                btnCancel.Enabled = false;
                btnSelectFolder.Enabled = false;
                EnableDisable(false);

            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Opens the picker on the Bag Images folder, with the bag handler on each thumbnail.
        /// </summary>
        private void imgBagImage_Click(object sender, EventArgs e)
        {
            bindImgeCoverBagBox("Bag Images", "Bag");
        }

        /// <summary>
        /// Opens the picker on the Box Images folder, with the box handler on each thumbnail.
        /// </summary>
        private void imgBoxImage_Click(object sender, EventArgs e)
        {
            bindImgeCoverBagBox("Box Images", "Box");
        }

        /// <summary>
        /// Applies the same other rule as the cover combo box to the bag picture, but rethrows
        /// exceptions.
        /// </summary>
        private void cmbAlbumBag_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        if (cmbAlbumBag.Text.ToLower().Contains("other"))
                        {
                            imgBagImage.Enabled = true;
                            if (imgBagImage.Image != null)
                            {
                                imgBagImage.Image.Dispose();
                            }

                            imgBagImage.Cursor = Cursors.Hand;

                            imgBagImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                        }
                        else
                        {
                            imgBagImage.Enabled = false;

                            if (imgBagImage.Image != null)
                            {
                                imgBagImage.Image.Dispose();
                            }

                            imgBagImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                        }
                    });

                }
                else
                {
                    if (cmbAlbumBag.Text.ToLower().Contains("other"))
                    {
                        imgBagImage.Enabled = true;
                        if (imgBagImage.Image != null)
                        {
                            imgBagImage.Image.Dispose();
                        }

                        imgBagImage.Cursor = Cursors.Hand;

                        imgBagImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                    }
                    else
                    {
                        imgBagImage.Enabled = false;

                        if (imgBagImage.Image != null)
                        {
                            imgBagImage.Image.Dispose();
                        }

                        imgBagImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Applies the same other rule to the box picture.
        /// </summary>
        private void cmbAlbumbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        if (cmbAlbumbox.Text.ToLower().Contains("other"))
                        {
                            imgBoxImage.Enabled = true;
                            if (imgBoxImage.Image != null)
                            {
                                imgBoxImage.Image.Dispose();
                            }
                            imgBoxImage.Cursor = Cursors.Hand;
                            imgBoxImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                        }
                        else
                        {
                            imgBoxImage.Enabled = false;

                            if (imgBoxImage.Image != null)
                            {
                                imgBoxImage.Image.Dispose();
                            }

                            imgBoxImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                        }
                    });

                }
                else
                {
                    if (cmbAlbumbox.Text.ToLower().Contains("other"))
                    {
                        imgBoxImage.Enabled = true;
                        if (imgBoxImage.Image != null)
                        {
                            imgBoxImage.Image.Dispose();
                        }
                        imgBoxImage.Cursor = Cursors.Hand;
                        imgBoxImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\ClickHere.png").Replace('\\', '/'));
                        // Only on the UI-thread path is the box picture also refreshed and brought
                        // to the front.
                        imgBoxImage.Refresh();
                        imgBoxImage.BringToFront();
                    }
                    else
                    {
                        imgBoxImage.Enabled = false;

                        if (imgBoxImage.Image != null)
                        {
                            imgBoxImage.Image.Dispose();
                        }

                        imgBoxImage.Image = System.Drawing.Image.FromFile((Common.AppDir + "\\images\\SelectOther.png").Replace('\\', '/'));
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Blocks only Ctrl+V; other Ctrl shortcuts such as Ctrl+C or Ctrl+X still reach the box.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {


            try
            {
                // Ctrl+V is suppressed as the key is pressed, before the box pastes; pasting goes
                // through the context menu instead.
                if (e.Control)
                    if (e.KeyValue == (char)Keys.V)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Cut and Copy act on the current selection of txtRemarks and are wired to the menu built
        /// in txtRemarks_MouseUp.
        /// </summary>
        private void CutAction(Object sender, EventArgs e)
        {
            txtRemarks.Cut();
        }

        private void CopyAction(Object sender, EventArgs e)
        {
            txtRemarks.Copy();
        }

        /// <summary>
        /// Pastes only when the clipboard holds RTF, replacing the selection with it; plain text on
        /// the clipboard is ignored.
        /// </summary>
        private void PasteAction(Object sender, EventArgs e)
        {
            if (Clipboard.ContainsText(TextDataFormat.Rtf))
                txtRemarks.SelectedRtf = Clipboard.GetData(DataFormats.Rtf).ToString();
        }

        /// <summary>
        /// Only a right-button release builds a menu; other buttons leave the existing menu as it
        /// is.
        /// </summary>
        private void txtRemarks_MouseUp(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                // A new menu is built on every right click and replaces the previous one, which
                // is disposed.
                if (txtRemarks.ContextMenu != null)
                    txtRemarks.ContextMenu.Dispose();
                ContextMenu contxtmnu = new ContextMenu();

                MenuItem mnuCut = new MenuItem("Cut");
                mnuCut.Click += new EventHandler(CutAction);
                contxtmnu.MenuItems.Add(mnuCut);

                MenuItem mnuCopy = new MenuItem("Copy");
                mnuCopy.Click += new EventHandler(CopyAction);
                contxtmnu.MenuItems.Add(mnuCopy);

                MenuItem mnuPaste = new MenuItem("Paste");
                mnuPaste.Click += new EventHandler(PasteAction);
                contxtmnu.MenuItems.Add(mnuPaste);

                txtRemarks.ContextMenu = contxtmnu;
            }
        }

        /// <summary>
        /// Updates the selected row, the cover check boxes and the preview for a clicked row.
        /// Header clicks, which report row -1, are ignored.
        /// </summary>
        private void dgv_ImagesUpload_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.RowIndex >= 0)
                {
                    // Clicks in the Paper column are ignored, so the selection and preview stay unchanged.
                    if (e.ColumnIndex == ColPaperInUploadGridIndex)
                    {
                        return;
                    }
                    // selectedrow keeps the clicked row index in a field.
                    selectedrow = e.RowIndex;
                    // The front cover box is enabled only when FrontCoverIndex is -2 or equals the
                    // clicked row as text; for example, with 3 stored, only row 3 enables it.
                    if (Common.FrontCoverIndex == "-2" || Common.FrontCoverIndex == e.RowIndex.ToString())
                    {
                        chkFrontCover.Enabled = true;
                    }
                    else
                    {
                        chkFrontCover.Enabled = false;
                    }

                    // The back cover check box follows the same rule with BackCoverIndex.
                    if (Common.BackCoverIndex == "-2" || Common.BackCoverIndex == e.RowIndex.ToString())
                    {
                        chkBackCover.Enabled = true;
                    }
                    else
                    {
                        chkBackCover.Enabled = false;
                    }
                    // The previous preview is disposed first, which releases the file it held.
                    if (imgPreview.Image != null)
                    { imgPreview.Image.Dispose(); imgPreview.Image = null; }

                    // Loading through FromFile locks the previewed file until the next click
                    // disposes it; a failed load is silently ignored and leaves no preview.
                    imgPreview.Image = System.Drawing.Image.FromFile(((dgv_ImagesUpload.Rows[e.RowIndex].Cells[ColFromFolderPath].Value) + @"\" + dgv_ImagesUpload.Rows[e.RowIndex].Cells[ColImageName].Value).Replace('\\', '/'));

                    imgPreview.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

    }

}
