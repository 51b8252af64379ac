using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Limilabs.FTP.Client;

namespace PridaVio
{
    /// <summary>
    /// Sends the prepared images of the queued, registered and unpaused orders (ImageUploaded:
    /// status 0 queued, -1 being sent or failed, 1 uploaded) to the lab's or the cloud's FTP server,
    /// two files at a time, into the order's web folder: WebFolder\PaperSize_ToFolderPath\Photo, with
    /// the order's Token.txt beside its albums. The counterpart of UploadProcessEbook for the order's
    /// own files.
    /// </summary>
    internal class UploadProcess
    {
        private UploadImages _UploadImages;
        private NotifyIcon notify;
        private Common _cmn = new Common();
        private static Object ImageLocker = new Object();
        private static Object TokenLocker = new Object();
        private BackgroundWorker[] _bgWorker = new BackgroundWorker[2];
        private Ftp[] _ftp = new Ftp[2];
        private UploadProcessEbook _upEbook;
        private int[] _progressShowing = new int[2];

        /// <summary>The row each slot is sending, for the form's progress labels.</summary>
        public static DataRow ci0 = null;
        public static DataRow ci1 = null;

        public UploadProcess(UploadImages frmUpload, NotifyIcon _notify)
        {
            _UploadImages = frmUpload;
            notify = _notify;
        }

        /// <summary>
        /// Runs both slots until no file is left to send, then tells the form when the whole queue
        /// has gone. Blocks the calling (queue) thread.
        /// </summary>
        public void StartUpload()
        {
            Thread[] slots = new Thread[2];
            for (int i = 0; i < 2; i++)
            {
                int slot = i;
                _bgWorker[slot] = new BackgroundWorker() { WorkerSupportsCancellation = true };
                slots[slot] = new Thread(() => UploadImage(slot)) { IsBackground = true };
                slots[slot].Start();
            }
            foreach (Thread slot in slots)
                slot.Join();
            checkComplete();
        }

        /// <summary>
        /// Claims the next queued file (status -1) of a registered, unpaused order, in order of
        /// OrderPriority, then Id; null when none is left.
        /// </summary>
        private DataRow GetNextImage()
        {
            lock (ImageLocker)
            {
                DataTable dt = _cmn.ToDataTableLocal("select top 1 Im.Id, Im.Photo, Im.PaperSize, Im.ToFolderPath, Im.OrderNo, Up.ID as UploadId, Up.FolderName, Up.WebFolder, Up.WebOrderId, Up.WebOrderNo, Up.isCloudData, Up.NoOfFilesSelected, Up.UploadWithEbook"
                    + " from ImageUploaded Im inner join Uploads Up on Im.OrderNo = Up.OrderNo where Im.Status = 0 and Up.orderpaused <> 'YES' and Up.WebOrderId > 0 order by Up.OrderPriority, Im.Id");
                if (dt.Rows.Count == 0)
                    return null;
                _cmn.UpdInsRecLocal("update ImageUploaded set Status = -1 where Id = " + Convert.ToInt32(dt.Rows[0]["Id"]));
                return dt.Rows[0];
            }
        }

        private void UploadImage(int slot)
        {
            CommonThread.SetThreadName("UploadThread" + slot, true);
            BackgroundWorker bgWorker = _bgWorker[slot];
            string session = null;
            DataRow dr;
            while (!bgWorker.CancellationPending && (dr = GetNextImage()) != null)
            {
                if (slot == 0)
                    ci0 = dr;
                else
                    ci1 = dr;
                string orderno = Convert.ToString(dr["OrderNo"]);
                int id = Convert.ToInt32(dr["Id"]);
                try
                {
                    Ftp ftp = _ftp[slot];
                    if (ftp == null || !ftp.Connected || session != Convert.ToString(dr["isCloudData"]))
                    {
                        string isCloudData;
                        bool connected = _UploadImages.ConnectFtp(ref ftp, Convert.ToString(dr["isCloudData"]), out isCloudData, ref bgWorker, Convert.ToString(dr["WebOrderId"]));
                        _ftp[slot] = ftp;
                        if (!connected)
                        {
                            // The file stays at -1: Resend sends it again.
                            if (!bgWorker.CancellationPending)
                                _UploadImages.NotifyParent(false, orderno);
                            break;
                        }
                        session = Convert.ToString(dr["isCloudData"]);
                        // An order diverted to the cloud sends all its other files there too.
                        if (isCloudData != session)
                            _UploadImages.UpdateOrderServerType(isCloudData, Convert.ToString(dr["UploadId"]));
                    }
                    string album = Convert.ToString(dr["PaperSize"]) + "_" + Convert.ToString(dr["ToFolderPath"]);
                    FileInfo fi = new FileInfo(Common.GetUploadingPath() + "\\Uploads\\" + dr["FolderName"] + "\\" + album + "\\" + dr["Photo"]);
                    if (!fi.Exists)
                    {
                        _cmn.AddLog("Prepared file missing: " + fi.FullName, null, "");
                        continue;
                    }
                    string orderFolder = Convert.ToString(dr["WebFolder"]) != "" ? Convert.ToString(dr["WebFolder"]) : Convert.ToString(dr["FolderName"]);
                    string remote = orderFolder + "\\" + album + "/" + dr["Photo"];
                    if (!ftp.FolderExists(orderFolder + "\\" + album))
                        ftp.CreateAllFolders(orderFolder + "\\" + album);
                    // The form hears of every fifth of the file, and of no more while it is still showing
                    // the last (doProgress lets the form's messages run, so updates would pile up).
                    double shown = -100;
                    EventHandler<ProgressEventArgs> progress = (sender, e) =>
                    {
                        if ((e.Percentage < shown + 20 && e.Percentage < 100) || Interlocked.CompareExchange(ref _progressShowing[slot], 1, 0) != 0)
                            return;
                        shown = e.Percentage;
                        _UploadImages.BeginInvoke((MethodInvoker)delegate
                        {
                            _UploadImages.doProgress(slot, e);
                            _progressShowing[slot] = 0;
                        });
                    };
                    ftp.Progress += progress;
                    try
                    {
                        ftp.Upload(remote, fi.FullName);
                    }
                    finally
                    {
                        ftp.Progress -= progress;
                    }
                    if (ftp.GetFileSize(remote) >= fi.Length)
                        updateDatabase(ref ftp, dr, orderFolder);
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("Upload Thread " + slot, ex, "");
                    // The file goes back into the queue and the next one starts on a new session.
                    _cmn.UpdInsRecLocal("update ImageUploaded set Status = 0 where Status = -1 and Id = " + id);
                    disposeFtp(slot);
                    if (!bgWorker.CancellationPending)
                        Thread.Sleep(3000);
                }
            }
            disposeFtp(slot);
        }

        /// <summary>
        /// Marks the file uploaded and counts it in Uploads, UploadInProcess, on the server and in the
        /// queue; writes the token on the order's first and last file; ends the order with the form's
        /// message once the last file is up (and its e-book album, if any).
        /// </summary>
        private void updateDatabase(ref Ftp ftp, DataRow dr, string orderFolder)
        {
            string orderno = Convert.ToString(dr["OrderNo"]);
            OleDbParameter order = new OleDbParameter("@OrderNo", orderno);
            bool done;
            lock (TokenLocker)
            {
                _cmn.UpdInsRecLocal("update ImageUploaded set Status = 1 where Id = " + Convert.ToInt32(dr["Id"]));
                int uploaded = Convert.ToInt32(_cmn.getOneRecordLocal("select count(*) from ImageUploaded where Status = 1 and OrderNo = '" + orderno.Replace("'", "''") + "'"));
                _cmn.UpdInsRecLocal("update Uploads set NoOfFilesUploaded = " + uploaded + " where OrderNo = @OrderNo", order);
                _cmn.UpdInsRecLocal("update UploadInProcess set NoOfFilesUploaded = " + uploaded + " where OrderNo = @OrderNo", new OleDbParameter("@OrderNo", orderno));
                ServiceProcess.insertUpdateRecordOnline("update orders set NoOfFilesUploaded=" + uploaded + " where id=" + Convert.ToInt32(dr["WebOrderId"]) + " and compid=" + Common.CompId);
                done = uploaded >= Convert.ToInt32(dr["NoOfFilesSelected"]);
                if (done)
                    _cmn.UpdInsRecLocal("update Uploads set OrderUploadCompleteDt = @Dt where OrderNo = @OrderNo", new OleDbParameter("@Dt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), new OleDbParameter("@OrderNo", orderno));
                if (uploaded == 1 || done)
                    setOrderMessages(ref ftp, orderno, orderFolder);
            }
            _UploadImages.updateQueue(orderno);
            if (done)
            {
                // With an e-book the album goes to the e-book server next; the album-ready text
                // follows once it is up.
                if (Convert.ToString(dr["UploadWithEbook"]) == "Y")
                {
                    if (_upEbook == null)
                        _upEbook = new UploadProcessEbook(_UploadImages, notify);
                    _upEbook.StartUpload();
                    while (UploadProcessEbook.IsBusy)
                        Thread.Sleep(500);
                }
                _UploadImages.NotifyParent(true, orderno);
            }
        }

        /// <summary>
        /// Token.txt in the order folder: "OrderDate,user, ,FolderName,NoOfFilesSelected,uploaded,"
        /// then the order's choices; and once per order the chosen cover, bag and box samples.
        /// </summary>
        private void setOrderMessages(ref Ftp ftp, string orderno, string tokenPath)
        {
            DataTable dt = _cmn.ToDataTableLocal("select OrderDate, FolderName, NoOfFilesSelected, NoOfFilesUploaded, Products, ProductCategory, Paper, Cover, Coating, PhotoSize, Qty, AlbumType, Remarks, PartyId, CompId, OrderNo, AlbumName, DeliveryMode, PaymentMode, AlbumBox, AlbumBag, isCloudData, CloudUploadBy, OrderUploadCompleteDt, CoverImagePath, BagImagePath, BoxImagePath, CoverImageUploadYN from Uploads where OrderNo = @OrderNo",
                new OleDbParameter("@OrderNo", orderno));
            DataRow o = dt.Rows[0];
            string token = Convert.ToDateTime(o["OrderDate"]).ToString("yyyy-MM-dd HH:mm:ss") + "," + Common.loginUserName + ", ," + o["FolderName"] + "," + o["NoOfFilesSelected"] + "," + o["NoOfFilesUploaded"];
            foreach (string column in new[] { "Products", "ProductCategory", "Paper", "Cover", "Coating", "PhotoSize", "Qty", "AlbumType", "Remarks", "PartyId", "CompId", "OrderNo", "AlbumName", "DeliveryMode", "PaymentMode", "AlbumBox", "AlbumBag", "isCloudData" })
                token += "," + o[column];
            token += "," + Application.ProductVersion + "," + o["CloudUploadBy"] + "," + o["OrderUploadCompleteDt"];
            ftp.Upload(tokenPath + "//Token.txt", Encoding.Default.GetBytes(token));
            if (Convert.ToString(o["CoverImageUploadYN"]).ToUpper() == "Y")
                return;
            string[] prefixes = { Common.SampleCoverImage_, Common.SampleBagImage_, Common.SampleBoxImagePath_ };
            string[] paths = { Convert.ToString(o["CoverImagePath"]), Convert.ToString(o["BagImagePath"]), Convert.ToString(o["BoxImagePath"]) };
            for (int i = 0; i < 3; i++)
                if (paths[i] != "" && File.Exists(paths[i]))
                    ftp.Upload(tokenPath + "\\" + prefixes[i] + new FileInfo(paths[i]).Name, paths[i]);
            _cmn.UpdInsRecLocal("update Uploads set CoverImageUploadYN = 'Y' where OrderNo = @OrderNo", new OleDbParameter("@OrderNo", orderno));
        }

        /// <summary>When no file of any order is left, the form finishes (closes or shuts down if asked).</summary>
        private void checkComplete()
        {
            if (_cmn.getOneRecordLocal("select count(*) from ImageUploaded where Status = -1 or Status = 0") == "0" && !UploadProcessEbook.IsBusy)
                _UploadImages.updateOrderMessage();
        }

        /// <summary>Drops both sessions; a file being sent fails and goes back into the queue.</summary>
        public void CancelUpload()
        {
            for (int i = 0; i < 2; i++)
                if (_ftp[i] != null)
                    _ftp[i].Abort();
        }

        /// <summary>Stops both slots and drops their sessions.</summary>
        public void Dispose()
        {
            foreach (BackgroundWorker bgWorker in _bgWorker)
                if (bgWorker != null)
                    bgWorker.CancelAsync();
            CancelUpload();
            if (_upEbook != null)
                _upEbook.Dispose();
        }

        private void disposeFtp(int slot)
        {
            if (_ftp[slot] != null)
            {
                if (_ftp[slot].Connected)
                    _ftp[slot].Abort();
                _ftp[slot].Dispose();
                _ftp[slot] = null;
            }
        }
    }
}
