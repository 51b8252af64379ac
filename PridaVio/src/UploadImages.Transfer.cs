/*
 * Opens FTP sessions for uploads, reports when an order finishes, keeps the order-queue grid in
 * step with the local Uploads and imageuploaded tables, and closes the app or shuts down the PC
 * when asked. ConnectFtp replaces the caller's FTP client through its ref parameter. It reads the
 * server, user name and password from the first row of the table held in _dtFtp, and shows status
 * text in lblFTPConnection while it retries. When an order finishes, NotifyParent runs on the UI
 * thread, refreshes that order's grid row through updateQueue and UpdateQueueStatus, and sends the
 * ebook SMS. fillOrder builds the queue table and works out each order's status, and the grid's
 * paint handlers draw a shared "Files" caption over three header columns. Methods that check
 * InvokeRequired move their control changes to the UI thread with Invoke or BeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using Limilabs.FTP;
using System.ComponentModel;
using System.Linq;
namespace PridaVio
{
    public partial class UploadImages : Form
    {
       /// <summary>
       /// Returns the client's Connected state after a connect and login go through, or false when
       /// cancellation is requested or every attempt fails; errors that escape the retry handlers
       /// are logged and rethrown. inputIsCloudData "Y" or "N" fixes the target as the cloud or the
       /// lab server and allows up to 50 attempts with no pause between them. Any other value
       /// starts on the lab server and moves to the cloud from the third failed attempt.
       /// isCloudData reports which target was used, and orderid is only used when that move
       /// happens.
       /// </summary>
       public bool ConnectFtp(ref Limilabs.FTP.Client.Ftp ftp, string inputIsCloudData, out string isCloudData, ref System.ComponentModel.BackgroundWorker bgWorker1, string orderid)
        {
            try
            {
                // Tells getFtpDetail to reload the server details instead of reusing them; an FTP
                // failure sets it and each fetch clears it again.
                bool reloadFtpDetail = false;
                bool bIsCloudData;
                // A missing client is only logged, because each attempt below builds a new client
                // anyway.
                if (ftp == null)
                { this._cmn.AddLog("Ftp is null", null, ""); }
                // BeginInvoke posts the label change to the UI thread without waiting, so a worker
                // thread is not held up by the form.
                if (lblFTPConnection.InvokeRequired)
                {
                    lblFTPConnection.BeginInvoke((MethodInvoker)(delegate { lblFTPConnection.Text = "Connecting..."; }));
                }
                else
                {
                    lblFTPConnection.Text = "Connecting...";
                }
                // An early cancellation still assigns the out parameter, since C# requires it on
                // every return path.
                if (bgWorker1.CancellationPending == true)
                {
                    isCloudData = inputIsCloudData;
                    return false;
                }
                // Turns on the FTP library's logging before any connect.
                Limilabs.FTP.Log.Enabled = true;
                // With an explicit "Y" or "N" the target never changes during the call, and the
                // details are fetched once before the attempts start.
                if (inputIsCloudData == "Y" || inputIsCloudData == "N")
                {
                    
                    isCloudData = inputIsCloudData;
                    bool isThisCloud;
                    isThisCloud = (inputIsCloudData == "Y");
                    int ctr = 0;
                    // The fetch repeats until a table with at least one row comes back, because
                    // every attempt below reads row 0.
                    while (true)
                    {
                        using (DataTable tbl = _cmn.getFtpDetail(isThisCloud, reloadFtpDetail))
                        {
                            _dtFtp = tbl;
                            reloadFtpDetail = false;
                        }
                        if (_dtFtp != null && _dtFtp.Rows.Count > 0) { break; };
                    }
                    do
                    {
                        // The counter runs 1, 2, and so on, and the loop continues while it is
                        // below 50, so at most 50 attempts are made.
                        ctr = ctr + 1;
                        string txt = "";
                        try
                        {
                            // The previous client, including one passed in by the caller, is
                            // aborted if it is connected and then disposed. Each attempt therefore
                            // starts from a new client, and the caller receives that client
                            // through ref.
                            if (ftp != null)
                            {
                                if (ftp.Connected)
                                {
                                    ftp.Abort();
                                }
                                ftp.Dispose();
                            }
                            ftp = new Limilabs.FTP.Client.Ftp();
                            // Cancellation is checked after the old client is released, so the
                            // caller gets back a new client that is not connected.
                            if (bgWorker1.CancellationPending == true)
                            {
                                return false;
                            }

                            try
                            {
                                // On a new client only the cancellation flag decides whether
                                // Connect runs.
                                if (!ftp.Connected && bgWorker1.CancellationPending == false)
                                    ftp.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                                // If the SSL step throws, the session is discarded and the SSL
                                // step is tried once more on a new connection.
                                try
                                {
                                    // HandleSsl receives the client by ref, so the calls that
                                    // follow use whatever client it leaves in ftp.
                                    Common.HandleSsl(ref ftp, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                                }
                                catch
                                {
                                    ftp.Mode = Limilabs.FTP.Client.FtpMode.Passive;
                                    if (ftp != null)
                                    {
                                        if (ftp.Connected)
                                        {
                                            ftp.Abort();
                                        }
                                        ftp.Dispose();
                                    }
                                    ftp = new Limilabs.FTP.Client.Ftp();
                                    if (!ftp.Connected && bgWorker1.CancellationPending == false)
                                        ftp.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                                    Common.HandleSsl(ref ftp, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                                }

                                // Credentials come from the UserName and Pwd columns of the same
                                // first row.
                                ftp.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                            }
                            catch(Exception e) 
                            {
                                // A failed connect or login is retried once more on a new client
                                // here, with the SSL step again; if that also throws, the outer FtpException or Exception
                                // handler logs it and the loop retries.
                                if (ftp != null)
                                {
                                    if (ftp.Connected)
                                    {
                                        ftp.Abort();
                                    }
                                    ftp.Dispose();
                                }
                                ftp = new Limilabs.FTP.Client.Ftp();
                                if (!ftp.Connected && bgWorker1.CancellationPending == false)
                                    ftp.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                                Common.HandleSsl(ref ftp, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                                ftp.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                                // The first error is logged only after the second login goes
                                // through; if the retry throws, this log call is skipped.
                                _cmn.AddLog("connect ftp" + e.ToString(), e, "");
                            }

                            // Cloud sessions work inside Common.CompWebFolder, creating it and any
                            // missing parents first, so later relative paths resolve there.
                            if (isThisCloud)
                            {
                                if (!ftp.FolderExists(Common.CompWebFolder))
                                    ftp.CreateAllFolders(Common.CompWebFolder);
                                ftp.ChangeFolder(Common.CompWebFolder);
                            }


                            ctr = ctr + 50;
                            // In this branch isCloudData equals the caller's input, so the text
                            // always names the requested server.
                            txt = "Connected to " + ((isCloudData == "Y") ? "Cloud Server" : "Lab Server");

                            bIsCloudData = (isCloudData == "Y");

                            if (lblFTPConnection.InvokeRequired)
                            {
                                lblFTPConnection.BeginInvoke((MethodInvoker)(delegate { lblFTPConnection.Text = txt; }));
                            }
                            else
                            {
                                lblFTPConnection.Text = txt;
                            }
                            // Returns the library's Connected state rather than a constant true.
                            return ftp.Connected;
                        }
                        catch (Limilabs.FTP.Client.FtpException ex)
                        {
                            {
                               
                                // Only FTP protocol errors set the reload flag. The retry text
                                // carries the attempt number, for example "Retrying 4" on the
                                // fourth try.
                                reloadFtpDetail = true;
                                txt = "Connection to " + ((isCloudData == "Y") ? "Cloud Server" : "Lab Server ") + " Failed," + Environment.NewLine + " Retrying " + ctr + ".....";
                                _cmn.AddLog("Ftp Error : " + ex.Message + " " + ex.ToString(), ex, "");
                                if (ftp == null)
                                {
                                    _cmn.AddLog("Ftp is null", null, "");
                                }
                                if (_dtFtp == null)
                                {
                                    _cmn.AddLog("_dtFtp is null", null, "");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other error is only logged; the counter still advances and the
                            // loop tries again.
                            if (ftp == null)
                            {
                                _cmn.AddLog("Ftp is null", null, "");
                            }

                            if (_dtFtp == null)
                            {
                                _cmn.AddLog("_dtFtp is null", null, "");
                            }

                            _cmn.AddLog("connect ftp second" + ex.ToString(), ex, "");
                        }
                        // Cancellation is checked between attempts, so a stopped worker returns
                        // false instead of running the remaining tries.
                        if (bgWorker1.CancellationPending == true)
                        {
                            return false;
                        }
                        // Invoke waits for the UI thread here, unlike the BeginInvoke calls above,
                        // so the label is updated with this attempt's text before the next attempt
                        // begins.
                        if (lblFTPConnection.InvokeRequired)
                            lblFTPConnection.Invoke(new MethodInvoker(delegate { lblFTPConnection.Text = txt; }));
                        else
                        {
                            lblFTPConnection.Text = txt;
                        }
                    } while (ctr <50);
                }
                else
                {
                    // Any other input starts on the lab server. In this branch the details are
                    // fetched at the top of every attempt, so a reload flag set by a failure
                    // applies to the next try.
                    isCloudData = "N";
                    bool isThisCloud1 = false;
                    int ctr = 0;
                    do
                    {
                        ctr = ctr + 1;
                        while (true)
                        {
                            using (DataTable tbl = _cmn.getFtpDetail(isThisCloud1, reloadFtpDetail))
                            {
                                _dtFtp = tbl;
                                reloadFtpDetail = false;
                            }
                            if (_dtFtp != null && _dtFtp.Rows.Count > 0) { break; };
                        }
                        string txt1 = "";
                        // Only FtpException is handled per attempt here; any other error leaves
                        // through the outer handler, which logs and rethrows it.
                        try
                        {
                            if (ftp != null)
                            {
                                if (ftp.Connected)
                                {
                                    ftp.Abort();
                                }
                                ftp.Dispose();
                            }
                            ftp = new Limilabs.FTP.Client.Ftp();
                            // This branch connects and logs in without the SSL step or the second
                            // try on a new client used above.
                            if (!ftp.Connected && bgWorker1.CancellationPending == false)
                                ftp.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                            ftp.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));

                            // isThisCloud1 becomes true after the move to the cloud below, and
                            // from then on sessions also change into Common.CompWebFolder.
                            if (isThisCloud1)
                            {
                                if (!ftp.FolderExists(Common.CompWebFolder))
                                    ftp.CreateAllFolders(Common.CompWebFolder);
                                ftp.ChangeFolder(Common.CompWebFolder);
                            }

                            ctr = ctr + 50;
                            txt1 = "Connected to " + ((isCloudData == "Y") ? "Cloud Server" : "Lab Server");

                            bIsCloudData = (isCloudData == "Y");

                            if (lblFTPConnection.InvokeRequired)
                            {
                                lblFTPConnection.BeginInvoke((MethodInvoker)(delegate { lblFTPConnection.Text = txt1; }));
                            }
                            else
                            {
                                lblFTPConnection.Text = txt1;
                            }
                            return ftp.Connected;
                        }
                        catch (Limilabs.FTP.Client.FtpException)
                        {
                            // A cancelled worker stops at the first FTP failure instead of waiting
                            // out the delay.
                            if (bgWorker1.CancellationPending == true)
                            {
                                return false;
                            }
                            txt1 = "Connection to " + ((isCloudData == "Y") ? "Cloud Server" : "Lab Server ") + " Failed," + Environment.NewLine + " Retrying " + ctr + ".....";
                            reloadFtpDetail = true;

                            // Failures 1 and 2 wait ctr*500 ms (0.5 s, then 1 s) and stay on the
                            // lab server. From failure 3 on, the target is the cloud and each wait
                            // is ctr*2000 ms, for example 6 s after the third failure and 8 s
                            // after the fourth.
                            if (ctr >= 3)
                            {
                                // Only the third failure records the move, both in the local
                                // uploads row and through ServiceProcess, so it is written once
                                // per call. orderid must parse as an integer; a FormatException
                                // here reaches the outer handler, which logs and rethrows it.
                                if (ctr == 3)
                                {
                                    txt1 = "Connection to Lab Server Failed," + Environment.NewLine + " Diverting Lab Server to Cloud Server";
                                    this._cmn.UpdInsRecLocal("update uploads set CloudUploadBy='" + Common.CloudUploadByFtpConError + "' where WebOrderId=" + Convert.ToInt32(orderid));
                                    ServiceProcess.UpdateCloudUploadBy(Convert.ToInt32(orderid), Common.CloudUploadByFtpConError);
                                }
                                Thread.Sleep(ctr * 2000);
                                isThisCloud1 = (true);
                                isCloudData = "Y";
                            }
                            else
                            {
                                Thread.Sleep(ctr * 500);
                            }
                        }

                        if (lblFTPConnection.InvokeRequired)
                            lblFTPConnection.Invoke(new MethodInvoker(delegate { lblFTPConnection.Text = txt1; }));
                        else
                            lblFTPConnection.Text = txt1;
                    } while (ctr < 50);

                }



                // Reached only when every attempt fails without cancellation. It forces a full
                // collection and waits for pending finalizers before returning false.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);

                return false;
            }
            catch (Exception ex)
            {
                // Logs which of the client and the details table were missing, then the error
                // itself, and rethrows so the caller sees the failure.
                if (ftp == null)
                {
                    _cmn.AddLog("Ftp is null", null, "");

                }
                if (_dtFtp == null)
                {
                    _cmn.AddLog("_dtFtp is null", null, "");
                }
                _cmn.AddLog("connect ftp Last " + ex.ToString(), ex, "");
                throw;
            }
        }
        /// <summary>
        /// Sends the album SMS for an order whose local uploads row has an albumid. The SMS goes to
        /// the company's SmsNo when that is set and to the party's phone when that is set, each
        /// with the company's sharing domain and app name. The order's ImageUploadedEbook rows are
        /// then deleted, even when there is no albumid. Every exception is swallowed; one thrown
        /// before the delete, such as an empty Company result at Rows[0], also skips the delete.
        /// </summary>
        private void sendEbookSMS(string orderNo)
        {
            try
            {
                // SqlLiteral doubles any quote so the order number stays inside the string
                // literal.
                string albumid = _cmn.getOneRecordLocal("select albumid from uploads where orderno='" + SqlLiteral(orderNo) + "'");
                if (!string.IsNullOrEmpty(albumid))
                {
                    var tblOnlineData = ServiceProcess.getDataTableOnlineEbook("SELECT SharingDomainName, AndroidAppName, SmsNo FROM Company WHERE CompId=" + Common.compIdEbook);
                    string phoneNo = ServiceProcess.getOneRecordOnline("SELECT Phone FROM Party WHERE id=" + Common.PartyId);

                    string albumname = _cmn.getOneRecordLocal("select albumname from uploads where orderno='" + SqlLiteral(orderNo) + "'");

                    if (!string.IsNullOrEmpty(Convert.ToString(tblOnlineData.Rows[0]["SmsNo"])))
                    {
                        ServiceProcess.sendUploaderEbookSMS(albumname, Common.compName, Convert.ToString(tblOnlineData.Rows[0]["SharingDomainName"])
                            , Convert.ToString(tblOnlineData.Rows[0]["AndroidAppName"]), albumid, Convert.ToString(tblOnlineData.Rows[0]["SmsNo"]), Common.CompId);
                    }

                    if (!string.IsNullOrEmpty(phoneNo))
                    {
                        ServiceProcess.sendUploaderEbookSMS(albumname, Common.compName, Convert.ToString(tblOnlineData.Rows[0]["SharingDomainName"])
                            , Convert.ToString(tblOnlineData.Rows[0]["AndroidAppName"]), albumid, phoneNo, Common.CompId);
                    }
                }
                _cmn.UpdInsRecLocal("delete from ImageUploadedEbook where orderno='" + SqlLiteral(orderNo) + "'");

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs the completion steps on the UI thread; from a worker thread, Invoke holds the
        /// worker until they finish. The web order number is read before switching threads. Success
        /// refreshes the queue row and sends the ebook SMS, and failure shows btnResend. Exceptions
        /// are swallowed, so the GC block at the end always runs.
        /// </summary>
        public void NotifyParent(bool fileUploadStatus, string orderno)
        {
            try
            {
                string txt = "";
                MethodInvoker methodInvokerDelegate = null;
                string webOrderNO = _cmn.getOneRecordLocal("select WebOrderNO from Uploads where orderno='" + SqlLiteral(orderno) + "'");
                if (this.InvokeRequired)
                {
                    methodInvokerDelegate = delegate
                    {
                        MyPlugin.PlaySound();
                        txt = "";
                        if (fileUploadStatus)
                        {
                            txt = "Order " + webOrderNO + " Uploaded Successfully!";
                            // Because this already runs on the UI thread, updateQueue calls
                            // UpdateQueueStatus directly.
                            updateQueue(orderno);
                            sendEbookSMS(orderno);
                        }
                        else 
                        {
                            txt = "Uploading Process completed!" + Environment.NewLine + "Use Resend Button to Upload failed Files!";
                            btnResend.Visible = true;
                        }
                        lblUpStatus.Text = txt;
                        if (notify != null)
                        {
                            notify.Visible = true;
                            // The balloon is requested with a 100000 ms timeout, but the icon is
                            // hidden after the 2 s sleep, and that sleep holds the UI thread for
                            // its length.
                            notify.ShowBalloonTip(100000, "PridaVio", txt, ToolTipIcon.Info);
                            Thread.Sleep(2000);
                            notify.Visible = false;
                        }
                    };
                    this.Invoke(methodInvokerDelegate);
                }
                else
                {

                    MyPlugin.PlaySound();
                    txt = "";
                    if (fileUploadStatus)
                    {
                        txt = "Order " + webOrderNO + " Uploaded Successfully!";
                        updateQueue(orderno);
                        sendEbookSMS(orderno);
                    }
                    else
                    {
                        txt = "Uploading Process completed!" + Environment.NewLine + "Use Resend Button to Upload failed Files!";
                        btnResend.Visible = true;
                    }
                    lblUpStatus.Text = txt;
                    if (notify != null)
                    {
                        notify.Visible = true;
                        notify.ShowBalloonTip(100000, "PridaVio", txt, ToolTipIcon.Info);
                        Thread.Sleep(2000);
                        notify.Visible = false;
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
        private void dgv_ImagesUpload_Sorted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each column added to the upload grid is made not sortable, so header clicks do not
        /// reorder it.
        /// </summary>
        private void dgv_ImagesUpload_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        /// <summary>
        /// Keeps the form at _desiredLocation by setting the location back after any move.
        /// </summary>
        private void UploadImages_LocationChanged(object sender, EventArgs e)
        {
            this.Location = _desiredLocation;
        }
        /// <summary>
        /// Disposes _up and _myRefreshFTPMODE when present and marks the form closed in Tag, which
        /// IsFormNotClosed reads.
        /// </summary>
        private void UploadImages_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_up != null)
                _up.Dispose();
            if (_myRefreshFTPMODE != null)
                _myRefreshFTPMODE.Dispose();
            this.Tag = "Closed";
        }
        /// <summary>
        /// status must be a ShutDownCloseApp; the cast sits outside the try, so any other type
        /// throws InvalidCastException to the caller. Nothing happens unless closeApp is set. When
        /// ShutDownPC is also set, the shutdown command is started before the form closes and the
        /// application exits.
        /// </summary>
        private void CloseShutdown(object status)
        {
            MethodInvoker methodInvokerDelegate = null;
            ShutDownCloseApp sdca = (ShutDownCloseApp)status;
            try
            {
                if (this.InvokeRequired)
                {
                    methodInvokerDelegate = delegate
                    {
                        if (sdca.closeApp)
                        {
                            if (sdca.ShutDownPC)
                            {
                                StartShutDown();
                            }
                            Close();
                            Application.ExitThread();
                            Application.Exit();
                        }
                    };
                    // BeginInvoke queues the close without waiting, so a worker thread calling
                    // this is not held while the form closes.
                    this.BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    if (sdca.closeApp)
                    {
                        if (sdca.ShutDownPC)
                        {
                            StartShutDown();
                        }
                        Close();
                        Application.ExitThread();
                        Application.Exit();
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
        /// Starts the system shutdown three ways: through cmd, through cmd.exe and directly. Each
        /// uses -s (shut down), -f (force running applications to close) and -t set to
        /// ShutdownDelaySeconds from the settings. They share one try, so a start that throws skips
        /// the ones after it and the error is swallowed.
        /// </summary>
        private void StartShutDown()
        {
            try
            {
                ProcessStartInfo proInfo = new ProcessStartInfo();
                proInfo.FileName = @"cmd";
                proInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proInfo.Arguments = "/C shutdown  -s -f -t "+Properties.Settings.Default.ShutdownDelaySeconds;
                Process.Start(proInfo);

                ProcessStartInfo proInfo1 = new ProcessStartInfo();
                proInfo1.FileName = @"cmd.exe";
                proInfo1.WindowStyle = ProcessWindowStyle.Hidden;
                proInfo1.Arguments = "/C shutdown  -s -f -t " + Properties.Settings.Default.ShutdownDelaySeconds;
                Process.Start(proInfo1);

                Process.Start("Shutdown", "-s -f -t "+Properties.Settings.Default.ShutdownDelaySeconds);
            }
            catch (Exception ex1)
            {
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Returns false only when Tag converts to the string "Closed". A null Tag converts to an
        /// empty string and counts as not closed.
        /// </summary>
        private bool IsFormNotClosed()
        {
            try
            {
                if (this != null && Convert.ToString(this.Tag) == "Closed")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Shutting down the PC implies closing the app, so checking this box also checks
        /// checkBoxCloseApp.
        /// </summary>
        private void checkBoxShutdownPC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShutdownPC.Checked)
            {
                checkBoxCloseApp.Checked = true;
            }
        }

        /// <summary>
        /// While shutdown is selected, unchecking close-app checks it again at once; setting
        /// Checked to its current value raises no further event.
        /// </summary>
        private void checkBoxCloseApp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShutdownPC.Checked)
            {
                checkBoxCloseApp.Checked = true;
            }
        }

        /// <summary>
        /// Starts backgroundWorker2 if it is idle. Then, on the UI thread, it reads the billing
        /// flag and order number, stops the current upload, re-enables folder selection and, for
        /// billed orders, shows MakePayment modally. From a worker thread, Invoke holds the caller
        /// until that dialog closes.
        /// </summary>
        private void StartUploadQueue()
        {
            try
            {
                
                MethodInvoker methodInvokerDelegate = null;
                string orderNo = "";
                bool withBilling = false;
                Limilabs.FTP.Log.Enabled = true;
                if (!backgroundWorker2.IsBusy)
                {
                    backgroundWorker2.RunWorkerAsync();
                }
                if (this.InvokeRequired)
                {
                    methodInvokerDelegate = delegate
                    {
                        if (chkWithBilling.Checked == true)
                        {
                            withBilling = true;
                        }

                        orderNo = txtOrderNo.Text;
                        StopUploading();
                        btnSelectFolder.Enabled = true;
                        if (withBilling == true)
                        {
                            MakePayment frmMakePayment = new MakePayment(orderNo);
                            frmMakePayment.ShowDialog(this);
                        }
                    };
                    this.Invoke(methodInvokerDelegate);
                }
                else
                {
                    if (chkWithBilling.Checked == true)
                    {
                        withBilling = true;
                    }

                    orderNo = txtOrderNo.Text;
                    StopUploading();
                    btnSelectFolder.Enabled = true;
                    if (withBilling == true)
                    {
                        MakePayment frmMakePayment = new MakePayment(orderNo);
                        frmMakePayment.ShowDialog(this);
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
        /// Runs UpdateQueueStatus on the UI thread and waits for it. If it throws, the exception is
        /// rethrown and the GC block is skipped.
        /// </summary>
        public void updateQueue(string orderno)
        {
            MethodInvoker methodInvokerDelegate = null;
            try
            {
                if (this.InvokeRequired)
                {

                    methodInvokerDelegate = delegate
                    {
                        UpdateQueueStatus(orderno);
                    };
                    this.Invoke(methodInvokerDelegate);
                }
                else
                {
                    UpdateQueueStatus(orderno);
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
        /// Stores orderno in CurreOrder and updates only the first grid row whose OrderNo matches,
        /// using the order's Uploads record. Status becomes Uploaded when every selected file is
        /// uploaded, otherwise Uploading unless the row shows Aborted, and a paused order shows
        /// Paused over both. DoEvents runs after each row that does not match, so the form keeps
        /// processing messages during the scan.
        /// </summary>
        private void UpdateQueueStatus(string orderno)
        {
            try
            {
                CurreOrder = orderno;
            foreach (DataGridViewRow row in dgvOrderQueue.Rows)
            {
                if (row.Cells["OrderNo"].Value.ToString() == orderno)
                {
                    DataTable tblS= _cmn.ToDataTableLocal(@" Select NoOfFilesUploaded, NoOfFilesSelected,(NoOfFilesSelected-NoOfFilesUploaded) as RemainingFiles, WebOrderNo 
                                                                                                    From Uploads Where orderno = '" + SqlLiteral(orderno) + "'");
                    if (tblS != null && tblS.Rows.Count > 0)
                    {
                        row.Cells["WebOrderNo"].Value = tblS.Rows[0]["WebOrderNo"].ToString();
                        row.Cells["NoOfFilesUploaded"].Value = Convert.ToInt32(tblS.Rows[0]["NoOfFilesUploaded"]);
                        row.Cells["RemainingFiles"].Value = Convert.ToInt32(tblS.Rows[0]["RemainingFiles"]);
                        // Integer percentage, truncated: 7 uploaded of 20 selected gives 700/20 =
                        // 35. A NoOfFilesSelected of zero throws DivideByZeroException, which is
                        // rethrown.
                        row.Cells["OrderProgress"].Value = (Convert.ToInt32(tblS.Rows[0]["NoOfFilesUploaded"]) * 100 / Convert.ToInt32(tblS.Rows[0]["NoOfFilesSelected"]));
                        if (Convert.ToInt32(tblS.Rows[0]["NoOfFilesUploaded"]) == Convert.ToInt32(tblS.Rows[0]["NoOfFilesSelected"]))
                        {
                            row.Cells["OrderStatus"].Value = "Uploaded";
                            // Setting CurrentCell to this row scrolls it into view in the queue
                            // grid.
                            dgvOrderQueue.CurrentCell = row.Cells["OrderStatus"];
                        }
                        else
                        {
                            if (row.Cells["OrderStatus"].Value.ToString() != "Aborted")
                            {
                                row.Cells["OrderStatus"].Value = "Uploading";
                                dgvOrderQueue.CurrentCell = row.Cells["OrderStatus"];
                            }
                        }
                        string orderpaused = _cmn.getOneRecordLocal("select orderpaused  from Uploads  where orderno = '" + SqlLiteral(row.Cells["OrderNo"].Value.ToString()) + "'");
                        if (orderpaused == "YES")
                        {
                            row.Cells["OrderStatus"].Value = "Paused";
                        }
                    }
                    break;
                }
                Application.DoEvents();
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
        /// Rebuilds the queue grid from Uploads for the current PartyId. It keeps orders with
        /// selected files, dated within displayDaysforDownloadGrid days of today, that still have
        /// images with status 0 or -1, sorted by orderpriority and then OrderDate. SNo is numbered
        /// 1..n after binding. A row's status is Uploading if any image has status -1, otherwise
        /// Pending if any has 0, otherwise Uploaded, and a paused order shows Paused. Since the
        /// query requires such images, Uploaded appears only if statuses change between the
        /// queries.
        /// </summary>
        private void fillOrder()
        {
            try
            {
                dtOrder = _cmn.ToDataTableLocal( @"Select  0 as SNo, OrderNo, FORMAT(OrderDate,'dd-mmm-yy HH:mm') as OrderDate,NoOfFilesSelected,NoOfFilesUploaded,(NoOfFilesSelected-NoOfFilesUploaded) as RemainingFiles,(NoOfFilesUploaded/NoOfFilesSelected)*100 as OrderProgress, '' as OrderStatus, WebOrderNo from Uploads where  Uploads.NoOfFilesSelected >0 and Uploads.OrderDate > DateValue(CStr(Now())) - " + Common.displayDaysforDownloadGrid + " AND OrderNo in (select distinct orderno from imageuploaded where status = 0 or status = -1)  and PartyId=" + Common.PartyId + " order by orderpriority,OrderDate asc");
                dgvOrderQueue.DataSource = dtOrder;
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    dtOrder.Rows[i]["SNo"] = i + 1;
                }
                if (dtOrder != null && dtOrder.Rows.Count > 0)
                {
                    string imageCount;
                    foreach (DataGridViewRow dr in dgvOrderQueue.Rows)
                    {
                        imageCount = _cmn.getOneRecordLocal("select count(*) from imageuploaded where status=-1 and orderno='" + SqlLiteral(dr.Cells["OrderNo"].Value.ToString()) + "'");
                        if (Convert.ToInt32(imageCount) > 0)
                        {
                            dr.Cells["OrderStatus"].Value = "Uploading";
                        }
                        else
                        {
                            imageCount = _cmn.getOneRecordLocal("select count(*) from imageuploaded where status=0 and orderno='" + SqlLiteral(dr.Cells["OrderNo"].Value.ToString()) + "'");
                            if (Convert.ToInt32(imageCount) > 0)
                            {
                                dr.Cells["OrderStatus"].Value = "Pending";
                            }
                            else
                            {
                                dr.Cells["OrderStatus"].Value = "Uploaded";
                            }
                        }
                        string orderpaused = _cmn.getOneRecordLocal("select orderpaused  from Uploads  where orderno = '" + SqlLiteral(dr.Cells["OrderNo"].Value.ToString()) + "'");
                        if (orderpaused == "YES")
                        {
                            dr.Cells["OrderStatus"].Value = "Paused";
                        }
                    }
                }

                // The product selector is enabled only after the grid loads; an exception leaves
                // it as it was.
                cmb_Products.Enabled = true;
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
        /// Shows FTP progress for one of two upload slots. Index 0 drives the first label-and-bar
        /// set and 1 drives the second; any other index changes nothing but the refreshes. A
        /// Percentage of 42.5 shows as "42.50 %" and sets the bar to 42. The file label shows the
        /// slot's WebOrderNo and the first 15 characters of Photo, plus "..." when the name is
        /// longer.
        /// </summary>
        public void doProgress(int index, Limilabs.FTP.Client.ProgressEventArgs e)
        {
            try
            {
                bool showProgress = true;
                // Layout stays suspended while several controls change and is resumed after the
                // inner catch, so a failed update still resumes it.
                panelProgress.SuspendLayout();
                try
                {
                    switch (index)
                    {
                        //task 1
                        case 0:
                            lblUploadedPer.Text = string.Format("{0:f2} %", e.Percentage);
                            progressBarCurrentFile.Value = (int)e.Percentage;
                            progressBarCurrentFile.Visible = showProgress;
                            lblUploadedPer.Visible = showProgress;
                            lblUploadFile.Visible = showProgress;
                            if (UploadProcess.ci0 != null)
                            {
                                lblUploadFile.Text = string.Format("{0}, {1}", UploadProcess.ci0["WebOrderNo"].ToString(), UploadProcess.ci0["Photo"].ToString().Length > 15 ? UploadProcess.ci0["Photo"].ToString().Substring(0, 15) + "..." : UploadProcess.ci0["Photo"].ToString());
                            }
                            // DoEvents processes pending window messages so the new values paint
                            // right away.
                            System.Windows.Forms.Application.DoEvents();
                            break;
                        //task 2
                        case 1:
                            lblUploadedPer1.Text = string.Format("{0:f2} %", e.Percentage);
                            progressBarCurrentFile1.Value = (int)e.Percentage;
                            progressBarCurrentFile1.Visible = showProgress;
                            lblUploadedPer1.Visible = showProgress;
                            lblUploadFile1.Visible = showProgress;
                            if (UploadProcess.ci1 != null)
                            {
                                lblUploadFile1.Text = string.Format("{0}, {1}", UploadProcess.ci1["WebOrderNo"].ToString(), UploadProcess.ci1["Photo"].ToString().Length > 15 ? UploadProcess.ci1["Photo"].ToString().Substring(0, 15) + "..." : UploadProcess.ci1["Photo"].ToString());
                            }
                            System.Windows.Forms.Application.DoEvents();
                            break;
                    }
                    panelProgress.Refresh();
                    lblUploadFile1.Refresh();
                }
                catch (Exception)
                {
                }
                panelProgress.ResumeLayout();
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
        /// Supplies the first column's value as the 1-based row number, so row index 0 shows 1;
        /// header requests with index -1 are ignored.
        /// </summary>
        private void dgvOrderQueue_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                e.Value = e.RowIndex + 1;
            }
        }

        /// <summary>
        /// Invalidates the upper half of the header band so Paint redraws the shared "Files"
        /// caption at the new column widths.
        /// </summary>
        private void dgvOrderQueue_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                Rectangle rtHeader = dgvOrderQueue.DisplayRectangle;
                rtHeader.Height = dgvOrderQueue.ColumnHeadersHeight / 2;
                dgvOrderQueue.Invalidate(rtHeader);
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
        /// Repaints the header band the same way as for width changes, so the caption follows
        /// horizontal scrolling.
        /// </summary>
        private void dgvOrderQueue_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                Rectangle rtHeader = dgvOrderQueue.DisplayRectangle;
                rtHeader.Height = dgvOrderQueue.ColumnHeadersHeight / 2;
                dgvOrderQueue.Invalidate(rtHeader);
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
        /// Draws a "Files" caption over the upper half of the header, starting at the header of
        /// column index 5. The rectangle moves 1 px right and 3 px down, widens by 122 - 2 = 120
        /// px, and takes half the header height minus 5, so a 40 px header gives 15. A white line
        /// under it spans the three file-count columns' combined width less 1.
        /// </summary>
        private void dgvOrderQueue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle r1 = dgvOrderQueue.GetCellDisplayRectangle(5, -1, true);
                int underlineWidth = dgvOrderQueue.Columns["NoOfFilesSelected"].Width + dgvOrderQueue.Columns["NoOfFilesUploaded"].Width + dgvOrderQueue.Columns["RemainingFiles"].Width - 1;
                int filesHeaderExtraWidth = 122;
                r1.X += 1;
                r1.Y += 3;
                // The fill width is column 5's width plus a fixed amount, not the sum of the three
                // columns used for the underline.
                r1.Width = r1.Width + filesHeaderExtraWidth - 2;
                r1.Height = r1.Height / 2 - 5;
                using (SolidBrush back = new SolidBrush(dgvOrderQueue.ColumnHeadersDefaultCellStyle.BackColor))
                    e.Graphics.FillRectangle(back, r1);
                using (Pen line = new Pen(Color.White))
                    e.Graphics.DrawLine(line, new Point(r1.X, r1.Y + r1.Height), new Point(r1.X + underlineWidth, r1.Y + r1.Height));
                using (StringFormat format = new StringFormat())
                using (SolidBrush fore = new SolidBrush(dgvOrderQueue.ColumnHeadersDefaultCellStyle.ForeColor))
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString("Files", dgvOrderQueue.ColumnHeadersDefaultCellStyle.Font, fore, r1, format);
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
        /// Paints header cells itself and sets Handled, so the grid skips its default header
        /// painting for them.
        /// </summary>
        private void dgvOrderQueue_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1 && e.ColumnIndex > -1)
                {
                    Rectangle r2 = e.CellBounds;
                    // Columns 5–7 draw their own header text in the lower half, leaving the upper
                    // half for the "Files" caption. The other headers are offset by a full cell
                    // height.
                    if (e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
                    {
                        r2.Y += e.CellBounds.Height / 2;
                        r2.Height = e.CellBounds.Height / 2;
                    }
                    else
                    {
                        r2.Y += e.CellBounds.Height;
                        r2.Height = e.CellBounds.Height;
                    }
                    e.PaintBackground(r2, true);
                    e.PaintContent(r2);
                    e.Handled = true;
                }
                // These alignments are set again on every cell paint. The grid needs at least ten
                // columns or the indexer throws, and that error is rethrown.
                dgvOrderQueue.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOrderQueue.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOrderQueue.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOrderQueue.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOrderQueue.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvOrderQueue.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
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
        /// Doubles each single quote for use inside a quoted SQL literal, so it's becomes it''s;
        /// null gives an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
