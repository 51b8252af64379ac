/*
 * Grid-driven order handling for the download form: clicks on order rows start downloads, delete
 * or restore orders, set status and job numbers, pause or resume downloads, and open order
 * folders. A cell click is sent by column name to helpers that update the local database through
 * _cmn and the online copy through ServiceProcess. Slow online writes run on background workers
 * that take a MyArgument, and each is started only when it is not already busy. Two-step work
 * keeps an order: the folder-open date must be stored before status or job number can be set, and
 * image decryption runs once, before the first status change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using File = System.IO.File;
using FileStream = System.IO.FileStream;
using Image = System.Drawing.Image;

namespace PridaVio
{
    public partial class Download : Form
    {
        /// <summary>
        /// Handles clicks on every grid cell, sending each one by column name. Values read with
        /// ToString throw on a null cell; the outer catch logs that and the click does nothing
        /// more.
        /// </summary>
        private void dgv_Downloads_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in any branch is logged under this handler's name and not shown to the
            // user.
            try
            {
                // RowIndex -1 is the header row, so header clicks are ignored.
                if (e.RowIndex != -1)
                {
                    var orderno = dgv_Downloads.Rows[e.RowIndex].Cells["OrderNo"].Value.ToString();
                    string webOrderId = dgv_Downloads.Rows[e.RowIndex].Cells["WebOrderId"].Value.ToString();

                    // Every row click, whatever the column, first filters the search box to this
                    // order and refreshes its image panel, before any column action runs.
                    txtSearch.Text = orderno;
                    ShowOrderImages();
                    DialogResult l_answer = default(DialogResult);

                    switch (dgv_Downloads.Columns[e.ColumnIndex].Name)
                    {
                        case "colProcess":
                            // BgWorker runs downloads and deletions one at a time, so a new
                            // download can't start while another job is running.
                            if (!BgWorker.IsBusy)
                            {
                                // Only rows marked "Cloud" can be downloaded; other rows fall
                                // through with no message.
                                if (Convert.ToString(dgv_Downloads.Rows[e.RowIndex].Cells["colIsCloudData"].Value) == "Cloud")
                                {
                                    if (dgv_Downloads.Rows[e.RowIndex].Cells["DeletedYN"].Value.ToString() != "Y")
                                    {
                                        // Compares the files-selected count with the uploaded
                                        // count as strings: "25" and "25" count as a complete
                                        // upload and go straight to the download prompt.
                                        if (Convert.ToString(dgv_Downloads.Rows[e.RowIndex].Cells[_filesSelected_ColIndex].Value) ==
                                            Convert.ToString(dgv_Downloads.Rows[e.RowIndex].Cells[_Uploaded_ColIndex].Value))
                                        {
                                            DownloadCellClicked(e);
                                        }
                                        else
                                        {
                                            // An incomplete upload, e.g. 25 selected and 18
                                            // uploaded, is downloaded only when the
                                            // downloadIncompleteOrder user setting is on.
                                            if (!Properties.Settings.Default.downloadIncompleteOrder)
                                            {
                                                MessageBox.Show("Unable to Start download because download incomplete Cloud order is off");
                                            }
                                            else
                                            {
                                                DownloadCellClicked(e);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Deleted Order Can't be Download");
                                    }
                                }

                            }
                            else
                            {
                                MessageBox.Show(this, Properties.Resources.AnotherProcessRunning);
                                dgv_Downloads.ClearSelection();
                            }

                            break;
                        case "Open":
                            OpenOrderFolder(e, "Y");
                            break;
                        case "colDel":
                            // DeletedYN "Y" toggles this column between delete and restore, so the
                            // same icon cell does both jobs.
                            if (dgv_Downloads.Rows[e.RowIndex].Cells["DeletedYN"].Value.ToString() != "Y") // Delete order.
                            {
                                l_answer = MessageBox.Show(this, Properties.Resources.ConfirmDeletion, "Delete Record", MessageBoxButtons.YesNo);

                                if (l_answer == DialogResult.Yes)
                                {
                                    if (!BgWorker.IsBusy)
                                    {
                                        // The row is set to look deleted (restore icon, red
                                        // strikeout) as soon as the job is queued, before the
                                        // background deletion has finished.
                                        dgv_Downloads.Rows[e.RowIndex].Cells["colDel"].Value = Properties.Resources.restore;
                                        dgv_Downloads.Rows[e.RowIndex].Cells["colDel"].ToolTipText = Properties.Resources.RestoreToolTipTitle;

                                        dgv_Downloads.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(Font, FontStyle.Strikeout);
                                        dgv_Downloads.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;

                                        // The deletion is keyed by the row's id column, not by
                                        // OrderNo.
                                        string l_str = Convert.ToString(dgv_Downloads.Rows[e.RowIndex].Cells[_id_ColIndex].Value);
                                        var l_arg = new MyArgument { WorkType = DELETE_ORDER, StringArg1 = l_str };

                                        BgWorker.RunWorkerAsync(l_arg);

                                        dgv_Downloads.ClearSelection();
                                    }
                                    else
                                        MessageBox.Show(this, Properties.Resources.AnotherProcessRunning);
                                }
                            }
                            else
                            {
                                // Revert deleted order.
                                l_answer = MessageBox.Show(this, Properties.Resources.ConfirmRestore, "Restore Record", MessageBoxButtons.YesNo);

                                if (l_answer == DialogResult.Yes)
                                {
                                    // Restore clears the deletion fields online by web order id
                                    // and company, then locally by order number, and reloads the
                                    // grid so the row's icon and style come from the database
                                    // again.
                                    ServiceProcess.insertUpdateRecordOnline("UPDATE Orders set deletedbyclientip =NULL, deletedon = NULL,DeletedYN=NULL where id = '" +
                                        EscapeSql(webOrderId) + "' and compid=" + Common.CompId);
                                    var rest = "update orders set OrderDeletedYN=Null, OrderDeleteDt=Null where orderno='" + EscapeSql(Convert.ToString(orderno)) + "'";

                                    _cmn.UpdInsRecLocal(rest);
                                    fillGridFromDatabase();
                                }
                            }

                            break;
                        case "Status":
                            // COUNT of FolderOpenDt counts only non-null values, so this is above
                            // zero only once OpenOrderFolder has stamped the open date.
                            int isOpended = Convert.ToInt32(_cmn.getOneRecordLocal("Select Count(FolderOpenDt) from Orders where  orderno='" + EscapeSql(orderno) + "'"));
                            if (isOpended > 0)
                            {
                                // Status can be set only when received files are at least the
                                // selected count, e.g. 30 received of 30 selected passes, 29 does
                                // not.
                                if (Convert.ToInt32(dgv_Downloads.Rows[e.RowIndex].Cells[_Received_ColIndex].Value.ToString()) >=
                                       Convert.ToInt32(dgv_Downloads.Rows[e.RowIndex].Cells[_filesSelected_ColIndex].Value.ToString()))
                                {
                                    var imageExtenChangedYN = _cmn.getOneRecordLocal("select ImageExtenChangedYN from orders where OrderNo='" + EscapeSql(orderno) + "'");
                                    // ImageExtenChangedYN is set to 'Y' by decrypttImage, so the
                                    // decryption pass runs before the first status dialog and is
                                    // skipped on later ones.
                                    if (imageExtenChangedYN != "Y")
                                    {
                                        Common cm = new Common();
                                        var folderName = _cmn.getOneRecordLocal("select FolderName from orders where OrderNo='" + EscapeSql(orderno) + "'");
                                        var directory = new DirectoryInfo(cm.LOCAL_FOLDER + "\\" + folderName);
                                        // Marks this order as the one being processed;
                                        // decrypttImage clears it again when it finishes.
                                        Common.orderNoCurreProcess = orderno;
                                        string l_str = Convert.ToString(dgv_Downloads.Rows[e.RowIndex].Cells[_id_ColIndex].Value);
                                        // The true/false result is not checked, so the status
                                        // dialog opens even if decryption failed partway.
                                        decrypttImage(directory.ToString(), orderno);
                                        UpdateOrderStatus updateStatusOrder = new UpdateOrderStatus(orderno, webOrderId);
                                        updateStatusOrder.ShowDialog();
                                        if (DialogResult.OK == updateStatusOrder.DialogResult)
                                        {
                                            // Only an OK result copies the dialog's new status
                                            // into the grid; cancelling leaves the cell as it was.
                                            dgv_Downloads.Rows[e.RowIndex].Cells[_Status_ColIndex].Value = updateStatusOrder.status;

                                        }
                                    }
                                    else
                                    {
                                        UpdateOrderStatus updateStatusOrder = new UpdateOrderStatus(orderno, webOrderId);
                                        updateStatusOrder.ShowDialog();
                                        if (DialogResult.OK == updateStatusOrder.DialogResult)
                                        {
                                            dgv_Downloads.Rows[e.RowIndex].Cells[_Status_ColIndex].Value = updateStatusOrder.status;

                                        }
                                    }
                                    // Passes "N" so the order details and PDF are rebuilt and the
                                    // open date stamped without opening Explorer.
                                    OpenOrderFolder(e, "N");
                                }
                                else
                                {
                                    MessageBox.Show("Incomplete Order can Not be Process");
                                }
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.CreatePdfFirst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case "JobNo":
                            // Same open-date check as the Status column: a job number needs the
                            // folder opened first.
                            var isOpenedJobno = Convert.ToInt32(_cmn.getOneRecordLocal("Select Count(FolderOpenDt) from Orders where  orderno='" + EscapeSql(orderno) + "'"));
                            if (isOpenedJobno > 0)
                            {
                                // Suggests a job number from the nearest neighbour: one more than
                                // the row above if it holds a positive number, otherwise one less
                                // than the row below.
                                int colRowIndex = -1;
                                int neighbourJobNo = 0;
                                if (e.RowIndex > 0)
                                    colRowIndex = e.RowIndex - 1;

                                if (colRowIndex >= 0)
                                {
                                    var colRowJobno = dgv_Downloads.Rows[colRowIndex].Cells[_JobNo_ColIndex].Value.ToString();
                                    // A blank or non-numeric job number leaves neighbourJobNo at
                                    // 0, which counts as no neighbour.
                                    int.TryParse(colRowJobno, out neighbourJobNo);
                                }
                                var suggestedJobNo = "";

                                if (neighbourJobNo > 0)
                                {
                                    // E.g. the row above holds 41, so "42" is suggested.
                                    suggestedJobNo = Convert.ToString(neighbourJobNo + 1);
                                }
                                else
                                {
                                    // Reached when the row above is missing or has no positive job
                                    // number; e.g. the row below holds 57, so "56" is suggested.
                                    // If neither neighbour helps, the suggestion stays empty.
                                    colRowIndex = e.RowIndex + 1;
                                    if (colRowIndex < dgv_Downloads.Rows.Count)
                                    {
                                        var colRowJobno = dgv_Downloads.Rows[colRowIndex].Cells[_JobNo_ColIndex].Value.ToString();
                                        int.TryParse(colRowJobno, out neighbourJobNo);
                                        if (neighbourJobNo > 0)
                                        {
                                            suggestedJobNo = Convert.ToString(neighbourJobNo - 1);
                                        }
                                    }
                                }
                                // The suggestion only pre-fills the dialog; the stored value is
                                // whatever the dialog returns in jobNo.
                                AddJobNo updateStatusjobno = new AddJobNo(orderno, webOrderId, suggestedJobNo);

                                updateStatusjobno.ShowDialog();
                                if (DialogResult.OK == updateStatusjobno.DialogResult)
                                {
                                    dgv_Downloads.Rows[e.RowIndex].Cells[_JobNo_ColIndex].Value = updateStatusjobno.jobNo;
                                    OpenOrderFolder(e, "N");
                                }
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.CreatePdfFirst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        case "OrderPause":
                            {
                                // Skips the click while the previous pause change is still being
                                // sent online, so the local and online values are not changed
                                // twice at once.
                                if (!bw_UpdateOrderPaused.IsBusy)
                                {
                                    // Pausing only applies to downloads still in progress, i.e.
                                    // received below selected, e.g. 10 of 30.
                                    if (Convert.ToInt32(dgv_Downloads.Rows[e.RowIndex].Cells[_Received_ColIndex].Value.ToString()) <
                              Convert.ToInt32(dgv_Downloads.Rows[e.RowIndex].Cells[_filesSelected_ColIndex].Value.ToString()))
                                    {
                                        string OrderPaused = _cmn.getOneRecordLocal("select orderpaused  from orders " +
                                                                                          " where orderno = '" + EscapeSql(orderno) + "'");

                                        // Only an exact "YES" counts as paused; any other stored
                                        // value, null included, leads to pausing.
                                        if (OrderPaused == "YES")
                                        {
                                            _cmn.UpdInsRecLocal("update orders set OrderPaused = 'NO' " +
                                                                "Where OrderNo = '" + EscapeSql(orderno) + "'");


                                            // Resuming shows the pause icon, so the icon always
                                            // shows the action the next click will take.
                                            dgv_Downloads.Rows[e.RowIndex].Cells[OrderPause_ColIndex].Value = Properties.Resources.pause;
                                            dgv_Downloads.Rows[e.RowIndex].Cells[OrderPause_ColIndex].ToolTipText = Properties.Resources.PausedDownloading;


                                            // The same YES/NO value is then written online by
                                            // bw_UpdateOrderPaused, keyed by order number and
                                            // company.
                                            var arg = new MyArgument { orderNoArg = orderno, StringArg1 = "NO" };
                                            bw_UpdateOrderPaused.RunWorkerAsync(arg);
                                        }
                                        else
                                        {
                                            _cmn.UpdInsRecLocal("update orders set OrderPaused = 'YES' " +
                                                                "Where OrderNo = '" + EscapeSql(orderno) + "'");

                                            dgv_Downloads.Rows[e.RowIndex].Cells[OrderPause_ColIndex].Value = Properties.Resources.resume;
                                            dgv_Downloads.Rows[e.RowIndex].Cells[OrderPause_ColIndex].ToolTipText = Properties.Resources.ResumeDownloading;


                                            var arg = new MyArgument { orderNoArg = orderno, StringArg1 = "YES" };
                                            bw_UpdateOrderPaused.RunWorkerAsync(arg);
                                        }
                                    }
                                }
                            }

                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                // The empty third argument is passed as-is to the logger.
                _cmn.AddLog("dgv_Downloads_CellClick", ex, "");
            }
        }

        #region "Order Pause"

        /// <summary>
        /// Writes the paused flag to the online orders table for this company; the returned value
        /// is not used.
        /// </summary>
        private void UpdateOrderpaused(string orderNo, string status)
        {
            var query = ServiceProcess.insertUpdateRecordOnline("update orders set orderPaused='" + EscapeSql(status) + "' where orderno='" + EscapeSql(orderNo) + "' and compid=" + Common.CompId);
        }

        /// <summary>
        /// Runs on the worker thread; the argument carries the order number in orderNoArg and the
        /// new flag in StringArg1.
        /// </summary>
        private void bw_UpdateOrderPaused_DoWork(object sender, DoWorkEventArgs e)
        {
            var arg = (MyArgument)e.Argument;
            UpdateOrderpaused(arg.orderNoArg, arg.StringArg1);

        }

        #endregion
        #region "decryptFile"
        /// <summary>
        /// Decrypts downloaded images in place for orders whose stored AppVersion equals one of the
        /// two listed values, then marks the order as converted whatever that version is. Returns
        /// false if any step throws; files replaced before the failure stay decrypted and the flag
        /// is not set.
        /// </summary>
        private bool decrypttImage(string folderPath, string orderno)
        {
            try
            {
                var folder = new DirectoryInfo(folderPath.ToString());
                var appVersion = _cmn.getOneRecordLocal("select AppVersion from orders where OrderNo='" + EscapeSql(orderno) + "'");
                var currAppVersion = Common.CurrentAppVersion;
                // Orders with any other AppVersion skip the file pass and go straight to the flag
                // update below.
                if ((appVersion == "5.2.3.0" || appVersion == "5.2.3.1"))
                {
                    // AllDirectories walks every subfolder of the order folder, not just the top
                    // level.
                    FileInfo[] files = folder.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileInfo file = files[i];
                        // Zero-length files are skipped because they have no ciphertext to
                        // decrypt.
                        if (file.Length > 0)
                        {
                            // The extension is lowercased before lookup, so ".JPG" and ".jpg" are
                            // handled alike.
                            if (Constants.DownloadImageExtensions.Contains(file.Extension.ToLower()))
                                {
                                    // Sample cover, bag and box images are left untouched.
                                    if (!file.Name.Contains(Common.SampleCoverImage_) && !file.Name.Contains(Common.SampleBagImage_) && !file.Name.Contains(Common.SampleBoxImagePath_))
                                    {
                                        // FullName is already absolute, so only the file name
                                        // decides the result: for "...\\img01.jpg" this yields
                                        // "img01" and the extension ".jpg".
                                        var filename = Path.GetFileNameWithoutExtension(file.DirectoryName + "\\" + file.FullName);
                                        var filetype = Path.GetExtension(file.DirectoryName + "\\" + file.FullName);
                                        string inputpath = file.FullName;
                                        // The decrypted copy goes next to the source as
                                        // "decimg01.jpg".
                                        string outputpath = file.DirectoryName + "\\" + "dec" + filename + filetype;
                                        Decrypt(inputpath, outputpath);
                                        // Order matters: the source is deleted before the move
                                        // because File.Move fails when the target exists; the
                                        // decrypted copy then takes the original name.
                                        File.Delete(inputpath);
                                        File.Move(outputpath, inputpath);
                                    }
                                }
                        }
                    }
                }

                var Curr_Date = DateTime.Now;
                // Setting ImageExtenChangedYN to 'Y' stops the Status column from running this
                // pass again for the order.
                _cmn.UpdInsRecLocal("update orders set " +
                                            " ImageExtenChangedYN='Y'," +
                                            "ImageExtenChangedDt='" + Curr_Date.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                            " where OrderNo='" + EscapeSql(orderno) + "'");
                Common.orderNoCurreProcess = "";
                // Refreshes the grid so the row reflects the updated order record.
                RefreshMyGrid(new object());

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Decrypts one file with TripleDES in ECB mode, keyed by the MD5 hash of the key string
        /// from _cmn.GenerateKey(). On any failure both streams are closed, the partial output is
        /// deleted and the exception is rethrown to decrypttImage.
        /// </summary>
        private void Decrypt(string inputFilePath, string outputfilePath)
        {
            FileStream reader = null, writer = null;
            try
            {
                var InputKey = _cmn.GenerateKey();


                CryptoStream cryptostream;

                var des =
                    new TripleDESCryptoServiceProvider();

                var hashmd5 =
                    new MD5CryptoServiceProvider();

                reader = new FileStream(
                    inputFilePath, FileMode.Open, FileAccess.Read);

                writer = new FileStream(
                    outputfilePath, FileMode.Create, FileAccess.Write);

                // MD5 produces 16 bytes, which TripleDES accepts as a two-part key; the ASCII
                // encoding must match the one used when the file was encrypted.
                var keyhash =
                    hashmd5.ComputeHash(
                        Encoding.ASCII.GetBytes(InputKey));

                // The buffer is sized to the whole file, so the loop below normally finishes in a
                // single read.
                var desBufferRead = File.ReadAllBytes(inputFilePath);

                hashmd5.Clear();

                des.Key = keyhash;

                // ECB needs no IV, so only the key has to match the encryptor.
                des.Mode = CipherMode.ECB;
                // A write-mode CryptoStream decrypts whatever is written into it and passes the
                // plaintext on to the output file.
                cryptostream =
                    new CryptoStream(writer, des.CreateDecryptor(), CryptoStreamMode.Write);

                long bytesread;

                long totalbytes = 0;

                long fileLen = reader.Length;
                // Loops until the byte count reaches the length read at open time, writing each
                // chunk through the decryptor.
                while (totalbytes < fileLen)
                {
                    bytesread = reader.Read(desBufferRead, 0, desBufferRead.Length);

                    totalbytes += bytesread;

                    cryptostream.Write(desBufferRead, 0,
                        (int)bytesread);
                }
                // FlushFinalBlock processes the last block and removes the padding; an invalid key
                // or padding throws here and is handled by the catch.
                cryptostream.FlushFinalBlock();
                reader.Close();
                writer.Close();
            }
            catch (Exception)
            {
                if (reader != null)
                    reader.Close();
                if (writer != null)
                    writer.Close();
                // Removes the partial output so no half-decrypted "dec" file is left beside the
                // original.
                File.Delete(outputfilePath);
                throw;
            }
        }
        #endregion
        #region "Open folder and redownload"
        /// <summary>
        /// Stamps FolderOpenDt on the online order, matched by web order id and company; the update
        /// is sent twice. Errors are logged, not rethrown.
        /// </summary>
        private void backgroundWorkerFolderOpen_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var arg = (MyArgument)e.Argument;
                var qry = "";
                int i = 0;
                do
                {
                    // In .NET custom formats ':' is the culture's time separator, which can be
                    // '.', so dots are replaced to keep the stored time as HH:mm:ss.
                    qry = ServiceProcess.insertUpdateRecordOnline("update orders set FolderOpenDt='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "' where id='" + EscapeSql(arg.orderNoArg) + "' and compid=" + Common.CompId);
                    i++;
                } while (i < 2);

            }
            catch (Exception ex)
            {
                _cmn.AddLog("OpenOrderFolder : " + ex.Message + " " + ex.ToString(), ex);
            }
        }
        /// <summary>
        /// Rebuilds the order details and OrderDetail.pdf for a row's folder, stamps the
        /// folder-open date locally and online, and opens the folder in Explorer when openFolderYN
        /// is "Y". If the exact folder is missing, a sibling folder with the same first two name
        /// parts is used instead.
        /// </summary>
        private void OpenOrderFolder(DataGridViewCellEventArgs e, string openFolderYN)
        {
            try
            {
                _cmn.AddLog("OpenOrderFolder Start ");
                DataGridViewRow row = dgv_Downloads.Rows[e.RowIndex];
                // The root folder comes from the single Config setting; the row adds the order's
                // folder name below it.
                string downloadFolder = _cmn.getOneRecordLocal("Select folderpath from Config");
                string folderName = Convert.ToString(row.Cells[_folderName_ColIndex].Value);
                string webOrderId = Convert.ToString(row.Cells[_WebOrderId_ColIndex].Value);
                string id = Convert.ToString(row.Cells[_id_ColIndex].Value);
                string orderno = Convert.ToString(row.Cells[_OrderNo_ColIndex].Value);




                string _FolderPath = downloadFolder + "\\" + folderName;

                DirectoryInfo _Folder = new System.IO.DirectoryInfo(_FolderPath);

                if (_Folder.Exists)
                {
                    FileInfo objFile = new FileInfo(_Folder + "//OrderDetail.pdf");



                    // Writes order details into the folder before the open date is stamped, so the
                    // Status and JobNo checks only pass once details exist.
                    _cmn.createOrderDetails(_Folder, id);
                    _cmn.UpdInsRecLocal(" update orders set FolderOpenDt = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "' where orderno='" + EscapeSql(orderno) + "' ");
                    var folderOpenArg = new MyArgument { orderNoArg = webOrderId.ToString() };
                    // If the online stamp is still running from an earlier click, this one is
                    // skipped and not queued.
                    if (!backgroundWorkerFolderOpen.IsBusy)
                        backgroundWorkerFolderOpen.RunWorkerAsync(folderOpenArg);

                    if (objFile.Exists)
                    {
                        try
                        {
                            // An existing read-only PDF is kept; otherwise it is regenerated so it
                            // reflects the current order data.
                            if (!objFile.IsReadOnly)
                            {
                                var pd = new PdfGenrator();
                                pd.CreateOdredFile(null, id, objFile);
                            }
                        }
                        catch (Exception ex)
                        {
                            _cmn.AddLog("OpenOrderFolder : " + ex.Message + " " + ex.ToString(), ex);
                        }
                    }
                    else
                    {
                        // A missing PDF is always created.
                        var pd = new PdfGenrator();
                        pd.CreateOdredFile(null, id, objFile);
                    }
                    if (openFolderYN == "Y")
                    {
                        // Process.Start on a folder path opens it in the shell's file browser.
                        System.Diagnostics.Process.Start(_Folder.FullName);
                    }
                }
                else
                {
                    string filePath = "";
                    // Fallback search: splits the expected path into its parent folder and the
                    // folder name's underscore-separated parts.
                    string parentFolderName = _FolderPath.Substring(0, _FolderPath.LastIndexOf("\\"));
                    string[] SplittedOrderNo = _FolderPath.Substring(_FolderPath.LastIndexOf("\\") + 1).Split('_');
                    if (Directory.Exists(parentFolderName))
                    {
                        var parentFolderdir = new DirectoryInfo(parentFolderName).GetDirectories();
                        for (int i = 0; i <= parentFolderdir.Length - 1; i++)
                        {
                            // Matches any sibling whose name contains the first two parts, e.g.
                            // "1001_ABC_X" matches "1001_ABC_Y". The first match in directory
                            // order wins. A folder name without an underscore makes index 1 throw,
                            // which the outer catch logs.
                            if (parentFolderdir[i].Name.Contains(SplittedOrderNo[0] + "_" + SplittedOrderNo[1]))
                            {
                                filePath = parentFolderdir[i].Name;
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // The matched sibling then goes through the same detail, stamp, PDF and
                        // open steps as the direct path.
                        parentFolderName = parentFolderName + "\\" + filePath;
                        _Folder = new System.IO.DirectoryInfo(parentFolderName);
                        if (_Folder.Exists)
                        {
                            FileInfo objFile = new FileInfo(_Folder + "//OrderDetail.pdf");



                            _cmn.createOrderDetails(_Folder, id);
                            _cmn.UpdInsRecLocal(" update orders set FolderOpenDt = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "' where orderno='" + EscapeSql(orderno) + "' ");
                            var folderOpenArg = new MyArgument { orderNoArg = webOrderId.ToString() };
                            if (!backgroundWorkerFolderOpen.IsBusy)
                                backgroundWorkerFolderOpen.RunWorkerAsync(folderOpenArg);

                            if (objFile.Exists)
                            {
                                try
                                {
                                    if (!objFile.IsReadOnly)
                                    {
                                        var pd = new PdfGenrator();
                                        pd.CreateOdredFile(null, id, objFile);
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                var pd = new PdfGenrator();
                                pd.CreateOdredFile(null, id, objFile);
                            }
                            if (openFolderYN == "Y")
                            {
                                System.Diagnostics.Process.Start(_Folder.FullName);
                            }
                        }
                        else
                        {
                            // Shown when the matched path no longer exists by the time it is
                            // checked.
                            MessageBox.Show(this, string.Format("No Folder Exist at '{0}'", _Folder.FullName), "No Such folder Exist.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // No sibling matched, so the message names the original expected path.
                        MessageBox.Show(this, string.Format("No Folder Exist at '{0}'", _Folder.FullName), "No Such folder Exist.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("OpenOrderFolder : " + ex.Message + " " + ex.ToString(), ex);
            }

        }

        /// <summary>
        /// Asks whether to download or redownload a row's order and starts a SINGLE_ORDER job on
        /// BgWorker. Answering No opens the user's local order folder instead. Nothing happens
        /// while Common.isAmcAexired is set.
        /// </summary>
        private void DownloadCellClicked(DataGridViewCellEventArgs e)
        {
            try
            {
                if (!Common.isAmcAexired)
                {
                    DataGridViewRow row = dgv_Downloads.Rows[e.RowIndex];
                    string path = _cmn.getOneRecordLocal("Select folderpath from Config");
                    string folderName = Convert.ToString(row.Cells[_folderName_ColIndex].Value);
                    string orderNo = Convert.ToString(row.Cells[_OrderNo_ColIndex].Value);
                    string id = Convert.ToString(row.Cells[_id_ColIndex].Value);
                    string _Received = Convert.ToString(row.Cells[_Received_ColIndex].Value);
                    string uploaded = Convert.ToString(row.Cells[_Uploaded_ColIndex].Value);
                    DialogResult i_answer = DialogResult.None;
                    // A received count of "0" or blank means a first download, which gets a
                    // simpler prompt and never asks about overwriting.
                    if (_Received == "0" || _Received == "")
                    {
                        i_answer = MessageBox.Show(this, "Do you want to download Order No -" + orderNo + " Files", "Redownload Images", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        i_answer = MessageBox.Show(this, "Order No -" + orderNo + "\n" + Properties.Resources.AlreadyDownloadedRedownload, "Redownload Images", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    }

                    if (i_answer == DialogResult.No)
                    {
                        // Local folders are grouped by user name, found through the order's party,
                        // so this path adds a user level that OpenOrderFolder does not use.
                        string qry = " SELECT User_Name FROM Orders AS o \r\n                                              LEFT JOIN UserMast  AS um ON  um.partyId = o.PartyId \r\n                                              Where o.Id = " + id;
                        string userName = _cmn.getOneRecordLocal(qry);
                        string downloadFolder = path + "//" + userName + "//" + folderName;


                        var _Folder = new System.IO.DirectoryInfo(downloadFolder);
                        if (_Folder.Exists)
                        {
                            System.Diagnostics.Process.Start(_Folder.FullName);
                        }

                        // Clears the processing message and the in-progress flag, since no job was
                        // started.
                        _cmn.showHideProcessingMsg(false, lblMsg);
                        _downloadInprogress = false;
                        return;
                    }
                    else if (i_answer == DialogResult.Yes)
                    {
                        // If another job started after the click, Yes does nothing and no message
                        // is shown.
                        if (!BgWorker.IsBusy)
                        {
                            var arg = new MyArgument();
                            arg.WorkType = SINGLE_ORDER;
                            arg.StringArg1 = id;
                            var overwrite = DialogResult.None;
                            if (_Received == "0" || _Received == "")
                            {
                                arg.BoolArg1 = false;
                            }
                            else
                            {
                                // For a redownload, Yes overwrites all existing files and No
                                // fetches only the missing ones; the answer becomes BoolArg1.
                                overwrite = MessageBox.Show(this, Properties.Resources.OverrightAllExistingFiles + Environment.NewLine + Environment.NewLine + "Press No to Download remaining files !!!", "Redownload Images", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                            }
                            // Shows a loading image in the row's process cell;
                            // reDownloadRowOrderNo records which row the running job belongs to.
                            dgv_Downloads.Rows[e.RowIndex].Cells["colProcess"].Value = Image.FromFile(Common.AppDir + "\\images\\loading.png");
                            reDownloadRowOrderNo = orderNo;
                            if (overwrite == DialogResult.Yes)
                            {
                                arg.BoolArg1 = true;
                            }
                            else if (overwrite == DialogResult.No)
                            {
                                arg.BoolArg1 = false;
                            }

                            BgWorker.RunWorkerAsync(arg);
                        }

                    }
                    // String comparison of received and uploaded counts: when they match, e.g.
                    // "40" and "40", the order is marked downloaded. This runs for Yes and for any
                    // answer other than No, before the background job finishes.
                    if (_Received == uploaded)
                    {
                        DateTime DttmNow = DateTime.Now;
                        try
                        {
                            // Prefers the server's clock for DownloadDate; if that call throws,
                            // local time is used.
                            DttmNow = ServiceProcess.GetCurrentDateTime();
                        }
                        catch (Exception)
                        {
                            DttmNow = DateTime.Now;
                        }
                        _cmn.UpdInsRecLocal("update orders set DownloadStatus=1,NoOfFilesReceived=" + _Received +
                                            ",DownloadDate='" + DttmNow.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "'" +
                                            " where Orderno='" + EscapeSql(orderNo) + "'");
                    }
                }

            }
            catch (Exception ex) { _cmn.AddLog("DownloadCellClicked", ex, ""); }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. ab'c becomes
        /// ab''c. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
        #region "Grid events"
        /// <summary>
        /// Gives tooltips to the process and open columns only; header cells and other columns keep
        /// the grid's default, and any error is ignored.
        /// </summary>
        private void dgv_Downloads_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    switch (dgv_Downloads.Columns[e.ColumnIndex].Name)
                    {
                        case "colProcess":
                            e.ToolTipText = Properties.Resources.ReDownloadMessage;
                            break;
                        case "Open":
                            e.ToolTipText = Properties.Resources.OpenOrder;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Shows a connection failure message on the form's label, replacing CRLF with spaces so it
        /// stays on one line. Calls from a worker thread are marshalled to the UI thread with
        /// Invoke, because WinForms controls may only be changed on their own thread.
        /// </summary>
        public void UpdateConnectionFailure(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                msg = msg.Replace("\r\n", " ");
            }
            if (InvokeRequired)
                Invoke(new MethodInvoker(delegate
                    {
                        lblFTPConnection.Text = msg;
                    }));
            else
                lblFTPConnection.Text = msg;
        }

        #region "SynchronizeDB"
        /// <summary>
        /// Synchronizes the local database only for the admin: the login password must equal the
        /// online admin password, not be flagged invalid, and this disk's serial must appear in the
        /// stored admin serial list unless that list is blank.
        /// </summary>
        private void bgSynchronizeDB_DoWork(object sender, DoWorkEventArgs e)
        {

            if (Common.loginUserPwd == Common.AdminPwdOnline && (Common.AdminHardDiskSrlno.Trim().Contains(Classes.GetHDSerial.GetHDDSerial().Trim()) || string.IsNullOrEmpty(Common.AdminHardDiskSrlno.Trim())) && !Common.InvalidPassword)
            {

                SynchronizeProcess sp = new SynchronizeProcess();
                // The count of new records is kept in newrecord for the completed handler to read.
                newrecord = sp.SychronizeDB();

            }
        }

        /// <summary>
        /// When the sync added parties, offers to open the activation form, then rechecks for new
        /// parties after it closes. Both branches do the same thing; the Invoke branch only moves
        /// the prompt to the UI thread when needed.
        /// </summary>
        private void bgSynchronizeDB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (newrecord > 0)
                if (InvokeRequired)
                {
                    MethodInvoker dgt = (() =>
                    {
                        DialogResult answer = MessageBox.Show(newrecord + " new parties has been added successfully , Do you want to Activate Party.", "Confirm Activation!!", MessageBoxButtons.YesNo);
                        if (answer == DialogResult.Yes)
                        {
                            PartyActivate partyActivateFrm = new PartyActivate();
                            partyActivateFrm.ShowDialog();
                            checkNewPartyCreation(new object());
                        }
                    });
                    Invoke(dgt);
                }
                else
                {
                    DialogResult answer = MessageBox.Show(newrecord + " new parties has been added successfully , Do you want to Activate Party.", "Confirm Activation!!", MessageBoxButtons.YesNo);
                    if (answer == DialogResult.Yes)
                    {
                        PartyActivate partyActivateFrm = new PartyActivate();
                        partyActivateFrm.ShowDialog();
                        checkNewPartyCreation(new object());
                    }
                }

        }
        #endregion

        private void Download_Activated(object sender, EventArgs e)
        {
        }

        private void btnBulkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the bulk delete form without blocking, as an MDI child of this form's
                // parent, with this form passed to it and the same owner.
                var newDL = new DownloadDelete(this) { Owner = this.Owner, MdiParent = ParentForm };
                newDL.Show();
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// After each data-binding pass, starts the post-binding worker unless
        /// Common.isBindingInProgress is set.
        /// </summary>
        private void dgv_Downloads_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                if (!Common.isBindingInProgress)
                {
                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy;
                    // the empty catch ignores that, so overlapping bindings start only one run.
                    BGWorkerGridBindingComplate.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
