/*
 * Lists recent orders from the local database in a grid and runs the background download of order
 * files over FTP. On load the form binds the grid, starts one-shot timers that poll the online
 * service each minute for album quota and pending cloud orders, starts a background fetch that
 * pulls orders and refreshes the grid, and starts timerDownload, whose ticks launch bgDownloder
 * whenever it is idle. Each bgDownloder round runs DownloadProcess and DownloadProcessItrans,
 * waits for DownloadProcess.IsBusy to clear, then cancels itself. The FTP walk
 * (DownloadAlbumFolder, AlbumFiledownload, DownloadFile, DownloadTokenFile, CheckUploadCompleted)
 * polls that cancellation flag and reconnects through ConnectFtp after errors. Single-order and
 * delete requests arrive through BgWorker, which waits for bgDownloder to be free before handing a
 * single order to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Threading;
using System.IO;
using System.Drawing.Printing;
using PridaVio.WeldatoProcessiTrans;
using PridaVio.WeldatoProcess;
using System.Diagnostics;
using System.Timers;
using Limilabs.FTP.Client;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Runtime.InteropServices;
using PridaVio.Properties;

namespace PridaVio
{
    #region WeldatoUploder
    public partial class Download : Form
    {
        #region Fields
        /// <summary>
        /// Work type carried in MyArgument: BgWorker_DoWork marks the order whose Id is in
        /// StringArg1 as deleted instead of downloading anything.
        /// </summary>
        private const int DELETE_ORDER = 1;
        /// <summary>
        /// Any work type other than DELETE_ORDER makes BgWorker_DoWork pass its argument on to
        /// bgDownloder, which then runs DownloadSingleOrder for that one order instead of a full
        /// round.
        /// </summary>
        private const int SINGLE_ORDER = 2;
        private const string GridSql = "select o.Id, o.WebOrderId, o.OrderNo, o.OrderDate, p.PartyName, o.AlbumName, o.FolderName, o.NoOfFilesSelected, o.NoOfFilesUploaded, o.NoOfFilesReceived,"
            + " IIf(o.DownloadStatus=1,'YES','NO') as DownYN, o.Status, o.JobNo, IIf(o.isCloudData='Y','Cloud','Lab') as colIsCloudData, o.OrderDeletedYN as DeletedYN, o.OrderPaused"
            + " from Orders o left join Party p on p.Id = o.PartyId where o.OrderDate >= @FromDate order by o.Id desc";

        private Common _cmn = new Common();
        /// <summary>
        /// FTP connection row (FtpServer, UserName, Pwd) reloaded on each call to ConnectFtp or
        /// ConnectFtpForSingleDownload; their retry logging also reads the user name from it.
        /// </summary>
        private DataTable _dtFtp;
        /// <summary>
        /// Table bound to dgv_Downloads; FillGrid replaces it and UpdateGrid merges fresh rows into
        /// it by Id.
        /// </summary>
        private DataTable DtOrders;
        /// <summary>
        /// DownloadProcess of the current full round; it lives only inside the using block of
        /// GetNewFtpRecords.
        /// </summary>
        private DownloadProcess _dp;
        /// <summary>
        /// One-shot timer; refreshAlbumQuota creates a new one on every run, so this field only
        /// holds the latest, which Download_FormClosed disposes.
        /// </summary>
        private System.Threading.Timer _myRefreshTimerForAlbumQuota;
        /// <summary>
        /// Same one-shot pattern for getPendingOrderCloud, which stops creating the next timer once
        /// the form is disposed.
        /// </summary>
        private System.Threading.Timer _myRefreshTimerPendigOrderCloud;
        /// <summary>
        /// Runs bgThreadRefresh_DoWork; RefreshGrid attaches the handler just before each start and
        /// the handler detaches itself in its finally block, so one start runs it once.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _bgThreadRefresh = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Set while grid data is loaded or merged; bgThreadRefresh_DoWork skips its merge while a
        /// load is running.
        /// </summary>
        private bool _gridRefreshinProgress = false;
        private bool _downloadInprogress = false;
        private int rowIndex = -1;
        private int newrecord = 0;
        private string reDownloadRowOrderNo = "";
        /// <summary>
        /// Tray icon borrowed from the Master MDI parent; it stays null when the form is not hosted
        /// by Master, and the notify methods then only play the sound.
        /// </summary>
        private NotifyIcon notify;
        private Master frmParent;

        /// <summary>
        /// Column positions cached once from the designer columns so cells can be addressed by
        /// index; OrderPause_ColIndex is the one the row-icon code uses.
        /// </summary>
        private int _id_ColIndex;
        private int _OrderNo_ColIndex;
        private int _WebOrderId_ColIndex;
        private int _folderName_ColIndex;
        private int _Received_ColIndex;
        private int _Uploaded_ColIndex;
        private int _filesSelected_ColIndex;
        private int _Status_ColIndex;
        private int _JobNo_ColIndex;
        private int OrderPause_ColIndex;
        #endregion

        public Download()
        {
            InitializeComponent();
            // With generated columns off, only the designer columns appear and each takes its
            // value through its DataPropertyName, so query columns without a matching designer
            // column stay hidden.
            dgv_Downloads.AutoGenerateColumns = false;
            _id_ColIndex = Id.Index;
            _OrderNo_ColIndex = OrderNo.Index;
            _WebOrderId_ColIndex = WebOrderId.Index;
            _folderName_ColIndex = FolderName.Index;
            _Received_ColIndex = NoOfFilesReceived.Index;
            _Uploaded_ColIndex = NoOfFilesUploaded.Index;
            _filesSelected_ColIndex = NoOfFilesSelected.Index;
            _Status_ColIndex = Status.Index;
            _JobNo_ColIndex = JobNo.Index;
            OrderPause_ColIndex = OrderPause.Index;
        }

        private void Download_Load(object sender, EventArgs e)
        {
            try
            {
                // The cast gives null when the parent is not a Master, which leaves notify null.
                frmParent = this.MdiParent as Master;
                if (frmParent != null)
                    notify = frmParent.mynotifyicon;
                lblAmcAlert.Text = "Your AMC has expired: no downloads. Click here for details.";
                // The banner only follows the flag; GetNewFtpRecords reads the same flag to skip
                // the download calls.
                lblAmcAlert.Visible = Common.isAmcAexired;
                // The grid is bound from the local database first so rows show before any network
                // call is made.
                fillGridFromDatabase();
                // Both pollers run once here on the UI thread and then reschedule themselves on
                // timer threads.
                refreshAlbumQuota(null);
                getPendingOrderCloud(null);
                RefreshGrid(null);
                backgroundWorkerInsertRecord.RunWorkerAsync();
                checkNewPartyCreation(null);
                // Calling the tick directly starts the first download round now instead of after
                // the first timer interval.
                timerDownload_Tick(timerDownload, EventArgs.Empty);
                timerDownload.Start();
            }
            catch (Exception ex)
            {
                // Any exception is only logged, so the steps after a failing one (for example
                // starting timerDownload) are skipped silently.
                _cmn.AddLog("Download_Load : " + ex.Message, ex, "");
            }
        }

        private void Download_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerDownload.Stop();
            if (_myRefreshTimerForAlbumQuota != null)
                _myRefreshTimerForAlbumQuota.Dispose();
            if (_myRefreshTimerPendigOrderCloud != null)
                _myRefreshTimerPendigOrderCloud.Dispose();
            // CancelAsync only raises CancellationPending; the running download stops at its next
            // check of that flag, not at once.
            if (bgDownloder.IsBusy)
                bgDownloder.CancelAsync();
        }

        #region Grid
        private DataTable GetGridOrders()
        {
            // Example: with displayDaysforDownloadGrid 7 and today the 10th, the cutoff is
            // midnight of the 3rd, and orders dated on the 3rd are included because GridSql uses
            // >=.
            return _cmn.ToDataTableLocal(GridSql, new System.Data.OleDb.OleDbParameter("@FromDate", DateTime.Today.AddDays(-Common.displayDaysforDownloadGrid)));
        }

        /// <summary>
        /// Binds the orders of the last displayDaysforDownloadGrid days to the grid (UI thread).
        /// </summary>
        private void fillGridFromDatabase()
        {
            // The flag covers both the query and the binding, and the finally clears it even when
            // the query throws.
            _gridRefreshinProgress = true;
            try
            {
                DtOrders = GetGridOrders();
                dgv_Downloads.DataSource = DtOrders;
            }
            finally
            {
                _gridRefreshinProgress = false;
            }
        }

        /// <summary>Fills the grid afresh from the local database, from any thread.</summary>
        private void FillGrid()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(fillGridFromDatabase));
            else
                fillGridFromDatabase();
        }

        /// <summary>
        /// Updates the grid's rows in place (by Id) from the local database, keeping the selection.
        /// </summary>
        private void UpdateGrid(DataTable dt)
        {
            if (this.InvokeRequired)
            {
                // The table is bound to the grid, so the merge must happen on the UI thread; a
                // call from a worker re-enters here through Invoke and waits for it.
                this.Invoke(new MethodInvoker(delegate { UpdateGrid(dt); }));
                return;
            }
            if (dt == null)
                return;
            _gridRefreshinProgress = true;
            try
            {
                // With Id as primary key, Merge updates rows with a matching Id in place and
                // appends new ones instead of adding duplicates; rows that dropped out of the
                // query are not removed by the merge.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["Id"] };
                dt.Merge(GetGridOrders());
            }
            finally
            {
                _gridRefreshinProgress = false;
            }
        }

        /// <summary>Fetches the orders from the web service in the background, then refreshes the grid.</summary>
        private void RefreshGrid(object obj)
        {
            // Starting a BackgroundWorker that is already running throws, so overlapping refresh
            // requests are simply dropped here.
            if (_bgThreadRefresh.IsBusy)
                return;
            // Attaching here and detaching in the handler's finally keeps exactly one subscription
            // per run, so the fetch does not run twice on the next start.
            _bgThreadRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgThreadRefresh_DoWork);
            _bgThreadRefresh.RunWorkerAsync();
        }

        /// <summary>
        /// Takes an object so it fits a timer callback; it does a full rebind and is usable from
        /// any thread through FillGrid.
        /// </summary>
        internal void RefreshMyGrid(object obj)
        {
            FillGrid();
        }

        /// <summary>Shows the images of the order in txtSearch in the image panel.</summary>
        private void ShowOrderImages()
        {
            // A request made while the image worker is still busy is ignored rather than queued.
            if (!backgroundWorkerImageView.IsBusy)
                backgroundWorkerImageView.RunWorkerAsync();
        }

        private void viewImages()
        {
            // Disposing a control also removes it from its parent, so the loop ends once every old
            // tile and its thumbnail are released.
            while (lvimages.Controls.Count > 0)
                lvimages.Controls[0].Dispose();
            // Looks up the order by the exact text in txtSearch; only the first matching row's
            // folder is shown.
            DataTable order = _cmn.ToDataTableLocal("select FolderName from Orders where OrderNo = @OrderNo", new System.Data.OleDb.OleDbParameter("@OrderNo", txtSearch.Text));
            if (order.Rows.Count > 0)
            {
                DirectoryInfo folder = Common.OrderFolder(_cmn.LOCAL_FOLDER, Convert.ToString(order.Rows[0][0]));
                if (folder.Exists)
                {
                    // Searches all subfolders, and the extension is lowered before the lookup, so
                    // .JPG and .jpg are both matched.
                    foreach (FileInfo file in folder.GetFiles("*.*", SearchOption.AllDirectories))
                    {
                        if (Constants.ImageExtensionsOnlyImageType.Contains(file.Extension.ToLower()))
                            lvimages.Controls.Add(ImageTile(file));
                    }
                }
            }
            // The panel shows only when at least one tile was added, so an unknown order number or
            // a missing folder hides it.
            panelImageView.Visible = lvimages.Controls.Count > 0;
        }

        /// <summary>
        /// One tile of the image panel: the name and close icon above the thumbnail. The close icon
        /// sits three levels below the tile (pictClose_Click removes that ancestor).
        /// </summary>
        private Panel ImageTile(FileInfo file)
        {
            PictureBox pictImage = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, Tag = file.FullName, Cursor = Cursors.Hand };
            // The full-size bitmap is disposed as soon as getThumb returns, so the image file is
            // not kept open by the tile.
            using (Bitmap image = new Bitmap(file.FullName))
                pictImage.Image = getThumb(image, 120);
            pictImage.MouseDown += new MouseEventHandler(pictImage_Down);
            pictImage.DoubleClick += new EventHandler(pictImage_DoubleClick);
            Label lblLvImageName = new Label() { Name = "lblLvImageName", Text = file.Name, Dock = DockStyle.Fill, AutoEllipsis = true };
            PictureBox pictClose = new PictureBox() { Image = Properties.Resources.del, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand };
            pictClose.Click += new EventHandler(pictClose_Click);
            Panel pnlName = new Panel() { Dock = DockStyle.Fill };
            pnlName.Controls.Add(lblLvImageName);
            Panel pnlClose = new Panel() { Dock = DockStyle.Right, Width = 20 };
            pnlClose.Controls.Add(pictClose);
            Panel pnlTop = new Panel() { Dock = DockStyle.Top, Height = 20 };
            // A docked control added later is laid out first, so pnlClose takes its 20 pixels on
            // the right before pnlName fills the rest of the bar.
            pnlTop.Controls.Add(pnlName);
            pnlTop.Controls.Add(pnlClose);
            Panel tile = new Panel() { Size = new Size(130, 150), BorderStyle = BorderStyle.FixedSingle };
            tile.Controls.Add(pictImage);
            // pnlTop is added after pictImage for the same reason: it takes its 20-pixel strip at
            // the top and the picture fills the space below it.
            tile.Controls.Add(pnlTop);
            return tile;
        }

        /// <summary>Marks the clicked tile as the selected one.</summary>
        private void pictImage_Click(object sender, EventArgs e)
        {
            // The sender is a tile's picture, so its Parent is the tile itself; every other tile
            // is reset to the normal colour.
            foreach (Control tile in lvimages.Controls)
                tile.BackColor = tile == ((Control)sender).Parent ? Color.LightSkyBlue : SystemColors.Control;
        }

        /// <summary>Row icons after binding: restore for deleted orders, resume for paused ones.</summary>
        private void BGWorkerGridBindingComplate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The flag stays set while the icons are written and is cleared in finally even if the
            // Invoke throws.
            Common.isBindingInProgress = true;
            try
            {
                // All row work runs on the UI thread; the worker thread only waits for the Invoke
                // to finish.
                this.Invoke(new MethodInvoker(delegate
                {
                    foreach (DataGridViewRow row in dgv_Downloads.Rows)
                    {
                        DataRowView order = (DataRowView)row.DataBoundItem;
                        // Every row first gets the column's default icons, so a row that was
                        // restored or resumed loses its old icon on the next binding.
                        row.Cells["colProcess"].Value = colProcess.Image;
                        row.Cells["Open"].Value = Open.Image;
                        row.Cells["colDel"].Value = colDel.Image;
                        if (Convert.ToString(order["DeletedYN"]) == "Y")
                        {
                            row.Cells["colDel"].Value = Properties.Resources.restore;
                            row.Cells["colDel"].ToolTipText = Properties.Resources.RestoreToolTipTitle;
                        }
                        // Only the exact text YES counts as paused; any other value shows the
                        // pause icon.
                        bool paused = Convert.ToString(order["OrderPaused"]) == "YES";
                        row.Cells[OrderPause_ColIndex].Value = paused ? Properties.Resources.resume : Properties.Resources.pause;
                        row.Cells[OrderPause_ColIndex].ToolTipText = paused ? Properties.Resources.ResumeDownloading : Properties.Resources.PausedDownloading;
                    }
                }));
            }
            finally
            {
                Common.isBindingInProgress = false;
            }
        }
        #endregion

        #region Workers
        private void timerDownload_Tick(object sender, EventArgs e)
        {
            // Rounds never overlap: a tick that finds the worker busy does nothing, and the next
            // tick tries again.
            if (!bgDownloder.IsBusy)
                bgDownloder.RunWorkerAsync();
        }

        /// <summary>A download round, or the one order that SINGLE_ORDER hands over.</summary>
        private void bgDownloder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The timer passes no argument, which starts a full round; BgWorker_DoWork passes a
            // MyArgument, which downloads only that order.
            MyArgument arg = e.Argument as MyArgument;
            if (arg == null)
                GetNewFtpRecords();
            else
                using (DownloadProcess dp = new DownloadProcess(this, ref bgDownloder))
                    e.Result = dp.DownloadSingleOrder(arg.StringArg1, arg.BoolArg1);
        }

        private void bgDownloder_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Hides the progress image that GetNewFtpRecords shows at the start of a round.
            ImgProgress.Visible = false;
            // Errors from DoWork arrive here instead of being thrown, so they are only logged.
            if (e.Error != null)
                _cmn.AddLog("bgDownloder : " + e.Error.Message, e.Error, "");
            else if (e.Result is string)
            {
                // Only a string result (from a single-order run) rebinds the grid and shows a
                // message; a full round leaves Result null and shows nothing.
                fillGridFromDatabase();
                MessageBox.Show(this, Convert.ToString(e.Result), "Redownload Images");
            }
        }

        private void BgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument must be a MyArgument; the cast throws on anything else.
            MyArgument arg = (MyArgument)e.Argument;
            if (arg.WorkType == DELETE_ORDER)
            {
                DeleteOrder(arg.StringArg1);
                // RefreshMyGrid goes through FillGrid, which marshals the rebind onto the UI
                // thread from this worker.
                RefreshMyGrid(null);
                return;
            }
            // The download methods stop while bgDownloder is cancelled, as it is after each round,
            // so the order is downloaded on bgDownloder itself, as soon as it is free.
            bool started = false;
            while (!started)
            {
                // The busy check and the start run together on the UI thread, so no other
                // UI-thread start can slip in between them.
                this.Invoke(new MethodInvoker(delegate
                {
                    if (!bgDownloder.IsBusy)
                    {
                        bgDownloder.RunWorkerAsync(arg);
                        started = true;
                    }
                }));
                // Example: when a full round is running, this loop checks once per second until
                // that round has cancelled itself and ended, then starts the single order.
                Thread.Sleep(1000);
            }
            // Keeps BgWorker busy until the single-order run ends, so a caller watching BgWorker
            // sees the whole download.
            while (bgDownloder.IsBusy)
                Thread.Sleep(1000);
        }

        /// <summary>
        /// Marks the order deleted online and in the local database (DELETE_ORDER); its files stay.
        /// </summary>
        internal void DeleteOrder(string id)
        {
            // The Id must exist locally: Rows[0] throws on an unknown Id and nothing is updated.
            string webOrderId = Convert.ToString(_cmn.ToDataTableLocal("select WebOrderId from Orders where Id = @Id", new System.Data.OleDb.OleDbParameter("@Id", id)).Rows[0][0]);
            // First IPv4 address of this host; Convert.ToString gives an empty string when there
            // is none.
            string clientIp = Convert.ToString(System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork));
            // The time comes from ServiceProcess, and the same value is written online and
            // locally.
            DateTime now = ServiceProcess.GetCurrentDateTime();
            // In a .NET custom format ':' stands for the culture's time separator, so cultures
            // using '.' would give 10.05.30; the Replace restores colons. A WebOrderId that is not
            // numeric throws before the online update is sent.
            ServiceProcess.insertUpdateRecordOnline("UPDATE Orders set deletedbyclientip='" + clientIp + "', deletedon='" + now.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "', DeletedYN='Y' where id = '"
                + Convert.ToInt64(webOrderId) + "' and compid=" + Convert.ToInt32(Common.CompId));
            // The local mark is written only after the online update has returned without an
            // exception.
            _cmn.UpdInsRecLocal("update Orders set OrderDeletedYN='Y', OrderDeleteDt=@OrderDeleteDt where Id=@Id", new System.Data.OleDb.OleDbParameter("@OrderDeleteDt", now), new System.Data.OleDb.OleDbParameter("@Id", id));
        }

        /// <summary>Starts the party synchronisation (bgSynchronizeDB), which asks to activate new parties.</summary>
        private void checkNewPartyCreation(object obj)
        {
            // A request while the synchronisation is still running is dropped.
            if (!bgSynchronizeDB.IsBusy)
                bgSynchronizeDB.RunWorkerAsync();
        }

        /// <summary>An open form of the given type, or null.</summary>
        private Form IsFormAlreadyOpen(Type formType)
        {
            foreach (Form form in Application.OpenForms)
            {
                // Matches the exact runtime type, so a form of a derived type is not returned; the
                // first match wins.
                if (form.GetType() == formType)
                    return form;
            }
            return null;
        }
        #endregion

        private void refreshAlbumQuota(Object obj)
        {
            int compId;
            // If CompId does not parse, compId stays 0 and that value goes into the query.
            int.TryParse(Convert.ToString(Common.CompId), out compId);
            string PrepaidQuota = ServiceProcess.getOneRecordOnline("select PrepaidQuota from Installations where compid=" + compId);

            // An empty answer leaves the label as it was.
            if (PrepaidQuota != "")
            {
                // When called from the timer thread only the label text is updated; the expiry
                // message and tooltip are set only on a UI-thread call, as from Download_Load.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        lblAlbumQuota.Text = PrepaidQuota;
                        lblAlbumQuota.Refresh();
                    }));
                }
                else
                {
                    lblAlbumQuota.Text = PrepaidQuota;
                    lblAlbumQuota.Refresh();
                    ToolTip toolTip = new ToolTip();
                    // A quota of 0 shows the expired message and tooltip; any other value clears
                    // them.
                    if (lblAlbumQuota.Text == "" || lblAlbumQuota.Text == "0")
                    {
                        lblAlbumQuotaMsg.Visible = true;
                        lblAlbumQuotaMsg.Text = "Your Album Quota has Expired";
                        toolTip.SetToolTip(lblAlbumQuota, "Your Album Quota has Expired, Download Activity will Disabled");
                    }
                    else
                    {
                        lblAlbumQuotaMsg.Visible = false;
                        lblAlbumQuotaMsg.Text = "";
                        toolTip.SetToolTip(lblAlbumQuota, "");
                    }
                }
            }
            //Refresh the PrepaidQuota after every one minute.
            _myRefreshTimerForAlbumQuota = new System.Threading.Timer(new TimerCallback(refreshAlbumQuota), null, 60000, -1L);
        }

        public void getPendingOrderCloud(Object obj)
        {
            try
            {
                // The cloud count is skipped entirely when the server type is FTP.
                if (Common.SERVERTYPE != "FTP")
                {
                    DataTable dtPendingOrderOnCloud;
                    string orderNos = "";
                    orderNos = getUndownloadedCloudOrderNos();
                    // When no local order qualifies, two quote characters are sent instead, so the
                    // list passed on is never empty.
                    if (string.IsNullOrEmpty(orderNos))
                    {
                        orderNos = "''";
                    }
                    dtPendingOrderOnCloud = ServiceProcess.getPendingOrderCloud(Convert.ToInt32(Common.CompId), orderNos);

                    if (dtPendingOrderOnCloud != null)
                    {
                        // The first cell of the first row holds the count; an empty table makes
                        // Rows[0] throw, which the empty catch swallows before the finally
                        // reschedules.
                        if (!string.IsNullOrEmpty(dtPendingOrderOnCloud.Rows[0][0].ToString()))
                        {
                            if (this.InvokeRequired)
                            {
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    lblPendingOrderCloud.Text = dtPendingOrderOnCloud.Rows[0][0].ToString();
                                    lblPendingOrderCloud.Refresh();
                                }));
                            }
                            else
                            {
                                lblPendingOrderCloud.Text = dtPendingOrderOnCloud.Rows[0][0].ToString();
                                lblPendingOrderCloud.Refresh();
                            }
                        }
                        // The table is disposed once its value has been copied to the label.
                        if (dtPendingOrderOnCloud != null)
                        {
                            dtPendingOrderOnCloud.Dispose();
                        }
                    }
                    
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                //Refresh the pending cloud orders after every one minute, also after a failed one,
                //until the screen is closed.
                if (!this.IsDisposed)
                    _myRefreshTimerPendigOrderCloud = new System.Threading.Timer(new TimerCallback(getPendingOrderCloud), null, 60000, -1L);
            }
        }
        
        protected string getUndownloadedCloudOrderNos()
        {
            try
            {
                string orderNos = "";
                DataTable orders = new DataTable();
                // Cloud orders not yet downloaded (status 0 or null) dated after today's midnight
                // minus displayDaysforDownloadGrid days; the strict > leaves out an order stamped
                // exactly at that midnight, which the grid's >= would include.
                orders = _cmn.ToDataTableLocal("select orderNo from orders where isCloudData='Y' and OrderDate > DateValue(CStr(Now())) - " + Common.displayDaysforDownloadGrid + "  and (DownloadStatus=0 or  DownloadStatus is null)");
                if (orders != null)
                {
                    if (orders.Rows.Count > 0)
                    {
                        // Each number is wrapped in single quotes and joined with commas. Example:
                        // rows A1 and B2 give 'A1','B2', one row A1 gives 'A1', and no rows give
                        // an empty string.
                        if (orders.Rows.Count > 1)
                        {
                            for (int i = 0; i < orders.Rows.Count; i++)
                            {
                                if (i == orders.Rows.Count - 1)
                                {
                                    orderNos += "'" + orders.Rows[i][0].ToString() + "'";
                                }
                                else
                                {
                                    orderNos += "'" + orders.Rows[i][0].ToString() + "',";
                                }
                            }
                        }
                        else
                        {
                            orderNos = "'" + orders.Rows[0][0].ToString() + "'";
                        }
                    }

                    if (orders != null)
                    {
                        orders.Dispose();
                    }
                }
                return orderNos;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void bgThreadRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // masterSyncInProgress is raised only around FetchOrders and lowered again in the
                // catch, so a failed fetch does not leave it set.
                Common.masterSyncInProgress = true;
                string fetchResult = _cmn.FetchOrders();
                Common.masterSyncInProgress = false;

                // Only these two result codes lead to a merge, and only when no grid load is
                // already running; the grid is then rebound by FillGrid whenever no exception was
                // thrown.
                if ((fetchResult == "NR" || fetchResult == "NU") && _gridRefreshinProgress == false)
                {
                    UpdateGrid(DtOrders);
                }
                FillGrid();
            }
            catch (Exception ex)
            {
                Common.masterSyncInProgress = false;
                _cmn.AddLog("bgThreadRefresh", ex, "");
            }
            finally
            {
                // Detaching here pairs with the attach in RefreshGrid, so the next start runs this
                // handler once.
                _bgThreadRefresh.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.bgThreadRefresh_DoWork);
            }
        }

        #region FTP CONNECT
        #region Single File Download FTP CONNECT
        /// <summary>
        /// Single Album File Download - Connect Ftp Host web 
        /// </summary>
        /// <param name="client">FTP</param>
        /// <param name="isForCloud">If is for Cloud</param>
        /// <returns>It will return TRUE when connection is successful other wise it will return FALSE</returns>
        public bool ConnectFtpForSingleDownload(ref Ftp client, bool isForCloud)
        {
            int tryFTPConnect = 0;
            // Reloaded on each call; no row means there are no connection details, and the method
            // hides lblMsg and returns false without trying.
            _dtFtp = _cmn.getFtpDetailForDownload(isForCloud);
            bool connected = false;
            // Checking FTP table details
            if (_dtFtp == null || _dtFtp.Rows.Count == 0)
            {
                this.RefreshMsg(false);
                connected = false;
            }
            else
            {
                // The loop ends only through a return: true after a login, or false after the
                // eighth failed pass.
                while (true)
                {
                    try
                    {
                        // Checking FTP connection
                        if (client != null)
                        {
                            if (client.Connected)
                                client.Abort();
                            client.Dispose();
                        }
                        try
                        {
                            client = new Ftp();
                            // Connecting FTP server
                            client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                            // If the SSL setup step throws, the connection is rebuilt and the
                            // setup is tried once more on the fresh connection before login.
                            try
                            {
                                // Adding FTP Settings
                                Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            }
                            catch
                            {
                                if (client != null)
                                {
                                    if (client.Connected)
                                    {
                                        client.Abort();
                                    }
                                    client.Dispose();
                                }
                                client = new Ftp();
                                if (!client.Connected)
                                {
                                    // Connecting FTP server
                                    client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                                }
                                Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            }
                            // Logining FTP serever
                            client.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                        }
                        catch (Exception)
                        {
                            // Any failure in the first attempt, SSL setup included, leads to one
                            // more full attempt on a new client; an exception there that is not an
                            // FtpException leaves this method.
                            client.Mode = Limilabs.FTP.Client.FtpMode.Passive;
                            if (client != null)
                            {
                                if (client.Connected)
                                {
                                    client.Abort();
                                }
                                client.Dispose();
                            }
                            client = new Ftp();
                            if (!client.Connected)
                            {
                                // Connecting FTP server
                                client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                            }
                            Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            // Logining FTP serever
                            client.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                        }
                        // Clears the retry message shown to the user after a successful login.
                        this.UpdateConnectionFailure("");
                        return true;
                    }
                    catch (Limilabs.FTP.Client.FtpException ex)
                    {
                        // Only FtpException counts toward retries here. The pause grows with each
                        // try: 5, 10, 15 … 35 seconds, 140 seconds in all before the eighth
                        // failure returns false.
                        tryFTPConnect = tryFTPConnect + 1;
                        if (tryFTPConnect <= 7)
                        {
                            _cmn.AddLog("Ftp Error : " + _dtFtp.Rows[0]["UserName"] + ex.Message + " " + ex.ToString(), ex, "");
                            this.UpdateConnectionFailure("Connection to Server Failed !!! Retrying " + tryFTPConnect + " of " + 7 + "...");
                            Thread.Sleep((tryFTPConnect * 5000));
                            _cmn.AddLog("Ftp Error : " + ex.Message + " " + ex.ToString(), ex, "");
                            continue;
                        }
                        else
                        {
                            this.UpdateConnectionFailure("");
                            return false;
                        }
                    }
                }
            }
            // Reached only when no connection details were found.
            return connected;
        }
        #endregion

        #region Regular FTP CONNECT
        /// <summary>
        /// Connect Ftp Host web 
        /// </summary>
        /// <param name="client">Ftp</param>
        /// <param name="isForCloud">If is for Cloud</param>
        /// <returns>Return TRUE When connection is established otherwise it will return FALSE</returns>
        public bool ConnectFtp(ref Ftp client, bool isForCloud)
        {
            int tryFTPConnect = 0;
            // Same connection flow as ConnectFtpForSingleDownload, but any exception type counts
            // as a retry, and cloud sessions then switch into the company web folder.
            _dtFtp = _cmn.getFtpDetailForDownload(isForCloud);
            bool connected = false;
            if (_dtFtp == null || _dtFtp.Rows.Count == 0)
            {
                this.RefreshMsg(false);
                connected = false;
            }
            else
            {
                // Each pass makes up to two connect-and-login attempts; the loop exits only
                // through a return.
                while (true)
                {
                    try
                    {
                        if (client != null)
                        {
                            if (client.Connected)
                                client.Abort();
                            client.Dispose();
                        }
                        try
                        {
                            client = new Ftp();
                            // Connecting FTP server
                            client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));

                            try
                            {
                                // Adding SSL
                                Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            }
                            catch
                            {
                                if (client != null)
                                {
                                    if (client.Connected)
                                    {
                                        client.Abort();
                                    }
                                    client.Dispose();
                                }
                                client = new Ftp();
                                if (!client.Connected)
                                {
                                    client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                                }
                                Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            }
                            // Logining FTP serever
                            client.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                        }
                        catch (Exception)
                        {
                            if (client != null)
                            {
                                if (client.Connected)
                                {
                                    client.Abort();
                                }
                                client.Dispose();
                            }
                            client = new Ftp();
                            if (!client.Connected)
                            {
                                // Connecting FTP server
                                client.Connect(Convert.ToString(_dtFtp.Rows[0]["FtpServer"]));
                            }
                            Common.HandleSsl(ref client, null, Convert.ToString(_dtFtp.Rows[0]["FtpServer"]).Trim());
                            // Logining FTP serever
                            client.Login(Convert.ToString(_dtFtp.Rows[0]["UserName"]), Convert.ToString(_dtFtp.Rows[0]["Pwd"]));
                        }
                        // After login a cloud session is moved into the company web folder, where
                        // the uploads put cloud orders, and the folder is created on the server if
                        // it does not exist yet; the lab's own server holds its orders at the top.
                        if (isForCloud)
                        {
                            // The download walk reconnects with isForCloud true, so after any
                            // reconnect the relative date//client//order paths are resolved
                            // against this folder.
                            if (client.FolderExists(Common.CompWebFolder))
                                client.ChangeFolder(Common.CompWebFolder);
                            else
                                client.CreateAllFolders(Common.CompWebFolder);
                        }
                        this.UpdateConnectionFailure("");
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Pauses of 5, 10 … 35 seconds, 140 seconds in all, before giving up with
                        // false after the eighth failed pass.
                        tryFTPConnect = tryFTPConnect + 1;
                        if (tryFTPConnect <= 7)
                        {
                            _cmn.AddLog("Ftp Error : " + _dtFtp.Rows[0]["UserName"] + ex.Message + " " + ex.ToString(), ex, "");
                            this.UpdateConnectionFailure("Connection to Server Failed !!! Retrying " + tryFTPConnect + " of " + 7 + "...");
                            Thread.Sleep((tryFTPConnect * 5000));
                            _cmn.AddLog("Ftp Error : " + _dtFtp.Rows[0]["UserName"] + ex.Message + " " + ex.ToString(), ex, "");
                            continue;
                        }
                        else
                        {
                            this.UpdateConnectionFailure("");
                            return false;
                        }
                    }
                }
            }
            // Reached only when the FTP details table was null or empty.
            return connected;
        }
        #endregion
        #endregion

        #region RefreshMsg
        private void RefreshMsg(bool visible)
        {
            // Usable from the FTP threads; a worker-thread call marshals the change onto the UI
            // thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(delegate { lblMsg.Visible = visible; }));
            else
                lblMsg.Visible = visible;
        }
        #endregion

        #region For Grid Related Tasks
        #region Export Excel
        /// <summary>
        /// Export Excel
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            OldExcelExport();
        }
        /// <summary>
        /// Export Excel
        /// </summary>
        private void OldExcelExport()
        {
            try
            {
                // Nothing is exported from an empty grid; a message is shown instead.
                if (dgv_Downloads.Rows.Count > 0)
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

                    excelApp.Application.Workbooks.Add(true);

                    // Downloads Status
                    // The title spans the exported columns: all but the first four and the last two.
                    var cellAddress = string.Concat(Convert.ToChar(dgv_Downloads.Columns.Count - 6 + 65 - 1).ToString(), "1");

                    excelApp.get_Range("A1", cellAddress).Merge(5);
                    excelApp.get_Range("A1", cellAddress).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(23, 55, 74));
                    excelApp.get_Range("A1", cellAddress).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                    excelApp.get_Range("A1", cellAddress).Font.Size = 15;
                    excelApp.get_Range("A1", cellAddress).Font.Bold = true;
                    excelApp.get_Range("A1", cellAddress).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    excelApp.get_Range("A1", cellAddress).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;                    
                    excelApp.get_Range("A1", cellAddress).Value2 = "Download Images Detail";
                    excelApp.get_Range("A1", "A25").RowHeight = 20; 

                    #region For Header

                    int ColumnIndex = 0;

                    // Skips the first four and last two grid columns; with 20 columns, grid
                    // columns 4 to 17 go to sheet columns 1 to 14.
                    for (int i = 4; i < dgv_Downloads.Columns.Count - 2; i++)
                    {
                        ColumnIndex = ColumnIndex + 1;
                        excelApp.Cells[2, ColumnIndex] = dgv_Downloads.Columns[i].HeaderText.ToString();                        
                    }
                    // 66 is 'B', so 66 + ColumnIndex - 2 gives the letter of the last header
                    // column; 14 headers give 'N', matching the title.
                    char lastColumnIndex = Convert.ToChar(66 + ColumnIndex - 2);

                    cellAddress = string.Concat(lastColumnIndex.ToString(), "4");

                    excelApp.get_Range("A2", cellAddress).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(23, 67, 90));
                    excelApp.get_Range("A2", cellAddress).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                    excelApp.get_Range("A2", cellAddress).Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                    excelApp.get_Range("A2", cellAddress).Font.Bold = true;
                    #endregion                    

                    int startRowIndex = 5;
                    cellAddress = "A5";
                    string cellAddress1 = "A" + (startRowIndex - 1);

                    // Data rows are written from sheet row 3, so the last one is row 2 plus the
                    // grid row count; 4 plus the count minus 2 gives the same row. Example: 10
                    // grid rows are written to rows 3 to 12 and styled A3:N12.
                    int dataRowCount = dgv_Downloads.Rows.Count - 2;

                    cellAddress = lastColumnIndex.ToString() + (4 + dataRowCount);

                    excelApp.get_Range("A3", cellAddress).Font.Size = 10;
                    excelApp.get_Range("A3", cellAddress).Font.Bold = true;
                    excelApp.get_Range("A3", cellAddress).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(238, 238, 238));
                    excelApp.get_Range("A3", cellAddress).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(83, 83, 83));                    
                    excelApp.get_Range("A3", cellAddress).Borders.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(83, 83, 83));
                    excelApp.get_Range("A3", cellAddress).VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                    excelApp.get_Range("A3", cellAddress).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    // Column width applies to whole sheet columns, so all of column C becomes 25
                    // wide.
                    excelApp.get_Range("C5", "C100").ColumnWidth = 25;

                    int RowIndex = 1;

                    foreach (DataGridViewRow DataRow in dgv_Downloads.Rows)
                    {
                        // RowIndex starts at 1 and is incremented before use, and values go to
                        // RowIndex + 1, so the first grid row lands on sheet row 3.
                        RowIndex = RowIndex + 1;
                        ColumnIndex = 0;
                        foreach (DataGridViewColumn DataColumn in dgv_Downloads.Columns)
                        {
                            ColumnIndex = ColumnIndex + 1;

                            // Sheet column n takes grid column n + 3 (that is, Index + 4 with
                            // 1-based ColumnIndex), so it lines up with the header loop; null
                            // cells are left empty.
                            int idx = DataColumn.Index + 4;

                            if (idx < dgv_Downloads.Columns.Count - 2)
                            {
                                if (dgv_Downloads[idx, DataRow.Index].Value != null)
                                {
                                    excelApp.Cells[RowIndex + 1, ColumnIndex] = Convert.ToString(dgv_Downloads[idx, DataRow.Index].Value);
                                }
                            }
                        }
                    }
                    // The workbook is only shown, not saved; the user keeps Excel open and decides
                    // what to do with it.
                    excelApp.Visible = true;
                    Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelApp.ActiveSheet;
                    workSheet.Activate();
                }
                else
                {
                    MessageBox.Show(this, Resources.DataNotFoundForExport);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion

        #region Ftp Process

        #region Get New Ftp Records
        /// <summary>
        /// Get New Ftp Records
        /// </summary>
        private void GetNewFtpRecords()
        {
            try
            {
                // Turns on the FTP library's logging before the round starts.
                Limilabs.FTP.Log.Enabled = true;

                // A round is skipped entirely while a DownloadProcess is still busy from before.
                if (!DownloadProcess.IsBusy)
                {
                    // The progress image is shown only when called off the UI thread, as it is
                    // from bgDownloder.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            labelCurrentFolderText.Text = "";
                            labelCurrentFolderHead.Visible = false;
                            ImgProgress.Visible = true;
                        }));
                    }

                    using (_dp = new DownloadProcess(this, ref bgDownloder))
                    {
                        // Download Orders
                        if (Common.isAmcAexired == false)
                        {
                            _dp.StartDownload();
                            using (DownloadProcessItrans dpi = new DownloadProcessItrans(this, ref bgDownloder))
                            {
                                dpi.StartDownload();
                            }
                        }
                        // Waits at least five seconds and then, checking every five seconds, until
                        // DownloadProcess reports it is no longer busy.
                        Thread.Sleep(5000);
                        while (DownloadProcess.IsBusy)
                        {
                            Thread.Sleep(5000);
                        }
                        _dp.Dispose();

                        // Needs WorkerSupportsCancellation on bgDownloder, or CancelAsync throws.
                        // CancellationPending then stays set until the next RunWorkerAsync clears
                        // it, so the download methods stop for that time.
                        bgDownloder.CancelAsync();

                        if (bgDownloder.CancellationPending) return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Code for Downloading Ftp Records
        internal void DownloadAlbumFolder(ref Ftp client, FtpItem dateItem, FtpItem clientFolder, FtpItem orderFolder, DirectoryInfo localOrderFolder, List<FtpItem> albumFolderList)
        {
            try
            {
                // Retry pattern shared by the download methods: each pass adds 1, success adds 7
                // to end the loop, and an exception reconnects and retries. Example: two failures
                // then success gives 1, 2, 3, then 10. After seven failures the method returns
                // normally.
                int noOfTry = 0;
                do
                {
                    try
                    {
                        noOfTry = noOfTry + 1;
                        // A retry walks the whole list again; files already present with the right
                        // size are skipped in AlbumFiledownload.
                        foreach (FtpItem albumFolder in albumFolderList)
                        {
                            if (albumFolder.IsFolder)
                            {
                                // FullName resolves the doubled separator and any '..', so the
                                // check below compares the real target path.
                                DirectoryInfo localAlbumFolder = new DirectoryInfo(localOrderFolder.FullName + "//" + albumFolder.Name);
                                // A folder name that resolves outside the order folder is skipped.
                                if (!IsWithinFolder(localOrderFolder, localAlbumFolder))
                                    continue;
                                if (!localAlbumFolder.Exists)
                                {
                                    localAlbumFolder.Create();
                                    localAlbumFolder.Refresh();
                                }

                                if (localAlbumFolder.Exists)
                                {
                                    // Remote paths are built as date//client//order//album,
                                    // relative to the folder the FTP session is in.
                                    List<FtpItem> albumFileList = client.GetList(dateItem.Name + "//" + clientFolder.Name + "//" + orderFolder.Name + "//" + albumFolder.Name);
                                    if (bgDownloder.CancellationPending) return;

                                    CommonDownload.SortByDate(ref albumFileList, "");
                                    AlbumFiledownload(ref client, dateItem, clientFolder, orderFolder, albumFolder, localAlbumFolder, albumFileList);

                                    if (bgDownloder.CancellationPending) return;
                                }
                            }
                            else
                            {
                                if (bgDownloder.CancellationPending) { return; }
                                
                                // Any item that is not a folder is handled as the order's token
                                // file; a false result ends the whole walk, so the remaining items
                                // are left for a later round.
                                bool orderComplete = DownloadTokenFile(ref client, clientFolder, dateItem, orderFolder, localOrderFolder, albumFolder);

                                if (!orderComplete) return;
                            }
                        }
                        noOfTry = noOfTry + 7;
                    }
                    catch (Exception)
                    {
                        if (bgDownloder.CancellationPending) return;

                        // Reconnects with isForCloud true, so every retry of this walk runs
                        // against the cloud server.
                        ConnectFtp(ref client, true);
                    }
                } while (noOfTry < 7);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void AlbumFiledownload(ref Ftp client, FtpItem dateItem, FtpItem clientFolder, FtpItem orderFolder, FtpItem albumFolder, DirectoryInfo localAlbumFolder, List<FtpItem> albumFileList)
        {
            try
            {
                int noOfTry = 0;
                do
                {
                    try
                    {
                        noOfTry = noOfTry + 1;

                        CommonLinq.OrderBySize(ref albumFileList);
                            
                        foreach (FtpItem albumFile in albumFileList)
                        {
                            FileInfo localAlbumFile = new FileInfo(localAlbumFolder.FullName + "//" + albumFile.Name);

                            // A file name that would resolve outside the album folder is skipped.
                            if (!IsWithinFolder(localAlbumFolder, localAlbumFile))
                                continue;

                            if (!localAlbumFile.Directory.Exists)
                                localAlbumFile.Directory.Create();

                            // The only completeness test is an equal length: a present file with
                            // the remote size is skipped, anything else is downloaded again.
                            if (!(localAlbumFile.Exists && localAlbumFile.Length == albumFile.Size))
                            {
                                if (bgDownloder.CancellationPending) return;
                                string cloudFilePath = dateItem.Name + "//" + clientFolder.Name + "//" + orderFolder.Name + "//" + albumFolder.Name;
                                DownloadFile(ref client, albumFile, localAlbumFile, cloudFilePath);                                
                            }
                        }
                        noOfTry = noOfTry + 7;                        
                    }
                    catch (Exception)
                    {
                        if (bgDownloder.CancellationPending) return;

                        ConnectFtp(ref client, true);
                    }
                } while (noOfTry < 7);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void DownloadFile(ref Ftp client, FtpItem albumFile, FileInfo localAlbumFile, string cloudFilePath)
        {
            try
            {
                if (bgDownloder.CancellationPending) return;

                // The remote path used for both the existence check and the download.
                string fullCloudFilePath = cloudFilePath + "//" + albumFile.Name;

                int noOfTry = 0;
                do
                {
                    try
                    {
                        noOfTry = noOfTry + 1;

                        if (!localAlbumFile.Directory.Exists)
                            localAlbumFile.Directory.Create();
                        
                        // When the remote file is missing nothing adds 7, so the loop makes seven
                        // quick passes without waiting and then gives up silently.
                        if (client != null && client.FileExists(fullCloudFilePath))
                        {
                            client.Download(fullCloudFilePath, localAlbumFile.FullName);

                            if (bgDownloder.CancellationPending) return;

                            localAlbumFile.Refresh();

                            // Only a matching size ends the loop; a short or oversize file is
                            // downloaded again on the next pass.
                            if (localAlbumFile.Exists && albumFile.Size == localAlbumFile.Length)
                            {
                                noOfTry = noOfTry + 7;
                            }
                        }
                        if (bgDownloder.CancellationPending) return;
                    }
                    catch (IOException ex)
                    {
                        if (bgDownloder.CancellationPending) { return; }
                        _cmn.AddLog("DownloadFile " + fullCloudFilePath, ex, "");
                        noOfTry += 7;
                    }
                    catch (Exception)
                    {
                        if (bgDownloder.CancellationPending) { return; }

                        // Other failures are treated as connection problems: reconnect and retry
                        // on the new client.
                        ConnectFtp(ref client, true);
                    }
                } while (noOfTry < 7);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private bool DownloadTokenFile(ref Ftp client, FtpItem clientFolder, FtpItem dateItem, FtpItem orderFolder, DirectoryInfo localOrderFolder, FtpItem tokenFile)
        {
            try
            {
                int noOfTry = 0;
                bool isUploadCompleted = false;
                bool saveOrder = false;
                do
                {
                    noOfTry = noOfTry + 1;
                    try
                    {
                        FileInfo localTokenFile = new FileInfo(localOrderFolder.FullName + "//" + tokenFile.Name);

                        // A token name that resolves outside the order folder ends the order with
                        // false.
                        if (!IsWithinFolder(localOrderFolder, localTokenFile))
                            return false;

                        if (!localTokenFile.Directory.Exists)
                            localTokenFile.Directory.Create();

                        if (bgDownloder.CancellationPending) return false;
                        // The token file is downloaded afresh on every pass.
                        client.Download(dateItem.Name + "//" + clientFolder.Name + "//" + orderFolder.Name + "//" + tokenFile.Name, localTokenFile.FullName);
                        localTokenFile.Refresh();

                        if (localTokenFile.Exists && tokenFile.Size == localTokenFile.Length)
                        {
                            // The order number is the folder name up to its first underscore.
                            if (_cmn.IsExistingOrder(orderFolder.Name.Split('_')[0]))
                            {
                                saveOrder = true;
                            }                            

                            // Without a running order id isUploadCompleted stays false, so the
                            // method returns false and DownloadAlbumFolder stops the order.
                            if (!string.IsNullOrEmpty(Common.RunningOrderID))
                            {
                                isUploadCompleted = CheckUploadCompleted(ref client, Common.RunningOrderID, dateItem.Name + "//" + clientFolder.Name + "//" + orderFolder.Name);
                            }

                            noOfTry = noOfTry + 7;
                        }
                        else
                        {
                            // A size mismatch deletes the local copy and retries; after seven
                            // passes the result stays false.
                            localTokenFile.Delete();
                        }
                    }
                    catch (Exception)
                    {
                        if (bgDownloder.CancellationPending) return false;

                        ConnectFtp(ref client, true);
                    }
                } while (noOfTry < 7);
                return isUploadCompleted;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private static bool IsWithinFolder(DirectoryInfo folder, FileSystemInfo item)
        {
            // The separator is appended so a sibling whose name begins with the folder's name does
            // not match. Example: C:\Orders\A1\ is not a prefix of C:\Orders\A10\x.jpg.
            string basePath = folder.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Ignores case, as Windows file names do.
            return item.FullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        private bool CheckUploadCompleted(ref Ftp ftp, string orderId, string orderFolderPath)
        {
            try
            {
                // An empty orderId is counted as complete.
                bool uploadCompleted = true;

                if (!string.IsNullOrEmpty(orderId))
                {
                    int selectedFileCount = 0, noOfCurrentFilesForOrder = 0;

                    long orderIdValue;
                    // An id that does not parse becomes 0; a selected count that does not parse
                    // also becomes 0, and 0 selected files always counts as complete.
                    long.TryParse(orderId, out orderIdValue);
                    string selectedFilesText = _cmn.getOneRecordLocal("Select NoOfFilesSelected From Orders Where ID = " + orderIdValue);

                    int.TryParse(selectedFilesText, out selectedFileCount);

                    int noOfTry = 0;

                    do
                    {
                        try
                        {
                            noOfTry = noOfTry + 1;
                            // The count restarts on each pass so a partly counted pass after an
                            // error is not added twice.
                            noOfCurrentFilesForOrder = 0;

                            List<FtpItem> albumFolders = ftp.GetList(orderFolderPath);
                            if (albumFolders != null && albumFolders.Count > 0)
                            {
                                foreach (FtpItem albumFolder in albumFolders)
                                {
                                    if (albumFolder.IsFolder)
                                        noOfCurrentFilesForOrder = noOfCurrentFilesForOrder + ftp.GetList(orderFolderPath + "//" + albumFolder.Name).Count;
                                }

                                // Only a non-empty listing ends the loop; an empty one is retried
                                // up to seven times and leaves the count at 0.
                                noOfTry = noOfTry + 7;
                            }
                        }
                        catch (Limilabs.FTP.Client.FtpException)
                        {
                            ConnectFtp(ref ftp, true);
                        }
                        catch (Exception)
                        {
                            ConnectFtp(ref ftp, true);
                        }
                    } while (noOfTry < 7);
                    // Example: 50 selected and folders with 20 and 30 entries give true; 20 and 25
                    // entries give false.
                    uploadCompleted = (noOfCurrentFilesForOrder >= selectedFileCount);
                }
                return uploadCompleted;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region NOtify parent
        public void ShowNotifyParent()
        {
            try
            {
                // The sound plays even when there is no tray icon to show.
                MyPlugin.PlaySound();
                if (notify != null)
                {
                    notify.Visible = true;
                    // The balloon is asked for 100000 ms, but the icon is hidden again after a
                    // five-second sleep on the calling thread, which removes the balloon with it.
                    notify.ShowBalloonTip(100000, "PridaVio", "New records received !" + Environment.NewLine + "Please refresh download page to view records !!!", ToolTipIcon.Info);
                    Thread.Sleep(5000);
                    notify.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }
        public void NotifyParent()
        {
            try
            {
                MyPlugin.PlaySound();
                if (notify != null)
                {
                    notify.Visible = true;
                    notify.ShowBalloonTip(100000, "PridaVio", "New records received !" + Environment.NewLine + "Please refresh download page to view records !!!", ToolTipIcon.Info);
                    Thread.Sleep(5000);
                    notify.Visible = false;
                }
                // After the notice, starts the background order fetch and grid refresh; a request
                // while one is already running is dropped by RefreshGrid.
                RefreshGrid(new object());
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

    }
    #endregion
}
