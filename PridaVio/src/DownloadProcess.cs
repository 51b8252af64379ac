using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using Limilabs.FTP.Client;
using PridaVio.Properties;

namespace PridaVio.WeldatoProcess
{
    /// <summary>
    /// The download engine of the Download screen for the cloud orders: after bringing the lab's
    /// orders into the local database (Common.FetchOrders) it lists the order folders on the FTP
    /// server below CompWebFolder (date, client, order), skips old, finished, deleted, transferred
    /// and paused orders, downloads each order's album folders and token file through the form's
    /// DownloadAlbumFolder into Config.folderpath\FolderName, and tells the web service which
    /// orders are complete.
    /// </summary>
    public class DownloadProcess : IDisposable
    {
        public static bool IsBusy = false;

        private Download _form;
        private BackgroundWorker _worker;
        private bool _isForCloud;
        private Common _cmn = new Common();
        private Ftp _ftp;

        public DownloadProcess(Download form, ref BackgroundWorker worker) : this(form, ref worker, true)
        {
        }

        internal DownloadProcess(Download form, ref BackgroundWorker worker, bool isForCloud)
        {
            _form = form;
            _worker = worker;
            _isForCloud = isForCloud;
        }

        public void StartDownload()
        {
            IsBusy = true;
            try
            {
                DownloadOrders();
            }
            catch (Exception ex)
            {
                _cmn.AddLog("StartDownload : " + ex.Message, ex, "");
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>One round over the server's order folders; a notice when orders came in.</summary>
        internal void DownloadOrders()
        {
            string fetched = _cmn.FetchOrders();
            if (!_form.ConnectFtp(ref _ftp, _isForCloud))
                return;
            int completed = 0;
            foreach (FtpItem dateItem in _ftp.GetList(""))
            {
                if (!dateItem.IsFolder || CommonDownload.IsOldOrder(dateItem))
                    continue;
                foreach (FtpItem clientFolder in _ftp.GetList(dateItem.Name))
                {
                    if (!clientFolder.IsFolder)
                        continue;
                    foreach (FtpItem orderFolder in _ftp.GetList(dateItem.Name + "//" + clientFolder.Name))
                    {
                        if (_worker.CancellationPending)
                            return;
                        try
                        {
                            if (orderFolder.IsFolder && DownloadNewOrder(dateItem, clientFolder, orderFolder))
                                completed++;
                        }
                        catch (Exception ex)
                        {
                            _cmn.AddLog("DownloadOrders : " + orderFolder.Name + " " + ex.Message, ex, "");
                        }
                    }
                }
            }
            if (completed > 0 || (fetched != "NR" && fetched != "NU"))
                _form.NotifyParent();
        }

        /// <summary>
        /// Downloads an order folder of the server that is recorded in the local Orders table and
        /// still to be downloaded. Returns true when the order is complete now.
        /// </summary>
        private bool DownloadNewOrder(FtpItem dateItem, FtpItem clientFolder, FtpItem orderFolder)
        {
            DataTable order = _cmn.ToDataTableLocal("select Id, OrderNo, isCloudData, OrderPaused from Orders where FolderName = @FolderName",
                new OleDbParameter("@FolderName", dateItem.Name + "\\" + clientFolder.Name + "\\" + orderFolder.Name));
            if (order.Rows.Count == 0 || (Convert.ToString(order.Rows[0]["isCloudData"]) == "Y") != _isForCloud)
                return false;
            string orderNo = Convert.ToString(order.Rows[0]["OrderNo"]);
            if (CommonDownload.IsDownloadStatusComplete(orderNo) || CommonDownload.IsOrderDeleted(orderNo) || CommonDownload.IsOrderTransferred(orderNo)
                || Convert.ToString(order.Rows[0]["OrderPaused"]) == "YES")
                return false;
            return DownloadOrder(dateItem, clientFolder, orderFolder, Convert.ToString(order.Rows[0]["Id"]), orderNo);
        }

        /// <summary>
        /// Downloads one order again (SINGLE_ORDER); overwrite deletes its album folders
        /// first, otherwise only the missing files come down. Returns the message for the user.
        /// </summary>
        internal string DownloadSingleOrder(string id, bool overwrite)
        {
            DataTable order = _cmn.ToDataTableLocal("select OrderNo, FolderName from Orders where Id = @Id", new OleDbParameter("@Id", id));
            string[] folders = order.Rows.Count == 0 ? new string[0] : Convert.ToString(order.Rows[0]["FolderName"]).Split('\\');
            if (folders.Length != 3)
                return Resources.UnableReDownloadErrorOccured;
            if (CommonDownload.IsOldOrder(folders[0]))
                return Resources.OrderTooOldToRedownload;
            if (!_form.ConnectFtp(ref _ftp, _isForCloud))
                return Resources.UnableReDownloadErrorOccured;
            FtpItem dateItem = _ftp.GetList("").Find(item => item.Name == folders[0]);
            FtpItem clientFolder = dateItem == null ? null : _ftp.GetList(folders[0]).Find(item => item.Name == folders[1]);
            FtpItem orderFolder = clientFolder == null ? null : _ftp.GetList(folders[0] + "//" + folders[1]).Find(item => item.Name == folders[2]);
            if (orderFolder == null)
                return Resources.UnableRedownloadOrderNotOnCloud;
            DirectoryInfo localOrderFolder = Common.OrderFolder(_cmn.LOCAL_FOLDER, Convert.ToString(order.Rows[0]["FolderName"]));
            if (overwrite && localOrderFolder.Exists)
            {
                foreach (DirectoryInfo albumFolder in localOrderFolder.GetDirectories())
                    albumFolder.Delete(true);
            }
            _cmn.UpdInsRecLocal("update Orders set DownloadStatus = 0 where Id = @Id", new OleDbParameter("@Id", id));
            DownloadOrder(dateItem, clientFolder, orderFolder, id, Convert.ToString(order.Rows[0]["OrderNo"]));
            return Resources.ImageReDownloadCompleted;
        }

        /// <summary>
        /// Album folders and token file of one order into its local folder; then the received
        /// count and state from the disk (Common.SyncLocalDb), and the server is told once the order
        /// is complete.
        /// </summary>
        private bool DownloadOrder(FtpItem dateItem, FtpItem clientFolder, FtpItem orderFolder, string id, string orderNo)
        {
            string folderName = dateItem.Name + "\\" + clientFolder.Name + "\\" + orderFolder.Name;
            List<FtpItem> albumFolders = _ftp.GetList(dateItem.Name + "//" + clientFolder.Name + "//" + orderFolder.Name);
            Common.RunningOrderID = id;
            try
            {
                _form.DownloadAlbumFolder(ref _ftp, dateItem, clientFolder, orderFolder, Common.OrderFolder(_cmn.LOCAL_FOLDER, folderName), albumFolders);
            }
            finally
            {
                Common.RunningOrderID = "";
            }
            _cmn.SyncLocalDb(id);
            if (!CommonDownload.IsDownloadStatusComplete(orderNo))
                return false;
            DataTable order = _cmn.ToDataTableLocal("select WebOrderId, NoOfFilesReceived from Orders where Id = @Id", new OleDbParameter("@Id", id));
            using (RennoTo.Service service = new RennoTo.Service())
            {
                service.updateOrderDownloadCompleteStatus(Convert.ToString(order.Rows[0]["WebOrderId"]), "Y", Convert.ToString(order.Rows[0]["NoOfFilesReceived"]),
                    Common.loginUserName, Environment.OSVersion.ToString(), Common.CompId);
            }
            return true;
        }

        public void Dispose()
        {
            if (_ftp != null)
            {
                if (_ftp.Connected)
                    _ftp.Abort();
                _ftp.Dispose();
                _ftp = null;
            }
        }
    }
}
