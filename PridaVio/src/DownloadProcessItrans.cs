using System;
using System.ComponentModel;
using PridaVio.WeldatoProcess;

namespace PridaVio.WeldatoProcessiTrans
{
    /// <summary>
    /// The download engine for the orders sent to the lab's own (in-house) FTP server, not to the
    /// cloud: the same rounds as DownloadProcess, on the lab's FTP details, for the orders whose
    /// isCloudData is not 'Y'.
    /// </summary>
    public class DownloadProcessItrans : IDisposable
    {
        private DownloadProcess _process;
        private Common _cmn = new Common();

        public DownloadProcessItrans(Download form, ref BackgroundWorker worker)
        {
            _process = new DownloadProcess(form, ref worker, false);
        }

        public void StartDownload()
        {
            try
            {
                _process.DownloadOrders();
            }
            catch (Exception ex)
            {
                _cmn.AddLog("StartDownload iTrans : " + ex.Message, ex, "");
            }
        }

        public void Dispose()
        {
            _process.Dispose();
        }
    }
}
