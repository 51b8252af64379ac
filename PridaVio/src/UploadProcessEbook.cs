/*
 * Uploads staged album images to an FTP server using two background workers that share one local
 * database queue. GetNextImage claims the next pending row under a lock by setting its status to
 * -1. The worker rebuilds the staged file's path, uploads it under an album folder named from the
 * company, order date and album id, and confirms the upload by comparing remote and local sizes.
 * updateDatabase then sets the row to 1 and clears the order's staging data once the whole order
 * is done, and setOrderMessages writes the order's Token.txt and sample images. The order of calls
 * is constructor, then StartUpload, then CancelUpload or Dispose; the workers, current-row fields
 * and locks are static and so are shared by every instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Limilabs.FTP.Client;
using System.ComponentModel;
using System.Windows.Forms;
using CredentialCache = System.Net.CredentialCache;
using NetworkCredential = System.Net.NetworkCredential;
using System.Threading;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace PridaVio
{
   /// <summary>
   /// Each instance owns its two connections and its form reference, but it drives the two static
   /// workers, so the last instance whose handlers are attached decides which connections and form
   /// a worker uses.
   /// </summary>
   internal class UploadProcessEbook
    {
        /// <summary>
        /// Form that receives finished-file progress through BeginInvoke and the order message
        /// through Invoke; worker threads never touch it directly.
        /// </summary>
        private UploadImages _UploadImages;
        /// <summary>
        /// Shown only when GetNextImage finds a claimed image missing on disk; it is hidden again
        /// after the balloon, so later aborts in the same run show nothing while it stays hidden.
        /// </summary>
        private NotifyIcon notify;
        public static bool IsBusy
        {
            // True while either shared worker is running, whichever instance started it.
            get
            {
                if (_bgWorker0.IsBusy || _bgWorker1.IsBusy)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {

            }
        }

        /// <summary>
        /// Held across the whole select-and-claim in GetNextImage, so the two workers cannot both
        /// read the same top row before one of them marks it -1.
        /// </summary>
        private static Object ImageLocker = new Object();
        /// <summary>
        /// Lets only one worker at a time write an order's token and sample images, so both workers
        /// finishing files of one order do not upload them together.
        /// </summary>
        private static Object TokenLocker = new Object();
        /// <summary>
        /// Makes the status update, the count of unfinished rows and the cleanup one step, so two
        /// workers finishing the last two files of an order cannot both see a nonzero count and
        /// skip the cleanup.
        /// </summary>
        private static Object databaseLocker = new Object();
        /// <summary>
        /// Worker 0 uses only _ftp0 and worker 1 only _ftp1; ConnectFtp replaces these objects
        /// through ref, so a reference copied elsewhere goes stale after a reconnect.
        /// </summary>
        private Ftp _ftp0 = new Ftp();
        private Ftp _ftp1 = new Ftp();
        private Common _cmn = new Common();
        /// <summary>
        /// The workers are static, so every instance shares them. InitializeThreads adds this
        /// instance's DoWork handler once, however often StartUpload runs, and Dispose takes it
        /// off again.
        /// </summary>
        private static BackgroundWorker _bgWorker0 = new BackgroundWorker();
        private static BackgroundWorker _bgWorker1 = new BackgroundWorker();

        /// <summary>
        /// Row that worker 0 is uploading, set at every attempt; it keeps the last row after the
        /// worker ends.
        /// </summary>
        public static DataRow ci0 = null;
        public static DataRow ci1 = null;
        /// <summary>
        /// Set true by the constructor; nothing in this class resets it.
        /// </summary>
        public static bool isInitialize = false;

        /// <summary>
        /// Only stores the form and the icon; no worker starts until StartUpload. Calling
        /// SuppressFinalize on this instance here means its finalizer does not run.
        /// </summary>
        public UploadProcessEbook(UploadImages frmUpload, NotifyIcon _notify)
        {
            try
            {
                IsBusy = true;
                // This names the thread that builds the uploader; each worker names its own pool
                // thread in its DoWork handler.
                CommonThread.SetThreadName("UploaderThread", true);
                _UploadImages = frmUpload;
                notify = _notify;
                isInitialize = true;
            }
            catch (Exception ex)
            {
                throw;
            }
          
   
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }

        ~UploadProcessEbook()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Can be called again after CancelUpload; a worker that is still busy is left running, and
        /// only idle workers start.
        /// </summary>
        public void StartUpload()
        {
            StartThreadManager();
        }

        private void StartThreadManager()
        {
            // The handlers must be attached before the workers run; a worker started with no
            // DoWork handler would finish at once without uploading anything.
            InitializeThreads();
            runAllThread();
        }

        /// <summary>
        /// The IsBusy checks are needed because RunWorkerAsync throws InvalidOperationException on
        /// a worker that is already running.
        /// </summary>
        private void runAllThread()
        {
            if (!_bgWorker0.IsBusy)
                _bgWorker0.RunWorkerAsync();

            if (!_bgWorker1.IsBusy)
                _bgWorker1.RunWorkerAsync();

        }
     
        /// <summary>
        /// CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation is set,
        /// so CancelUpload and Dispose depend on this running first.
        /// </summary>
        private void InitializeThreads()
        {
            try
            {
                #region Thread 1
                if (_bgWorker0 != null)
                {
                    _bgWorker0.WorkerSupportsCancellation = true;
                    _bgWorker0.WorkerReportsProgress = true;
                    // Removing a handler that is not attached does nothing, so the pair leaves one
                    // copy. A handler from another instance has a different target, so it stays
                    // attached and runs as well.
                    _bgWorker0.DoWork -= bgWorker0_DoWork;
                    _bgWorker0.DoWork += bgWorker0_DoWork; 
                }
                #endregion Thread 1
                #region Thread 2

                if (_bgWorker1 != null)
                {
                    _bgWorker1.WorkerSupportsCancellation = true;
                    _bgWorker1.WorkerReportsProgress = true;
                    _bgWorker1.DoWork -= bgWorker1_DoWork;
                    _bgWorker1.DoWork += bgWorker1_DoWork; 
                }
                #endregion Thread 2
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
        /// Runs on a pool thread. UploadImage0 logs its own exceptions; anything rethrown here is
        /// caught by BackgroundWorker and passed to RunWorkerCompleted as Error instead of ending
        /// the process.
        /// </summary>
        private void bgWorker0_DoWork(object sender, DoWorkEventArgs e)
        {
            {
                try
                {
                    CommonThread.SetThreadName("UploadThread0_bgWorker0", true);
                    UploadImage0();
                }
                catch (Exception ex)
                {
                    throw;
                }
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// Worker 1's counterpart of bgWorker0_DoWork, with the same exception handling.
        /// </summary>
        private void bgWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            {
                try
                {
                    CommonThread.SetThreadName("UploadThread1_bgWorker1", true);
                    UploadImage1();
                }
                catch (Exception ex)
                {
                    throw;
                }
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// Returns the next claimed row, or null when nothing is pending or an error was logged;
        /// the caller's loop stops on null. A row whose staged file is missing does not come back:
        /// its whole order is removed and the loop tries the next top row. The query reports
        /// isclouddata as the literal 'Y', so every returned row carries 'Y'.
        /// </summary>
        private DataRow GetNextImage()
        {
            string codeRec="";
            // Starting value only; each pass replaces it before the while test reads it.
            FileInfo fi = new FileInfo(@"\");
            try
            {
               
                    lock (ImageLocker)
                    {
                        do
                        {
                        // Status 0 means pending. Rows come out by the order's OrderPriority and
                        // then by image Id, so with priorities 1 and 2, every pending image of the
                        // priority-1 order goes first, lowest Id first.
                        string strImage = "" +
                                                           "     Select top 1  Im.Id as Id, Photo, FromFolderPath, PaperSize, ImageHeightPix, ImageWidthPix, " +
                                                            "                                                            ToFolderPath, FolderPath, Im.orderno as orderno, 'Y' as isclouddata, " +
                                                            "                                                            Up.FolderNameEbook as FolderNameEbook, Up.weborderId,Up.FolderNameFtp,Up.WebOrderId ,Up.orderpaused,up.albumid" +
                                                            "                                                            from ImageUploadedEbook Im " +
                                                            "                                                            inner join Uploads Up on Im.OrderNo = Up.OrderNo Where Im.status = 0  " +
                                                            "                                                            order by up.OrderPriority, Im.Id";

                        DataTable dt = _cmn.ToDataTableLocal(strImage);
                        // An empty queue ends the search with null, which makes the calling worker
                        // leave its loop and close its connection.
                        if (dt != null && dt.Rows.Count > 0)
                        { 
                        try
                        {
                            codeRec = "";
                            if (string.IsNullOrEmpty(dt.Rows[0]["weborderId"].ToString()))
                            {
                            }
                        }
                        catch (Exception ex)
                        {
                            _cmn.AddLog("Error in Data insert : " + ex.ToString(), ex,"");
                        }

                            // The row used is read again from this second query in the same lock;
                            // an empty result here makes Rows[0] throw, which the outer catch logs
                            // before returning null.
                            DataTable dtS = _cmn.ToDataTableLocal(strImage);
                            DataRow drFrom = dtS.Rows[0];
                            // This path has to match the one UploadImage0 and UploadImage1
                            // rebuild. For FolderNameEbook E1, PaperSize 12x36 and Photo p01.jpg
                            // it is {uploading path}\Uploads\E1\12x36_{cleaned
                            // ToFolderPath}\p01.jpg.
                            fi = new FileInfo(Common.GetUploadingPath() + "\\Uploads\\" + drFrom["FolderNameEbook"].ToString() +
                                           "\\" + drFrom["PaperSize"].ToString() + "_" + _cmn.RemoveSpecialCharacters(drFrom["ToFolderPath"].ToString()) + "\\" + drFrom["Photo"].ToString());
                        if (fi.Exists)
                        {
                            {
                                // Status -1 takes the row out of the status = 0 filter, so the
                                // other worker's next call skips it. Only updateDatabase moves it
                                // on to 1, so a claimed row whose upload is given up stays -1 and
                                // is not selected again.
                                _cmn.UpdInsRecLocal("update imageuploadedEbook set status = -1 Where Id = " + Convert.ToInt32(drFrom["Id"]));
                            }

                            return drFrom;
                        }
                        else
                        {
                            string abort = "Order no. " + Convert.ToString(drFrom["orderno"]) + " is corrupted. " +
                                "File " + drFrom["Photo"].ToString() + " is missing in order. Order has been aborted."; 
                            if (notify != null)
                            {
                                // This runs while ImageLocker is held, so the other worker's
                                // GetNextImage waits through the 5-second pause as well.
                                notify.ShowBalloonTip(100000, "Order", "Order no. " + Convert.ToString(drFrom["orderno"]) + " is corrupted." +
                                   Environment.NewLine + "File " + drFrom["Photo"].ToString() + " is missing in order." + Environment.NewLine +
                                   "Order has been aborted.", ToolTipIcon.Info);  
                                System.Threading.Thread.Sleep(5000);
                                notify.Visible = false;
                            }

                            Ftp ftp = new Ftp();
                            // Deletes every row of the order whatever its status, so none of its
                            // other images can be claimed; because fi does not exist, the loop
                            // then runs again and reads the next order's top row.
                            _cmn.UpdInsRecLocal("delete from ImageUploadedEbook Where OrderNo = '" + Convert.ToString(drFrom["orderno"]).Replace("'", "''") + "'");

                            // This call passes _bgWorker0 whichever worker is running, so a cancel
                            // of worker 0 also stops this connect on worker 1. The Ftp it creates
                            // is only a local variable, closed right after.
                            ConnectFtp(ref ftp, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, codeRec);
                            ftp.Dispose();
                        }
                        }
                        else
                        {
                            return null;
                        }
                        } while (!fi.Exists);

                    }
              
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as an empty queue, so the worker stops
                // instead of retrying.
                _cmn.AddLog("", ex,"");
            }

            return null;
        }

        /// <summary>
        /// Asks both workers to stop, then aborts and disposes both connections. A worker that is
        /// still running meets the disposed connection as an exception and stops on its cancel
        /// flag instead of reconnecting; StartUpload runs the workers again.
        /// </summary>
        public void CancelUpload()
        {
            // CancelAsync only sets CancellationPending; UploadImage0/1 and ConnectFtp test it
            // between steps, so a worker stops at its next test and not at once.
            if (_bgWorker0.IsBusy)
                _bgWorker0.CancelAsync();
            if (_bgWorker1.IsBusy)
                _bgWorker1.CancelAsync();
            if (_ftp0 != null)
            {
                if (_ftp0.Connected)
                {
                    _ftp0.Abort();
                }

                _ftp0.Dispose();
            }

            if (_ftp1 != null)
            {
                if (_ftp1.Connected)
                {
                    _ftp1.Abort();
                }

                _ftp1.Dispose();
            }
        }


    
        /// <summary>
        /// Worker 0's loop. It claims a row, connects, uploads and confirms each file, then claims
        /// the next row, reconnecting whenever the order changes, until GetNextImage returns null.
        /// A cancel returns straight out of the try, which skips the connection cleanup at the end;
        /// CancelUpload or Dispose disposes the connection in that case. An exception other than
        /// FtpException reaching the outer catch ends the worker, and the current row stays -1.
        /// </summary>
        private void UploadImage0()
        {
            DataRow drFrom = null;
            int attempts = 0;
            try
            {
                drFrom = GetNextImage();
                if (drFrom != null)
                {
                    // Common.dtFtpCloud is static and shared, so worker 1 clears it too.
                    Common.dtFtpCloud = null;

                    // When the first connection fails, the upload loop is skipped, the claimed row
                    // stays -1 and the connection is disposed below.
                    if (ConnectFtp(ref _ftp0, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, drFrom["WebOrderId"].ToString()))
                    {
                        do
                        {
                            try
                            {
                                if (_bgWorker0.CancellationPending) return;

                                FileInfo fi = new FileInfo(Common.GetUploadingPath() + "\\Uploads\\" + drFrom["FolderNameEbook"].ToString() +
                                               "\\" + drFrom["PaperSize"].ToString() + "_" + _cmn.RemoveSpecialCharacters(drFrom["ToFolderPath"].ToString()) + "\\" + drFrom["Photo"].ToString());
                                // A file that has vanished since GetNextImage checked it is passed
                                // over; its row stays -1 and the loop moves to the next row.
                                if (fi.Exists)
                                {
                                    if (_bgWorker0.CancellationPending) return;

                                    string ordrDt = _cmn.getOneRecordLocal("select OrderDate from uploads where albumid='" + Convert.ToString(drFrom["albumid"]).Replace("'", "''") + "'");
                                    // For company id 42 and name "Blue Sky": spaces are removed to
                                    // give BlueSky, the name is padded with '0' to 8 characters
                                    // and cut to 8, then upper-cased, giving
                                    // Albums\000042-0BLUESKY. Month 3 and day 7 of the order date
                                    // add \03\07 after the year. If the order date text is not a
                                    // date, Convert.ToDateTime throws, and the outer catch logs it
                                    // and ends the worker.
                                    string dateFolder = "Albums\\" + Common.compIdEbook.PadLeft(6, '0') + "-" + Common.compNameEbook.Replace(" ", "").PadLeft(8, '0').Substring(0, 8).ToUpper() + "\\" +
                                                  Convert.ToDateTime(ordrDt).Year.ToString().PadLeft(4, '0') + "\\" +
                                                  Convert.ToDateTime(ordrDt).Month.ToString().PadLeft(2, '0') + "\\" +
                                                  Convert.ToDateTime(ordrDt).Day.ToString().PadLeft(2, '0');
                                    // Album id 123 becomes 0000000123, the last folder of the
                                    // path.
                                    string albumFolder = dateFolder + "\\" + Convert.ToString(drFrom["albumid"]).PadLeft(10, '0');

                                    // CreateAllFolders builds every missing level of the path,
                                    // year and month included, in one call.
                                    if (!_ftp0.FolderExists(albumFolder))
                                    {
                                        _ftp0.CreateAllFolders(albumFolder);
                                    }

                                    // attempts serves as the retry counter. Each attempt adds 1
                                    // and a confirmed upload adds 50, so the loop ends once the
                                    // remote size reaches the local size. A file that never
                                    // reaches that size is given up after 51 attempts.
                                    attempts = 0;
                                    do
                                    {
                                        try
                                        {
                                            if (_bgWorker0.CancellationPending) return;
                                            attempts++;
                                            // Set at every attempt, so after a reconnect it still
                                            // names the row being sent.
                                            ci0 = drFrom;
                                            // The Progress handler is added once per connection;
                                            // reconnecting replaces the Ftp object and its handlers.
                                            _ftp0.Progress -= new EventHandler<ProgressEventArgs>(Ftp0_Progress);
                                            _ftp0.Progress += new EventHandler<ProgressEventArgs>(Ftp0_Progress);

                                            if (_bgWorker0.CancellationPending) return;
                                            // The remote size decides whether to send. For a local
                                            // file of 5,000,000 bytes, a remote copy of 3,000,000
                                            // bytes is sent again in full, while a remote copy of
                                            // 5,000,000 bytes or more is not sent and goes
                                            // straight to the check below.
                                            if (_ftp0.FileExists(albumFolder + "/" + drFrom["Photo"].ToString()))
                                            {
                                                if (_bgWorker0.CancellationPending) return;
                                                if (_ftp0.GetFileSize(albumFolder + "/" + drFrom["Photo"].ToString()) < fi.Length)
                                                {
                                                    if (_bgWorker0.CancellationPending) return;
                                                    _ftp0.Upload(albumFolder + "/" + drFrom["Photo"].ToString(), fi.FullName);
                                                }
                                            }
                                            else
                                            {
                                                _ftp0.Upload(albumFolder + "/" + drFrom["Photo"].ToString(), fi.FullName);
                                            }

                                            if (_bgWorker0.CancellationPending) return;

                                            // A transfer that ends without an exception but leaves
                                            // the remote file short does not mark the row;
                                            // attempts stays at 50 or less and the loop sends the
                                            // file again.
                                            if (_ftp0.GetFileSize(albumFolder + "/" + drFrom["Photo"].ToString()) >= fi.Length)
                                            {
                                                // updateDatabase may already have deleted the
                                                // order's staging folder and queue rows;
                                                // setOrderMessages reads only the uploads table and
                                                // the sample image paths, so it still works after
                                                // that cleanup.
                                                updateDatabase(Convert.ToInt32(drFrom["Id"]), Convert.ToString(drFrom["orderno"]));
                                                // Runs after every confirmed file, but
                                                // setOrderMessages writes only for the first file
                                                // and the last one.
                                                setOrderMessages(ref _ftp0, Convert.ToString(drFrom["orderno"]), albumFolder);
                                                attempts += 50;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            if (_bgWorker0.CancellationPending) return;
                                            // Any failure, including a connection disposed by
                                            // CancelUpload, leads to a reconnect unless a cancel
                                            // is pending. The result of ConnectFtp is ignored; if
                                            // it failed, the next attempt fails too and uses up
                                            // one more attempt.
                                            ConnectFtp(ref _ftp0, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, drFrom["WebOrderId"].ToString());
                                        }

                                    } while (attempts <= 50);
                                }

                                DataRow drbefore = drFrom;
                                // The next row is claimed only after the current file is finished
                                // or given up, so each worker holds at most one -1 row at a time.
                                drFrom = GetNextImage();
                                if (drFrom != null)
                                {
                                    if (Convert.ToString(drFrom["isclouddata"]) != Convert.ToString(drbefore["isclouddata"]))
                                    {
                                        ConnectFtp(ref _ftp0, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, drFrom["WebOrderId"].ToString());
                                    }

                                    // GetNextImage always reports 'Y', so every change of order
                                    // clears the shared cloud table and rebuilds this connection.
                                    if (Convert.ToString(drFrom["orderno"]) != Convert.ToString(drbefore["orderno"]))
                                    {
                                        if (Convert.ToString(drFrom["isclouddata"]) == "Y")
                                        {
                                            Common.dtFtpCloud = null;
                                            ConnectFtp(ref _ftp0, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, drFrom["WebOrderId"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (FtpException fex)
                            {
                                // This catches FTP failures outside the attempt loop, such as the
                                // folder check or creation. drFrom is unchanged when the failure
                                // came before GetNextImage, so the same row is tried again after
                                // the 3-second pause and the reconnect.
                                _cmn.AddLog("First Upload Thread", fex, "");
                                if (_bgWorker0.CancellationPending) return;
                                Thread.Sleep(3000);
                                ConnectFtp(ref _ftp0, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker0, drFrom["WebOrderId"].ToString());
                            }

                        } while (drFrom != null);
                    }

                    // Reached when the queue is empty or the first connection failed; Abort is
                    // called only while connected, so a dropped connection is just disposed.
                    if (_ftp0 != null)
                    {
                        if (_ftp0.Connected)
                        {
                            _ftp0.Abort();
                        }

                        _ftp0.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex, "");
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }

        /// <summary>
        /// Worker 1's loop, step for step the same as UploadImage0 but with _ftp1, ci1,
        /// Ftp1_Progress and _bgWorker1. The workers behave alike only while the two loops match,
        /// so a change to one belongs in the other as well.
        /// </summary>
        private void UploadImage1()
        {
           
            DataRow drFrom = null;
            int attempts = 0;
            try
            {
                drFrom = GetNextImage();

                if (drFrom != null)
                {
                    Common.dtFtpCloud = null;

                    if (ConnectFtp(ref _ftp1, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker1, drFrom["WebOrderId"].ToString()))
                    {
                        do
                        {
                            try
                            {
                                if (_bgWorker1.CancellationPending) return;

                                FileInfo fi = new FileInfo(Common.GetUploadingPath() + "\\Uploads\\" + drFrom["FolderNameEbook"].ToString() +
                                               "\\" + drFrom["PaperSize"].ToString() + "_" + _cmn.RemoveSpecialCharacters(drFrom["ToFolderPath"].ToString()) + "\\" + drFrom["Photo"].ToString());
                                if (fi.Exists)
                                {
                                    // dr names the same row as drFrom; the catch at the end of the
                                    // attempt loop still reads drFrom to reconnect.
                                    DataRow dr = drFrom;

                                    if (_bgWorker1.CancellationPending) return;

                                    string ordrDt = _cmn.getOneRecordLocal("select OrderDate from uploads where albumid='" + Convert.ToString(dr["albumid"]).Replace("'", "''") + "'");
                                    string dateFolder = "Albums\\" + Common.compIdEbook.PadLeft(6, '0') + "-" + Common.compNameEbook.Replace(" ", "").PadLeft(8, '0').Substring(0, 8).ToUpper() + "\\" +
                                                   Convert.ToDateTime(ordrDt).Year.ToString().PadLeft(4, '0') + "\\" +
                                                   Convert.ToDateTime(ordrDt).Month.ToString().PadLeft(2, '0') + "\\" +
                                                   Convert.ToDateTime(ordrDt).Day.ToString().PadLeft(2, '0');
                                    string albumFolder = dateFolder + "\\" + Convert.ToString(dr["albumid"]).PadLeft(10, '0');

                                    if (!_ftp1.FolderExists(albumFolder))
                                    {
                                        _ftp1.CreateAllFolders(albumFolder);
                                    }

                                    attempts = 0;
                                    do
                                    {
                                        try
                                        {
                                            if (_bgWorker1.CancellationPending) return;
                                            attempts++;
                                            ci1 = dr;
                                            _ftp1.Progress -= new EventHandler<ProgressEventArgs>(Ftp1_Progress);
                                            _ftp1.Progress += new EventHandler<ProgressEventArgs>(Ftp1_Progress);

                                            if (_bgWorker1.CancellationPending) return;
                                            if (_ftp1.FileExists(albumFolder + "/" + dr["Photo"].ToString()))
                                            {
                                                if (_bgWorker1.CancellationPending) return;
                                                if (_ftp1.GetFileSize(albumFolder + "/" + dr["Photo"].ToString()) < fi.Length)
                                                {
                                                    if (_bgWorker1.CancellationPending) return;
                                                    _ftp1.Upload(albumFolder + "/" + dr["Photo"].ToString(), fi.FullName);
                                                }
                                            }
                                            else
                                            {
                                                _ftp1.Upload(albumFolder + "/" + dr["Photo"].ToString(), fi.FullName);
                                            }

                                            // Confirms the upload by size, as in UploadImage0; a
                                            // short remote file leaves attempts at 50 or less and
                                            // repeats the attempt.
                                            if (_ftp1.GetFileSize(albumFolder + "/" + dr["Photo"].ToString()) >= fi.Length)
                                            {
                                                updateDatabase(Convert.ToInt32(dr["Id"]), Convert.ToString(dr["orderno"]));
                                                setOrderMessages(ref _ftp1, Convert.ToString(dr["orderno"]), albumFolder);
                                                attempts += 50;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            if (_bgWorker1.CancellationPending) return;
                                            ConnectFtp(ref _ftp1, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker1, drFrom["WebOrderId"].ToString());
                                        }

                                    } while (attempts <= 50);
                                }

                                DataRow drbefore = drFrom;
                                drFrom = GetNextImage();
                                if (drFrom != null)
                                {
                                    if (Convert.ToString(drFrom["isclouddata"]) != Convert.ToString(drbefore["isclouddata"]))
                                    {
                                        ConnectFtp(ref _ftp1, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker1, drFrom["WebOrderId"].ToString());
                                    }

                                    if (Convert.ToString(drFrom["orderno"]) != Convert.ToString(drbefore["orderno"]))
                                    {
                                        if (Convert.ToString(drFrom["isclouddata"]) == "Y")
                                        {
                                            Common.dtFtpCloud = null;
                                            ConnectFtp(ref _ftp1, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker1, drFrom["WebOrderId"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (FtpException fex)
                            {
                                // The label tells worker 1's log entries apart from worker 0's.
                                _cmn.AddLog("Second Upload Thread", fex, "");
                                if (_bgWorker1.CancellationPending) return;
                                Thread.Sleep(3000);
                                ConnectFtp(ref _ftp1, Convert.ToString(drFrom["isclouddata"]), ref _bgWorker1, drFrom["WebOrderId"].ToString());
                            }

                        } while (drFrom != null);
                    }

                    if (_ftp1 != null)
                    {
                        if (_ftp1.Connected)
                        {
                            _ftp1.Abort();
                        }

                        _ftp1.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }
 

        /// <summary>
        /// Replaces the caller's connection with a new one and reports whether it is connected.
        /// Server, user name and password come from the first row of the settings table returned by
        /// getFtpDetailEbook. Because ftp is passed by ref, the caller's field points to the new
        /// object afterwards, and handlers attached to the old object do not carry over. It returns
        /// false at once when a cancel is pending.
        /// </summary>
        public bool ConnectFtp(ref Ftp ftp, string inputIsCloudData, ref BackgroundWorker worker,string orderid)
        {
            try
            {
            DataTable dt = new DataTable();                

            if (worker.CancellationPending)
            {
                return false;
            }

            {
                bool isCloudHotfolder = false;
                // The using disposes the table that dt still refers to; DataTable.Dispose does not
                // clear its rows, so dt stays readable below.
                using (DataTable dt1 = _cmn.getFtpDetailEbook(isCloudHotfolder)) dt = dt1;
            }

            int attempts = 0;
            // On success the first pass returns. After a failure, attempts moves from 1 to 2 and
            // so on, so the loop retries with no delay, up to 49 times, unless it is cancelled.
            do
            {
                attempts = attempts + 1;

                try
                {
                    // Each attempt first closes and disposes whatever object the caller passed,
                    // even one left half-open by the previous failed attempt, before a fresh one
                    // is built.
                    if (ftp != null)
                    {
                        if (ftp.Connected)
                        {
                            ftp.Abort();
                        }

                        ftp.Dispose();
                    }
                    ftp = new Ftp();

                    if (worker.CancellationPending) return false;

                    try
                    {
                        if (!ftp.Connected && !worker.CancellationPending)
                        {
                            ftp.Connect(Convert.ToString(dt.Rows[0]["FtpServer"]));
                        }

                        #region Secure Socket Layer
                        // This runs between Connect and Login, so whatever it sets up on the
                        // connection is in place before the user name and password are sent.
                        Common.HandleSsl(ref ftp, null, Convert.ToString(dt.Rows[0]["FtpServer"]).Trim());
                        #endregion

                        ftp.Login(dt.Rows[0]["UserName"].ToString(), dt.Rows[0]["Pwd"].ToString());
                    }
                    catch (Exception ex)
                    {
                        // Within each attempt a failed connect or login is retried once at once on
                        // a fresh object; if that second try also throws, the catches below log it
                        // and the loop goes on to the next attempt.
                        if (ftp != null)
                        {
                            if (ftp.Connected)
                            {
                                ftp.Abort();
                            }

                            ftp.Dispose();
                        }
                        ftp = new Ftp();

                        if (!ftp.Connected && !worker.CancellationPending)
                        {
                            ftp.Connect(Convert.ToString(dt.Rows[0]["FtpServer"]));
                        }
                        Common.HandleSsl(ref ftp, null, Convert.ToString(dt.Rows[0]["FtpServer"]).Trim());
                        ftp.Login(dt.Rows[0]["UserName"].ToString(), dt.Rows[0]["Pwd"].ToString());
                    }


                    attempts = attempts + 50;

                    // The success path leaves here on the first login that does not throw.
                    return ftp.Connected;
                }
                catch (FtpException fex)
                {
                    _cmn.AddLog("Ftp Error : " + fex.Message + " " + fex.ToString(), fex,"");
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("", ex,"");
                }

                // Checked after each failed attempt, so a cancel stops the retries before the next
                // connect.
                if (worker.CancellationPending)
                {
                    return false;
                }


            } while (attempts < 50);
            
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
            }
            
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }

            // Reached when every attempt failed, or through the logged outer catch (for example a
            // settings table with no rows): no connection was made.
            return false;
           
        }
 
        /// <summary>
        /// Deletes the folder with all its contents; an error such as a locked file is logged and
        /// not thrown, so updateDatabase still goes on to DelTempRec.
        /// </summary>
        private void DeleteFolder(string path)
        {
            try
            {
                DirectoryInfo directry = new DirectoryInfo(path);
                if (directry.Exists)
                {
                    Directory.Delete(path, true);
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }
        }

        /// <summary>
        /// Removes only this order's queue rows, but every row of OrderDetailTxt whatever its
        /// order.
        /// </summary>
        private void DelTempRec(string orderno)
        {
            try
            {
                _cmn.UpdInsRecLocal("delete from imageuploadedEbook where OrderNo='" + (orderno ?? "").Replace("'", "''") + "'");
                _cmn.UpdInsRecLocal("delete from OrderDetailTxt");
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }
        }

        /// <summary>
        /// Marks one image done, then cleans up the order if it has no unfinished rows left. For an
        /// order of 3 images, the count is "1" after the second finishes and nothing happens; after
        /// the third it is "0", and the staging folder and queue rows are removed. The count is
        /// compared as the text "0".
        /// </summary>
        private void updateDatabase(int imageid, string orderno)
        {
            lock (databaseLocker)
            {
                try
                {
                    _cmn.UpdInsRecLocal("Update imageuploadedEbook set status = 1 Where Id = " + imageid);
                    // Once the whole album is up, its staging copies and rows go.
                    string ebookFolder = _cmn.getOneRecordLocal("select FolderNameEbook from uploads where OrderNo='" + orderno.Replace("'", "''") + "'");
                    // The empty-name test stops the path from collapsing to ...\Uploads\ itself,
                    // which DeleteFolder would then delete recursively.
                    if (ebookFolder != "" && _cmn.getOneRecordLocal("select count(*) from imageuploadedEbook where status <> 1 and OrderNo='" + orderno.Replace("'", "''") + "'") == "0")
                    {
                        DeleteFolder(Common.GetUploadingPath() + "\\Uploads\\" + ebookFolder);
                        DelTempRec(orderno);
                    }
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("", ex,"");
                }
            }
        }

        /// <summary>
        /// Only completion, at 100 percent, reaches the form, with 0 naming worker 0. BeginInvoke
        /// queues the call on the form's UI thread without blocking the transfer; if the form
        /// cannot accept it, the exception is logged.
        /// </summary>
        private void Ftp0_Progress(object sender, ProgressEventArgs e)
        {
            try
            {
                if (e.Percentage >= 100)
                    _UploadImages.BeginInvoke((MethodInvoker)delegate { _UploadImages.doProgress(0, e); });
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }
        }

        /// <summary>
        /// Worker 1's counterpart of Ftp0_Progress, passing 1 to the form.
        /// </summary>
        private void Ftp1_Progress(object sender, ProgressEventArgs e)
        {
            try
            {
                if (e.Percentage >= 100)
                    _UploadImages.BeginInvoke((MethodInvoker)delegate { _UploadImages.doProgress(1, e); });
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex,"");
            }
        }


        /// <summary>
        /// Writes the order's Token.txt into the album folder and uploads its sample images, only
        /// when NoOfFilesUploaded is 1 or equals NoOfFilesSelected. With 10 selected, that is at
        /// the first and the tenth uploaded file, and the tenth overwrites the token with the final
        /// count. NoOfFilesUploaded is not changed in this class. The whole body runs under
        /// TokenLocker.
        /// </summary>
        private void setOrderMessages(ref Ftp ftp, string orderno, string tokenPath)
        {
            Exception ex = null;
            lock (TokenLocker)
            {
             
                string orderLine = "";
                string processSummary = "";
                string uploadedCount = "";
                try
                {
                  
                    string uplSmt = "SELECT Uploads.OrderDate, Uploads.FolderNameEbook, Uploads.NoOfFilesSelected, Uploads.NoOfFilesUploaded, " +
                                        "Uploads.Products,Uploads.ProductCategory, Uploads.Paper, Uploads.Cover, Uploads.Coating, Uploads.PhotoSize, Uploads.Qty, Uploads.AlbumType, Uploads.Remarks, Uploads.PartyId, Uploads.CompId, " +
                                        "Uploads.OrderNo, Uploads.AlbumName, Uploads.DeliveryMode, Uploads.PaymentMode, Uploads.AlbumBox, Uploads.AlbumBag,Uploads.FolderNameFtp" + 
                                        ",isCloudData,CloudUploadBy,OrderUploadCompleteDt FROM Uploads " +
                                        " Where Uploads.OrderNo = '" + (orderno ?? "").Replace("'", "''") + "'";

                    try
                    {
                        DateTime orderDate;
                        DataTable dtUpl=_cmn.ToDataTableLocal(uplSmt);
                        if (dtUpl != null && dtUpl.Rows.Count > 0)
                        {
                            DataRow drOrd = dtUpl.Rows[0];
                            // Counts that are not numbers, such as empty text, make
                            // Convert.ToInt32 throw; the catch below logs it and no token is
                            // written.
                            if (Convert.ToInt32(drOrd["NoOfFilesUploaded"].ToString()) == 1 || Convert.ToInt32(drOrd["NoOfFilesUploaded"].ToString()) == Convert.ToInt32(drOrd["NoOfFilesSelected"].ToString()))
                            {

                                if (DateTime.TryParse(drOrd["OrderDate"].ToString(), out orderDate))
                                {
                                    // Order line format: yyyy-MM-dd HH:mm:ss, login user, an empty
                                    // field, FolderNameEbook and NoOfFilesSelected. If OrderDate
                                    // does not parse, the line stays empty and the token begins
                                    // with a comma.
                                    orderLine = orderDate.ToString("yyyy-MM-dd HH:mm:ss") + "," + Common.loginUserName +
                                             ", ," + drOrd["FolderNameEbook"].ToString() + "," + drOrd["NoOfFilesSelected"].ToString();
                                }

                                uploadedCount = drOrd["NoOfFilesUploaded"].ToString();

                                processSummary =
                                       drOrd["Products"].ToString() + "," + drOrd["ProductCategory"].ToString() + "," + drOrd["Paper"].ToString() + "," + drOrd["Cover"].ToString()
                                       + "," + drOrd["Coating"].ToString() + "," + drOrd["PhotoSize"].ToString() + "," + drOrd["Qty"].ToString() + "," + drOrd["AlbumType"].ToString() + "," + drOrd["Remarks"].ToString()
                                       + "," + drOrd["PartyId"].ToString() + "," + drOrd["CompId"].ToString() + "," + drOrd["OrderNo"].ToString() + "," +
                                        drOrd["AlbumName"].ToString() + "," + drOrd["DeliveryMode"].ToString() + ",  " + drOrd["PaymentMode"].ToString() + "," + drOrd["AlbumBox"].ToString() + "," +
                                        drOrd["AlbumBag"].ToString() + ",  " + drOrd["isCloudData"].ToString() + "," + Application.ProductVersion + "," + drOrd["CloudUploadBy"].ToString() +
                                        "," + drOrd["OrderUploadCompleteDt"].ToString();
                                
                              
                                // ex is still null here, so these entries log only their text.
                                _cmn.AddLog("check FolderExists fot Token Upload", ex,"");
                                // The folder was created by the caller before the upload, so this
                                // is normally true; when it is false, neither the token nor the
                                // samples are sent.
                                if (ftp.FolderExists(tokenPath))
                                {
                                    _cmn.AddLog("check FolderExists true  fot Token Upload", ex, "");
                                    try
                                    {
                                        // Token contents are ",{uploaded count},{summary}" joined
                                        // to the order line, encoded with the system default code
                                        // page.
                                        ftp.Upload(tokenPath + "//Token.txt", Encoding.Default.GetBytes(orderLine + "," + uploadedCount + "," + processSummary));
                                    }
                                    catch (Exception exp)
                                    {
                                        _cmn.AddLog("Token Upload Error", exp,"");
                                       
                                    }

                                    #region Upload Samples

                                    string ordNo = drOrd["OrderNo"].ToString().Replace("'", "''");
                                    string coverImagePath = _cmn.getOneRecordLocal("select CoverImagePath from uploads where OrderNo='" + ordNo + "'");
                                    string bagImagePath = _cmn.getOneRecordLocal("select BagImagePath from uploads where OrderNo='" + ordNo + "'");
                                    string boxImagePath = _cmn.getOneRecordLocal("select BoxImagePath from uploads where OrderNo='" + ordNo + "'");
                                    string CoverImageUploadYN = _cmn.getOneRecordLocal("select CoverImageUploadYN from uploads where OrderNo='" + ordNo + "'");

                                    // Only the box branch sets CoverImageUploadYN to 'Y'. Until it
                                    // runs, each call that reaches this point uploads the cover
                                    // and bag images again.
                                    if (!string.IsNullOrEmpty(coverImagePath))
                                    {
                                        if (CoverImageUploadYN.ToUpper() != "Y")
                                        {
                                            FileInfo covFi = new FileInfo(coverImagePath);
                                            // Each sample is stored in the album folder under a
                                            // fixed prefix plus its local file name.
                                            ftp.Upload(tokenPath + "\\" + Common.SampleCoverImage_ + covFi.Name, coverImagePath);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(bagImagePath))
                                    {
                                        if (CoverImageUploadYN.ToUpper() != "Y")
                                        {
                                            FileInfo bagFi = new FileInfo(bagImagePath);
                                            ftp.Upload(tokenPath + "\\" + Common.SampleBagImage_ + bagFi.Name, bagImagePath);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(boxImagePath))
                                    {
                                        if (CoverImageUploadYN.ToUpper() != "Y")
                                        {
                                            FileInfo boxFi = new FileInfo(boxImagePath);
                                            ftp.Upload(tokenPath + "\\" + Common.SampleBoxImagePath_ + boxFi.Name, boxImagePath);
                                            _cmn.UpdInsRecLocal("update uploads set CoverImageUploadYN='Y' where OrderNo='" + ordNo + "'");
                                        }
                                    }

                                    #endregion Upload Samples
                                }
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        _cmn.AddLog("", exx,"");
                    }
                }catch(Exception exp)
                {
                    throw;
                }
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);

        }
        /// <summary>
        /// Counts unfinished rows, claimed (-1) or pending (0), across all orders. At zero it calls
        /// updateOrderMessage on the form's thread. Invoke blocks the caller until the form has run
        /// it, and when already on that thread the call is made directly.
        /// </summary>
        private void checkComplete()
        {
            try
            {
                string result = _cmn.getOneRecordLocal("Select count(*) from imageuploadedEbook Where status = -1 or status = 0");
                if (Convert.ToInt32(result) == 0)
                {

                    try
                    {
                        if (_UploadImages.InvokeRequired)
                            _UploadImages.Invoke(new MethodInvoker(
                            delegate
                            {
                                if (notify != null)
                                {
                                }

                                _UploadImages.updateOrderMessage();
                            }));
                        else
                        {
                            if (notify != null)
                            {
                            }

                            _UploadImages.updateOrderMessage();
                        }
                    }
                    catch (Exception ex)
                    {
                        _cmn.AddLog("", ex,"");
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
        /// Asks the workers to cancel, gives each 200 ms, takes this instance's handlers off and
        /// disposes the workers and both connections. The workers are static, so this also stops
        /// uploads started by any other instance.
        /// </summary>
        public void Dispose()
        {
            IsBusy = false;
            if (_bgWorker0 != null)
            {
                if (_bgWorker0.IsBusy)
                {
                    _bgWorker0.CancelAsync();
                    Thread.Sleep(200);
                }
                // Takes off only this instance's handler, as in InitializeThreads; the static
                // workers are disposed for every instance but stay referenced.
                _bgWorker0.DoWork -= bgWorker0_DoWork;
                _bgWorker0.Dispose();
            }

            if (_bgWorker1 != null)
            {
                if (_bgWorker1.IsBusy)
                {
                    _bgWorker1.CancelAsync();
                    Thread.Sleep(200);
                }
                _bgWorker1.DoWork -= bgWorker1_DoWork;
                _bgWorker1.Dispose();
            }

            // Both connections are closed after the workers are asked to stop; a worker still
            // mid-transfer meets the closed connection as an exception and stops at its next
            // cancel check.
            disposeFtp(ref _ftp0);
            disposeFtp(ref _ftp1);
            
        }

        /// <summary>
        /// Abort is called only on a live connection, and any other object is just disposed. The
        /// field itself is not set to null, so later null checks still find the disposed object.
        /// </summary>
        private void disposeFtp(ref Ftp item)
        {
            if(item!=null)
            {
                if (item.Connected)
                {
                    item.Abort();
                }

                item.Dispose();
            }
        }

    }
}
