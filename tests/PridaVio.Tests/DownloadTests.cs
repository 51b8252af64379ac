/*
 * Drives the Download screen's private handlers and the download engines through Priv, then checks
 * what they leave in the local database, in the service's database and in the local order folders.
 * Most tests start with PutOrder, which registers an order with the web service and lays out its
 * files under the FTP root, and then run DownloadRound, which is one DownloadProcess pass. Local
 * and Online read back one Orders column by order number from each side. Each test gets a freshly
 * seeded local database, the studio user signed in and a new form, and Dispose runs the form's
 * close handler before disposing it. Tests also read and set static state on Common, such as
 * SERVERTYPE and isAmcAexired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PridaVio.WeldatoProcess;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>
    /// The Download screen's jobs and its engine, against the web service and FTP stand-ins, behind
    /// the AMC check: the engine and the SINGLE_ORDER work are driven directly.
    /// </summary>
    public class DownloadTests : IClassFixture<WebServiceStandIn>, IDisposable
    {
        /// <summary>
        /// Reads and writes the local database (getOneRecordLocal, UpdInsRecLocal) and gives
        /// LOCAL_FOLDER, under which downloaded orders are looked for.
        /// </summary>
        readonly Common cmn = new Common();
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test has its own form.
        /// </summary>
        readonly Download form;

        /// <summary>
        /// The fixture is made once for the whole class, while this constructor runs before every
        /// test; the form is built only after the seed and the studio sign-in.
        /// </summary>
        public DownloadTests(WebServiceStandIn standIn)
        {
            LocalDb.Seed();
            Login.SignIn("studio", "studio123");
            form = new Download();
        }

        public void Dispose()
        {
            // Runs the close handler with null sender and arguments, so the form's closing work
            // happens before it is disposed.
            Priv.Invoke(form, "Download_FormClosed", null, null);
            form.Dispose();
        }

        /// <summary>
        /// An order as the upload side leaves it: registered with the web service, and its folder on
        /// the FTP server (CompWebFolder\date\client\order\album\files, Token.txt once complete).
        /// </summary>
        string PutOrder(int files, int uploaded, bool token, string isCloudData = "Y")
        {
            // Gives yyyy-MM-dd\studio\T plus 8 hex digits of a new Guid plus _dd-MM-yy_hh.mm.ss,
            // with a 12-hour clock; the Guid part keeps folders apart when two orders are made
            // within the same second.
            string folder = DateTime.Now.ToString("yyyy-MM-dd") + @"\studio\T" + Guid.NewGuid().ToString("N").Substring(0, 8) + DateTime.Now.ToString("_dd-MM-yy_hh.mm.ss");
            // files is passed as the number selected and uploaded as the number uploaded; order[1]
            // is then used as the order number and order[2] as the folder.
            string[] order = ServiceProcess.insertOrderOnlineWithEbook(101, 1, folder, uploaded, files, 0, 0, "Album", "Matt", "Leather", "", "12x36", 1, "Wedding", "",
                "Test Album", "Courier", "Cash", "", "", isCloudData, "[]", "", "", "", "", "", "", "", "", "", "", "[]");
            // Cloud orders go into the lab's web folder, the lab's own orders to the top of its server.
            string dir = Path.Combine(LocalDb.FtpRoot, isCloudData == "Y" ? Common.CompWebFolder : "", order[2].Replace('\\', '/'));
            // Only uploaded images are written, img0.jpg upward, so PutOrder(3, 1, …) leaves a
            // single file for an order of three.
            Directory.CreateDirectory(Path.Combine(dir, "12x36_Album"));
            for (int i = 0; i < uploaded; i++)
                using (Bitmap image = new Bitmap(60, 40))
                    image.Save(Path.Combine(dir, "12x36_Album", "img" + i + ".jpg"), ImageFormat.Jpeg);
            // Without Token.txt the order stays unfinished on the server; the tests expect such an
            // order not to be marked as downloaded.
            if (token)
                File.WriteAllText(Path.Combine(dir, "Token.txt"), order[1]);
            return order[1];
        }

        string Local(string column, string orderNo)
        {
            // The order number is put straight into the SQL; the tests pass only numbers returned
            // by PutOrder. The tests compare against "" where no value is expected.
            return cmn.getOneRecordLocal("select " + column + " from Orders where OrderNo='" + orderNo + "'");
        }

        string Online(string column, string orderNo)
        {
            // The service's getOneRecordOnline answers "" both for no row and for a NULL value, so
            // "" in the asserts covers either case.
            return ServiceProcess.getOneRecordOnline("select " + column + " from Orders where OrderNo='" + orderNo + "'");
        }

        string LocalFolder(string orderNo)
        {
            // If the order has no local row yet, FolderName is "" and Path.Combine returns
            // LOCAL_FOLDER itself.
            return Path.Combine(cmn.LOCAL_FOLDER, Local("FolderName", orderNo).Replace('\\', '/'));
        }

        // The screen's workers report back to the UI thread, which a test does not pump: they must
        // not hold up the end of the test (xunit waits for what its context started).
        static void LeaveWorkersRunning()
        {
            // With no current context, a BackgroundWorker made after this line sends its progress
            // and completion events to the thread pool rather than to xUnit's context.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        void DownloadRound()
        {
            LeaveWorkersRunning();
            // A fresh worker is passed by ref to each engine; the engine is disposed once its one
            // StartDownload pass returns.
            BackgroundWorker worker = new BackgroundWorker();
            using (DownloadProcess dp = new DownloadProcess(form, ref worker))
                dp.StartDownload();
        }

        int Row(string orderNo)
        {
            LeaveWorkersRunning();
            // Refills the grid from the local database on every call, so the index returned
            // matches the grid as it is now.
            Priv.Invoke(form, "fillGridFromDatabase");
            foreach (DataGridViewRow row in Priv.Field<DataGridView>(form, "dgv_Downloads").Rows)
                if (Convert.ToString(row.Cells["OrderNo"].Value) == orderNo) return row.Index;
            throw new InvalidOperationException(orderNo + " is not in the grid");
        }

        void Click(string column, string orderNo)
        {
            DataGridView grid = Priv.Field<DataGridView>(form, "dgv_Downloads");
            // Finds the column by name, so the test does not depend on where the column sits in
            // the grid.
            Priv.Invoke(form, "dgv_Downloads_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, Row(orderNo)));
        }

        [Fact]
        public void ARoundDownloadsTheCompleteOrderAndLeavesTheOneWithoutItsToken()
        {
            // complete has 2 of 2 files and its token; incomplete has 1 of 3 files and no token.
            string complete = PutOrder(2, 2, true), incomplete = PutOrder(3, 1, false);
            DownloadRound();

            Assert.Equal("1", Local("DownloadStatus", complete));
            Assert.Equal("2", Local("NoOfFilesReceived", complete));
            Assert.True(File.Exists(Path.Combine(LocalFolder(complete), "12x36_Album", "img1.jpg")));
            Assert.Equal("Y", Online("DownloadYN", complete));
            // The incomplete order is not finished (status 0, nothing written online), but its one
            // file is still counted as received.
            Assert.Equal("0", Local("DownloadStatus", incomplete));
            Assert.Equal("1", Local("NoOfFilesReceived", incomplete));
            Assert.Equal("", Online("DownloadYN", incomplete));
        }

        [Fact]
        public void ARoundOfTheLabServerDownloadsTheLabsOwnOrders()
        {
            // With IsCloudData "N", PutOrder puts the folder at the top of the FTP root rather
            // than under CompWebFolder; this pass uses the DownloadProcessItrans engine.
            string lab = PutOrder(2, 2, true, "N");
            LeaveWorkersRunning();
            BackgroundWorker worker = new BackgroundWorker();
            using (PridaVio.WeldatoProcessiTrans.DownloadProcessItrans dpi = new PridaVio.WeldatoProcessiTrans.DownloadProcessItrans(form, ref worker))
                dpi.StartDownload();

            Assert.Equal("1", Local("DownloadStatus", lab));
            Assert.True(File.Exists(Path.Combine(LocalFolder(lab), "12x36_Album", "img1.jpg")));
        }

        [Fact]
        public void TheScreenDownloadsNothingWhileTheAmcHasExpired()
        {
            // This flag is not set back in this test.
            Common.isAmcAexired = true;
            string orderNo = PutOrder(1, 1, true);
            // A null argument goes into the worker; an empty NoOfFilesReceived shows that nothing
            // of the order was written locally.
            Priv.Invoke(form, "bgDownloder_DoWork", null, new DoWorkEventArgs(null));
            Assert.Equal("", Local("NoOfFilesReceived", orderNo));
        }

        [Fact]
        public void SingleOrderDownloadsTheMissingFilesAgain()
        {
            string orderNo = PutOrder(2, 2, true);
            DownloadRound();
            File.Delete(Path.Combine(LocalFolder(orderNo), "12x36_Album", "img0.jpg"));

            // WorkType 2 with the order's local Id and BoolArg1 false; the deleted img0.jpg is
            // expected back, with ImageReDownloadCompleted as the result.
            DoWorkEventArgs work = new DoWorkEventArgs(new MyArgument() { WorkType = 2, StringArg1 = Local("Id", orderNo), BoolArg1 = false });
            Priv.Invoke(form, "bgDownloder_DoWork", null, work);
            Assert.Equal(Properties.Resources.ImageReDownloadCompleted, work.Result);
            Assert.True(File.Exists(Path.Combine(LocalFolder(orderNo), "12x36_Album", "img0.jpg")));
        }

        [Fact]
        public void APausedOrderIsSkippedUntilItIsResumed()
        {
            // Paused before any file of it is received.
            string orderNo = PutOrder(2, 1, false);
            // Brings the service's orders into the local database so that the grid has a row for
            // this one.
            cmn.FetchOrders();
            // The first click on OrderPause sets the order to YES and the second sets it back to
            // NO.
            Click("OrderPause", orderNo);
            Assert.Equal("YES", Local("OrderPaused", orderNo));
            while (Priv.Field<BackgroundWorker>(form, "bw_UpdateOrderPaused").IsBusy) Thread.Sleep(100);
            Assert.Equal("YES", Online("OrderPaused", orderNo));

            DownloadRound();
            // Even img0.jpg, which is on the server, is not fetched while the order is paused.
            Assert.False(File.Exists(Path.Combine(LocalFolder(orderNo), "12x36_Album", "img0.jpg")));

            Click("OrderPause", orderNo);
            Assert.Equal("NO", Local("OrderPaused", orderNo));
            DownloadRound();
            // After resuming, img0.jpg is fetched even though the order has no token yet.
            Assert.True(File.Exists(Path.Combine(LocalFolder(orderNo), "12x36_Album", "img0.jpg")));
        }

        [Fact]
        public void OpeningAnOrderWritesItsDetailsAndPdfSheet()
        {
            string orderNo = PutOrder(1, 1, true);
            DownloadRound();
            Click("Open", orderNo);

            Assert.NotEqual("", Local("FolderOpenDt", orderNo));
            // OrderDetail.txt is expected beside the order's files, with a line "OrderNo : "
            // followed by the number.
            Assert.Contains("OrderNo : " + orderNo, File.ReadAllText(Path.Combine(LocalFolder(orderNo), "OrderDetail.txt")));
            // Reads the raw content stream of page 1. PDF text appears there as (literal) strings
            // after a "size Tf" font operator, which the patterns below match.
            string page = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(Path.Combine(LocalFolder(orderNo), "OrderDetail.pdf")).GetPageContent(1));
            Assert.Matches(@"12 Tf\s+\(Demo Studio\)", page);
            Assert.Matches(@"10 Tf\s+\(PridaVio Ver-", page);
            Assert.Contains("(" + orderNo + ")", page);
            Assert.Contains("(Order Date)", page);

            // A sample picture that the order names but its folder no longer holds leaves its cell empty.
            cmn.UpdInsRecLocal("update Orders set BoxImagePath='SampleBox_gone.jpg' where OrderNo='" + orderNo + "'");
            Click("Open", orderNo);
            page = Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(Path.Combine(LocalFolder(orderNo), "OrderDetail.pdf")).GetPageContent(1));
            // The missing picture's file name is expected in the sheet as text, and the rest of
            // the sheet is still written.
            Assert.Contains("(SampleBox_gone.jpg)", page);
            Assert.Contains("(" + orderNo + ")", page);
        }

        /// <summary>
        /// Triple DES in ECB mode with the 16-byte MD5 of the key as a two-part key, and the
        /// default PKCS7 padding. The 1003 bytes of the test become 1008 bytes of cipher text, the
        /// next multiple of 8.
        /// </summary>
        static byte[] Encrypt(byte[] plain, string key)
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider() { Mode = CipherMode.ECB })
            {
                des.Key = new MD5CryptoServiceProvider().ComputeHash(Encoding.ASCII.GetBytes(key));
                return des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        [Fact]
        public void StatusDecryptsTheImagesOfOldVersionsWithTheKeyOfConfig()
        {
            string orderNo = PutOrder(1, 1, true);
            DownloadRound();
            cmn.UpdInsRecLocal("update Orders set AppVersion='5.2.3.0' where OrderNo='" + orderNo + "'");
            cmn.UpdInsRecLocal("update Config set ImageKey='lab-key'");
            byte[] plain = new byte[1003];
            // A fixed seed gives the same bytes on every run.
            new Random(1).NextBytes(plain);
            string image = Path.Combine(LocalFolder(orderNo), "12x36_Album", "img0.jpg");

            File.WriteAllBytes(image, Encrypt(plain, "other-key"));
            // Decrypting with the wrong key is expected to report false and leave the file exactly
            // as it was.
            Assert.False((bool)Priv.Invoke(form, "decrypttImage", LocalFolder(orderNo), orderNo));
            Assert.Equal(Encrypt(plain, "other-key"), File.ReadAllBytes(image));

            File.WriteAllBytes(image, Encrypt(plain, "lab-key"));
            // With the right key the file is decrypted in place, and the order is flagged
            // ImageExtenChangedYN = Y.
            Assert.True((bool)Priv.Invoke(form, "decrypttImage", LocalFolder(orderNo), orderNo));
            Assert.Equal(plain, File.ReadAllBytes(image));
            Assert.Equal("Y", Local("ImageExtenChangedYN", orderNo));

            // The status dialog takes the order number and the WebOrderId stored locally, and has
            // to write PRINTED on both sides.
            UpdateOrderStatus status = new UpdateOrderStatus(orderNo, Local("WebOrderId", orderNo));
            Priv.Field<RadioButton>(status, "rbPrinted").Checked = true;
            Priv.Invoke(status, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal("PRINTED", status.status);
            Assert.Equal("PRINTED", Local("Status", orderNo));
            Assert.Equal("PRINTED", Online("Status", orderNo));
        }

        [Fact]
        public void AJobNumberAlreadyGivenIsRefused()
        {
            string first = PutOrder(1, 1, true), second = PutOrder(1, 1, true);
            DownloadRound();
            // Six hex digits of a new Guid, so the number is not yet taken in the service's
            // database, which is kept between runs.
            string jobNo = Guid.NewGuid().ToString("N").Substring(0, 6);
            AddJobNo add = new AddJobNo(first, Local("WebOrderId", first), jobNo);
            Priv.Invoke(add, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal(jobNo, Local("JobNo", first));
            Assert.Equal(jobNo, Online("JobNo", first));

            add = new AddJobNo(second, Local("WebOrderId", second), jobNo);
            Priv.Answer(DialogResult.OK);
            Priv.Invoke(add, "btnOk_Click", null, EventArgs.Empty);
            // For the refused second order, both the dialog's jobNo and the local JobNo stay
            // empty.
            Assert.Equal("", add.jobNo);
            Assert.Equal("", Local("JobNo", second));
        }

        [Fact]
        public void DeleteMarksTheOrderDeletedAndBulkDeleteRemovesItsFiles()
        {
            string single = PutOrder(1, 1, true), bulk = PutOrder(1, 1, true);
            DownloadRound();
            // WorkType 1 on BgWorker deletes one order. It is marked deleted locally
            // (OrderDeletedYN) and online (DeletedYN), but its folder stays.
            Priv.Invoke(form, "BgWorker_DoWork", null, new DoWorkEventArgs(new MyArgument() { WorkType = 1, StringArg1 = Local("Id", single) }));
            Assert.Equal("Y", Local("OrderDeletedYN", single));
            Assert.Equal("Y", Online("DeletedYN", single));
            Assert.True(Directory.Exists(LocalFolder(single)));

            DownloadDelete delete = new DownloadDelete(form);
            Priv.Invoke(delete, "DownloadDelete_Load", null, EventArgs.Empty);
            CheckedListBox orders = Priv.Field<CheckedListBox>(delete, "chkOrders");
            for (int i = 0; i < orders.Items.Count; i++)
                if (orders.Items[i].ToString().StartsWith(bulk)) orders.SetItemChecked(i, true);
            Priv.Answer(DialogResult.Yes, DialogResult.OK);
            Priv.Invoke(delete, "btnDelete_Click", null, EventArgs.Empty);
            Assert.Equal("Y", Local("OrderDeletedYN", bulk));
            // Bulk delete also removes the order's local folder.
            Assert.False(Directory.Exists(LocalFolder(bulk)));
        }

        [Fact]
        public void TheImagePanelShowsTheOrdersImagesAndSearchFindsItsRow()
        {
            string orderNo = PutOrder(2, 2, true);
            DownloadRound();
            // The search box gets the order number in lower case before the image panel is filled.
            Priv.Field<TextBox>(form, "txtSearch").Text = orderNo.ToLower();
            Priv.Invoke(form, "viewImages");
            FlowLayoutPanel tiles = Priv.Field<FlowLayoutPanel>(form, "lvimages");
            Assert.Equal(2, tiles.Controls.Count);
            // The close box is found by the tile's control nesting, so this path has to change if
            // the tile's layout changes.
            PictureBox close = (PictureBox)tiles.Controls[0].Controls[1].Controls[1].Controls[0];
            Priv.Invoke(form, "pictClose_Click", close, EventArgs.Empty);
            Assert.Single(tiles.Controls);

            // The row index is taken before lblGotoGrid_Click, which is expected to select that
            // row.
            int row = Row(orderNo);
            Priv.Invoke(form, "lblGotoGrid_Click", null, EventArgs.Empty);
            Assert.True(Priv.Field<DataGridView>(form, "dgv_Downloads").Rows[row].Selected);
        }

        [Fact]
        public void RowsAreColouredByDownloadStatusAndDeletion()
        {
            string waiting = PutOrder(2, 1, false), deleted = PutOrder(1, 1, true);
            DownloadRound();
            cmn.UpdInsRecLocal("update Orders set OrderDeletedYN='Y', Status='PRINTED' where OrderNo='" + deleted + "'");
            // Formats column 4 of the order's row with a fresh style and returns the colour that
            // the handler chose.
            Color Colour(string orderNo)
            {
                DataGridViewCellFormattingEventArgs e = new DataGridViewCellFormattingEventArgs(4, Row(orderNo), orderNo, typeof(string), new DataGridViewCellStyle());
                Priv.Invoke(form, "dgv_Downloads_CellFormatting", null, e);
                return e.CellStyle.ForeColor;
            }
            // waiting has 1 of 2 files and no token; deleted was downloaded, then marked deleted
            // and PRINTED.
            Assert.Equal(Color.Red, Colour(waiting));
            Assert.Equal(Color.Maroon, Colour(deleted));
            cmn.UpdInsRecLocal("update Orders set OrderDeletedYN=Null where OrderNo='" + deleted + "'");
            // With the deletion cleared, the PRINTED order is expected in green.
            Assert.Equal(Color.Green, Colour(deleted));
        }

        [Fact]
        public void TheAlbumQuotaAndThePendingCloudOrdersComeFromTheService()
        {
            // If Invoke takes a params list, a bare null would stand for the list itself; the cast
            // passes a single null argument.
            Priv.Invoke(form, "refreshAlbumQuota", (object)null);
            Assert.Equal("100", Priv.Field<Label>(form, "lblAlbumQuota").Text);

            string orderNo = PutOrder(2, 1, false);
            cmn.FetchOrders();
            // CLOUD is set only for this call, and finally puts FTP back so that later tests run
            // with FTP.
            Common.SERVERTYPE = "CLOUD";
            try
            {
                form.getPendingOrderCloud(null);
            }
            finally
            {
                Common.SERVERTYPE = "FTP";
            }
            // The order has 1 of 2 files, no token and IsCloudData Y, so the pending count the
            // service gives for it should not be 0.
            Assert.NotEqual("0", Priv.Field<Label>(form, "lblPendingOrderCloud").Text);

            // With the service out of reach the count is still asked for again a minute later.
            Priv.SetField(form, "_myRefreshTimerPendigOrderCloud", null);
            Common.SERVERTYPE = "CLOUD";
            try
            {
                Priv.WithoutService(() => form.getPendingOrderCloud(null));
            }
            finally
            {
                Common.SERVERTYPE = "FTP";
            }
            Assert.NotNull(Priv.Field<System.Threading.Timer>(form, "_myRefreshTimerPendigOrderCloud"));
        }

        [Fact]
        public void SuspendingAnOrderRecordsItsReasonOnline()
        {
            string orderNo = PutOrder(1, 1, true);
            SuspendOrder suspend = new SuspendOrder(orderNo);
            Priv.Field<TextBox>(suspend, "txtReason").Text = "Files damaged";
            Priv.Answer(DialogResult.OK);
            Priv.Invoke(suspend, "btnSuspend_Click", null, EventArgs.Empty);
            // The reason is checked in the service's Orders row, along with SuspendYN = Y.
            Assert.Equal("Y", Online("SuspendYN", orderNo));
            Assert.Equal("Files damaged", Online("SuspendReason", orderNo));
        }

        [Fact]
        public void TheLicenceServerRefusesEveryKey()
        {
            LicenseKey licence = new LicenseKey();
            Priv.Field<TextBox>(licence, "txtLicenseKey").Text = "ANY-KEY";
            Priv.Answer(DialogResult.OK);
            Priv.Invoke(licence, "btnSubmit_Click", null, EventArgs.Empty);
            // The service's getLicenseKey answers "" for any company, so the licensekey column
            // stays empty.
            Assert.Equal("", cmn.getOneRecordLocal("select licensekey from Company"));
        }

        [Fact]
        public void TheAdminIsAskedToActivateNewPartiesAfterTheSync()
        {
            // Next's upper bound is exclusive, so ids run from 5000 to 8999; a random id keeps
            // clear of parties left from earlier runs.
            int id = new Random().Next(5000, 9000);
            ServiceProcess.insertUpdateRecordOnline("INSERT INTO Party (Id, CompId, PartyType, PartyName, City, Phone, Usr_Id, Usr_EntDt, CreatedBy_UsrId, CreatedOn_Dt) VALUES ("
                + id + ", 1, 'Studio', 'New Studio " + id + "', 'Pune', '5550100111', 1, '2026-01-01 10:00:00', 1, '2026-01-01 10:00:00')");
            // The service's getAllPartyDetails joins Party with UserMast, so a party without this
            // UserMast row would not come back. ActiveYN starts as 'New'.
            ServiceProcess.insertUpdateRecordOnline("INSERT INTO UserMast (Id, User_Name, PassWd, ActiveYN, PartyId, CompId, InternalUserYN) VALUES (" + id + ", 'new" + id + "', 'pw', 'New', " + id + ", 1, 'N')");
            // Signed in as the studio, the sync does not run; as the lab's admin it finds the party.
            Common.LoadAdminInstallation();
            Priv.Invoke(form, "bgSynchronizeDB_DoWork", null, new DoWorkEventArgs(null));
            // newrecord stays 0 and no local Party row is made while the studio is signed in.
            Assert.Equal(0, Priv.Field<int>(form, "newrecord"));
            Assert.Equal("", cmn.getOneRecordLocal("select Id from Party where Id=" + id));

            Assert.True(Login.SignIn("admin", "admin123"));
            Common.LoadAdminInstallation();
            Priv.Invoke(form, "bgSynchronizeDB_DoWork", null, new DoWorkEventArgs(null));
            Assert.True(Priv.Field<int>(form, "newrecord") > 0);

            PartyActivate activate = new PartyActivate();
            Priv.Invoke(activate, "PartyActivate_Load", null, EventArgs.Empty);
            CheckedListBox parties = Priv.Field<CheckedListBox>(activate, "chkParties");
            for (int i = 0; i < parties.Items.Count; i++)
                parties.SetItemChecked(i, parties.Items[i].ToString().StartsWith("New Studio " + id));
            Priv.Answer(DialogResult.OK);
            Priv.Invoke(activate, "btnActivate_Click", null, EventArgs.Empty);
            Assert.Equal("Y", cmn.getOneRecordLocal("select ActiveYN from UserMast where PartyId=" + id));
            // Activation is expected to write ActiveYN = Y both locally and in the service's
            // UserMast.
            Assert.Equal("Y", ServiceProcess.getOneRecordOnline("select ActiveYN from UserMast where PartyId=" + id));
        }
    }
}
