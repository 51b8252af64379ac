using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Limilabs.FTP.Client;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>
    /// The upload screen as the program opens it (an MDI child of Master) against the stand-ins:
    /// a folder of two albums is listed, prepared, registered and sent to the FTP server.
    /// </summary>
    public class UploadTests : IClassFixture<WebServiceStandIn>, IDisposable
    {
        /// <summary>
        /// Master must exist and be shown before the form so that it can serve as the MDI parent.
        /// </summary>
        readonly Master master = new Master();
        readonly UploadImages form;
        readonly Common cmn = new Common();
        /// <summary>
        /// A Guid per instance keeps this folder apart from other tests and runs; Dispose deletes
        /// it recursively.
        /// </summary>
        readonly string pictures = Path.Combine(Path.GetTempPath(), "pv-upload-" + Guid.NewGuid().ToString("N"));

        public UploadTests(WebServiceStandIn standIn)
        {
            LocalDb.Seed();
            Assert.True(Login.SignIn("studio", "studio123"));
            // Clears all ImageUploaded rows, so status counts see only the rows this test creates.
            cmn.UpdInsRecLocal("delete from ImageUploaded");
            foreach (string album in new[] { "Album1", "Album2" })
            {
                Directory.CreateDirectory(Path.Combine(pictures, album));
                // Six files per album, twelve in all, which is where the tests' counts of 12 come
                // from.
                for (int i = 1; i <= 6; i++)
                    using (var bmp = new Bitmap(300, 200))
                        bmp.Save(Path.Combine(pictures, album, "p" + i + ".jpg"), ImageFormat.Jpeg);
            }
            master.Show();
            form = new UploadImages { MdiParent = master };
            form.Show();
            // The form fills txtOrderNo after it loads, so the tests wait until the box is no
            // longer empty before using the screen.
            Priv.Pump(() => Priv.Field<TextBox>(form, "txtOrderNo").Text != "");
            // The queue's header painting collects garbage for every cell; unseen, it costs nothing.
            Priv.Field<DataGridView>(form, "dgvOrderQueue").Visible = false;
        }

        public void Dispose()
        {
            // A test may already have closed the program, as the shutdown test does; closing a
            // disposed Master is skipped.
            if (!master.IsDisposed)
                master.Close();
            Directory.Delete(pictures, true);
        }

        /// <summary>
        /// Counts the order's ImageUploaded rows in one status. The tests treat 0 as prepared but
        /// not sent and 1 as uploaded, so after a full Proceed the count at status 1 is "12".
        /// </summary>
        string Status(string orderNo, int status) => cmn.getOneRecordLocal("select count(*) from ImageUploaded where Status=" + status + " and OrderNo='" + orderNo + "'");

        void Proceed()
        {
            Ctl<Button>("btnProceed").PerformClick();
            // Allows up to 120 seconds, since this worker sends all twelve files.
            Priv.Pump(() => !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy, 120);
        }

        /// <summary>
        /// The caller owns the connected client; the tests dispose it with using.
        /// </summary>
        static Ftp Lab()
        {
            var ftp = new Ftp();
            ftp.Connect("127.0.0.1:2121");
            ftp.Login("lab", "lab123");
            return ftp;
        }

        T Ctl<T>(string name) => Priv.Field<T>(form, name);

        // The paper, Select Folder and the paper sizes of its two albums, then Upload (prepare).
        string Prepare(bool ebook = false)
        {
            // Paper index 2, which the later tests read back as "Matte".
            Ctl<ComboBox>("cmb_Paper").SelectedIndex = 2;
            Ctl<TextBox>("txt_SelectFolder").Text = pictures;
            // Calling fillFolders directly with the path lists the albums without opening the
            // folder browser.
            Priv.Invoke(form, "fillFolders", pictures);
            var folders = Ctl<DataGridView>("dgvFolders");
            Assert.Equal(2, folders.Rows.Count);
            // Column 1 holds each album's paper size, which becomes the prefix of the staged
            // folder name, as in 12X36_Album1.
            folders.Rows[0].Cells[1].Value = "12X36";
            folders.Rows[1].Cells[1].Value = "12X18";
            Ctl<Button>("btnFolder_ok").PerformClick();
            // Index 1 of products and of covers, read back later as "Album" and "Leather " (with
            // its trailing space).
            Ctl<ComboBox>("cmb_Products").SelectedIndex = 1;
            Ctl<ComboBox>("cmb_Cover").SelectedIndex = 1;
            Ctl<TextBox>("txtAlbumName").Text = "Wedding";
            Ctl<CheckBox>("chkUploadWithEbook").Checked = ebook;
            // Read before Upload so the tests query the number the order was prepared under.
            string orderNo = Ctl<TextBox>("txtOrderNo").Text;
            Ctl<Button>("btnUpload").PerformClick();
            // Proceed turning visible is the sign that preparation has finished.
            Priv.Pump(() => Ctl<Button>("btnProceed").Visible);
            return orderNo;
        }

        [Fact]
        public void PreparesTheImagesOfTwoAlbumsIntoTheStagingFolder()
        {
            Assert.Equal("Demo Photo Lab", Ctl<Label>("lblCompName").Text);
            // The order number has the shape of four digits, four digits and three digits, joined
            // by hyphens.
            Assert.Matches(@"^\d{4}-\d{4}-\d{3}$", Ctl<TextBox>("txtOrderNo").Text);
            string orderNo = Prepare();

            // Two albums of six images give 12.
            Assert.Equal("12", Ctl<Label>("lblSelectedImages").Text);
            DataTable up = cmn.ToDataTableLocal("select * from Uploads where OrderNo='" + orderNo + "'");
            Assert.Equal(12, Convert.ToInt32(up.Rows[0]["NoOfFilesSelected"]));
            Assert.Equal("Wedding", up.Rows[0]["AlbumName"]);
            Assert.Equal("Leather ", up.Rows[0]["Cover"]);
            Assert.Equal("Album", up.Rows[0]["Products"]);
            Assert.Equal("12", Status(orderNo, 0));
            // FolderName is stored with backslashes; turned into forward slashes, it names the
            // order's staging folder under GetUploadingPath()/Uploads, where each album sits in a
            // folder named after its size and album.
            string staged = Common.GetUploadingPath() + "/Uploads/" + up.Rows[0]["FolderName"].ToString().Replace('\\', '/');
            Assert.Equal(6, Directory.GetFiles(staged + "/12X36_Album1").Length);
            Assert.Equal(6, Directory.GetFiles(staged + "/12X18_Album2").Length);
        }

        [Fact]
        public void ProceedRegistersTheOrderAndSendsItsFilesAndToken()
        {
            string orderNo = Prepare();
            Proceed();
            Assert.Equal("12", Status(orderNo, 1));

            DataTable up = cmn.ToDataTableLocal("select * from Uploads where OrderNo='" + orderNo + "'");
            Assert.Equal(12, Convert.ToInt32(up.Rows[0]["NoOfFilesUploaded"]));
            string webId = up.Rows[0]["WebOrderId"].ToString();
            // The web order is found by WebOrderId and its images by WebOrderNo, both written back
            // into the local Uploads row.
            Assert.Equal("12", ServiceProcess.getOneRecordOnline("select NoOfFilesUploaded from orders where id=" + webId));
            Assert.Equal("12", ServiceProcess.getOneRecordOnline("select count(*) from OrderImages where OrderNo='" + up.Rows[0]["WebOrderNo"] + "'"));
            // The chosen paper is stored as "Matte" both locally and online, so it travels with
            // each image.
            Assert.Equal("Matte", cmn.getOneRecordLocal("select Paper from ImageUploaded where OrderNo='" + orderNo + "'"));
            Assert.Equal("Matte", ServiceProcess.getOneRecordOnline("select Paper from OrderImages where OrderNo='" + up.Rows[0]["WebOrderNo"] + "'"));
            using (var ftp = Lab())
            {
                string folder = up.Rows[0]["WebFolder"].ToString().Replace('\\', '/');
                Assert.Equal(6, ftp.GetList(folder + "/12X36_Album1").Count);
                Assert.Equal(6, ftp.GetList(folder + "/12X18_Album2").Count);
                // Token.txt is sent next to the album folders.
                Assert.True(ftp.FileExists(folder + "/Token.txt"));
            }
            Assert.Equal("Upload process completed.", Ctl<Label>("lblUpStatus").Text);
        }

        [Fact]
        public void WithTheLabServerDownTheFilesWaitForResend()
        {
            string orderNo = Prepare();
            // Points the LAB server at an address where no connection is accepted; finally puts it
            // back.
            cmn.UpdInsRecLocal("update FtpDetail set FtpServer='127.0.0.1:2199' where ServerType='LAB'");
            try
            {
                Proceed();
                // The two spaces after "Server" are part of the form's message text.
                Assert.StartsWith("Connection to Lab Server  Failed,", Ctl<Label>("lblFTPConnection").Text);
                Assert.StartsWith("Uploading Process completed!", Ctl<Label>("lblUpStatus").Text);
                Assert.True(Ctl<Button>("btnResend").Visible);
                // No file reached status 1 while the lab server was unreachable.
                Assert.Equal("0", Status(orderNo, 1));
            }
            finally
            {
                cmn.UpdInsRecLocal("update FtpDetail set FtpServer='127.0.0.1:2121' where ServerType='LAB'");
            }
            // The resend runs after the address is restored. First backgroundWorker1 must finish,
            // then backgroundWorker2 must bring all 12 files to status 1 within 120 seconds.
            Ctl<Button>("btnResend").PerformClick();
            Priv.Pump(() => !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
            Priv.Pump(() => Status(orderNo, 1) == "12" && !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy, 120);
        }

        [Fact]
        public void AnEbookOrderAlsoSendsItsAlbumToTheEbookServer()
        {
            string orderNo = Prepare(ebook: true);
            // albumid links the prepared order to its ImageUploadedEbook rows, one per image.
            string albumId = cmn.getOneRecordLocal("select albumid from Uploads where OrderNo='" + orderNo + "'");
            Assert.Equal("12", cmn.getOneRecordLocal("select count(*) from ImageUploadedEbook where albumid='" + albumId + "'"));
            Proceed();
            // The ebook upload is tracked by the static UploadProcessEbook.IsBusy, not by
            // backgroundWorker2, so it is waited for separately.
            Priv.Pump(() => !UploadProcessEbook.IsBusy);
            Assert.Equal("12", Status(orderNo, 1));
            // Once the album has been sent, no ImageUploadedEbook row remains for the order.
            Assert.Equal("0", cmn.getOneRecordLocal("select count(*) from ImageUploadedEbook where OrderNo='" + orderNo + "'"));
            // The remote album path is built from today's local date in yyyy/MM/dd form, followed
            // by the album id.
            string album = "Albums/000001-0DEMOLAB/" + DateTime.Now.ToString("yyyy/MM/dd") + "/" + albumId;
            using (var ftp = Lab())
            {
                Assert.True(ftp.FileExists(album + "/p1.jpg"));
                Assert.True(ftp.FileExists(album + "/Token.txt"));
            }
        }

        [Fact]
        public void AFailedTlsHandshakeIsNotFollowedByALoginInPlainText()
        {
            using (var server = new HandshakeFailingFtpServer())
            {
                // The LAB entry is pointed at the server created above; the finally block restores
                // it.
                cmn.UpdInsRecLocal("update FtpDetail set FtpServer='" + server.Address + "' where ServerType='LAB'");
                try
                {
                    Ftp ftp = null;
                    string isCloudData;
                    var worker = new System.ComponentModel.BackgroundWorker();
                    // ConnectFtp is called directly with a fresh worker and must report failure.
                    Assert.False(form.ConnectFtp(ref ftp, "N", out isCloudData, ref worker, ""));
                }
                finally
                {
                    cmn.UpdInsRecLocal("update FtpDetail set FtpServer='127.0.0.1:2121' where ServerType='LAB'");
                }
                // The client asked for TLS, and after the handshake failed it sent no USER
                // command, so no login went out unencrypted.
                Assert.Contains("AUTH TLS", server.Commands);
                Assert.DoesNotContain(server.Commands, command => command.StartsWith("USER"));
            }
        }

        [Fact]
        public void PausedOrdersWaitInTheQueueUntilResumed()
        {
            string orderNo = Prepare();
            // fillOrder loads the queue grid, where the prepared order is row 0.
            Priv.Invoke(form, "fillOrder");
            var queue = Ctl<DataGridView>("dgvOrderQueue");
            // A click on column 8 of row 0 toggles the order: this first click pauses it, and the
            // same click later resumes it.
            Priv.Invoke(form, "dgvOrderQueue_CellContentClick", queue, new DataGridViewCellEventArgs(8, 0));
            Priv.Pump(() => !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy);
            Assert.Equal("YES", cmn.getOneRecordLocal("select orderpaused from Uploads where OrderNo='" + orderNo + "'"));
            Assert.Equal("Paused", queue.Rows[0].Cells["OrderStatus"].Value);
            // The order was paused before any file was sent, so none reached status 1.
            Assert.Equal("0", Status(orderNo, 1));

            Priv.Invoke(form, "dgvOrderQueue_CellContentClick", queue, new DataGridViewCellEventArgs(8, 0));
            Priv.Pump(() => Status(orderNo, 1) == "12" && !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy, 120);
        }

        [Fact]
        public void UploadWithNothingListedAsksForTheFilesAndLeavesUploadEnabled()
        {
            // Set up before the click, because the message box blocks inside PerformClick; the
            // timer ticks in the box's own loop and answers it.
            Priv.Answer(DialogResult.OK);
            Ctl<Button>("btnUpload").PerformClick();
            Priv.Pump(() => !Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy);
            // Upload stays enabled, so the user can try again after the message.
            Assert.True(Ctl<Button>("btnUpload").Enabled);
        }

        [Fact]
        public void CancelDropsThePreparedOrderAndStartsANewOne()
        {
            string orderNo = Prepare();
            // The tests read the results right after the click, with no pumping in between.
            Ctl<Button>("btnCancel").PerformClick();
            Assert.Equal("0", cmn.getOneRecordLocal("select count(*) from ImageUploaded where OrderNo='" + orderNo + "'"));
            // Only the end of the remark is fixed; the text before it may vary.
            Assert.EndsWith("_Order canceled by user while processing!", cmn.getOneRecordLocal("select Remarks from Uploads where OrderNo='" + orderNo + "'"));
            Assert.Equal(0, Ctl<DataGridView>("dgv_ImagesUpload").Rows.Count);
            Assert.True(Ctl<Button>("btnUpload").Visible);
        }

        [Fact]
        public void OffersOpenFromTheOfferButton()
        {
            // The seeded data gives one offer, "Album Festival", for the button to show.
            Common.LoadOffers();
            form.showOffer();
            Assert.True(Ctl<Button>("btnOffer").Visible);
            string shown = null;
            // btnOffer_Click must not return before the offer window closes, or shown stays null.
            // This timer ticks inside that window's loop, reads its label and closes it.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open is ViewOffer)
                    {
                        shown = Priv.Field<Label>(open, "lblOfferName").Text;
                        timer.Stop();
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            Priv.Invoke(form, "btnOffer_Click", form, EventArgs.Empty);
            Assert.Equal("Album Festival", shown);
        }

        [Fact]
        public void ShutdownAfterUploadClosesTheProgramAndAsksWindowsToShutDown()
        {
            string log = Path.Combine(pictures, "shutdown.log");
            // stubs/bin goes first on PATH so that its programs are found before the system's; the
            // test then expects three lines in the log that PRIDAVIO_SHUTDOWN_LOG names.
            Environment.SetEnvironmentVariable("PRIDAVIO_SHUTDOWN_LOG", log);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(LocalDb.RepoRoot, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Ctl<CheckBox>("checkBoxShutdownPC").Checked = true;
            // Ticking Shutdown also ticks the close-application box.
            Assert.True(Ctl<CheckBox>("checkBoxCloseApp").Checked);
            form.updateOrderMessage();
            // Waits until all three command lines are in the log.
            Priv.Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == 3);
            // The three processes run at once, so their lines come in any order.
            Assert.Equal(new[] { "Shutdown -s -f -t 60", "cmd /C shutdown -s -f -t 60", "cmd.exe /C shutdown -s -f -t 60" }, File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal));
            // After updateOrderMessage the form's Tag reads "Closed".
            Assert.Equal("Closed", form.Tag);
        }

        [Fact]
        public void AnOtherCoverIsPickedFromTheSampleCovers()
        {
            // Cover index 3 enables the cover picture box.
            Ctl<ComboBox>("cmb_Cover").SelectedIndex = 3;
            Assert.True(Ctl<PictureBox>("imgCoverImage").Enabled);
            Priv.Invoke(form, "btnCoverImage_Click", form, EventArgs.Empty);
            Assert.True(Ctl<Panel>("pnlCoverImages").Visible);
            var thumb = (PictureBox)Ctl<Panel>("pnlImages").Controls[0];
            // Clicks the first sample thumbnail, which must set CoverImagePath to Cover1.png and
            // hide the panel.
            Priv.Invoke(form, "panelCoverImage_Click", thumb, EventArgs.Empty);
            Assert.EndsWith("Cover1.png", Common.CoverImagePath);
            Assert.False(Ctl<Panel>("pnlCoverImages").Visible);
            // CoverImagePath is static, so it is cleared to keep later tests unaffected.
            Common.CoverImagePath = "";
        }

        [Fact]
        public void TheFtpModeFollowsTheLabsInstallation()
        {
            // Set to Active Mode first, so only the refresh can produce "Passive Mode".
            Properties.Settings.Default.FTPMode = "Active Mode";
            form.RefreshFTPModeCDeatil(null);
            Assert.Equal("Passive Mode", Properties.Settings.Default.FTPMode);

            // The refresh timer's thread has no one to take an error: with the service out of reach
            // the mode stays as it was.
            Priv.WithoutService(() => form.RefreshFTPModeCDeatil(null));
            Assert.Equal("Passive Mode", Properties.Settings.Default.FTPMode);

            // Closing the screen drops the refresh timer, which would otherwise call the closed form.
            form.Close();
            var timer = Priv.Field<System.Threading.Timer>(form, "_myRefreshFTPMODE");
            // Change throws ObjectDisposedException on a disposed System.Threading.Timer, which
            // shows that Close disposed it.
            Assert.Throws<ObjectDisposedException>(() => timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite));
        }

        [Fact]
        public void SelectFolderWithNoFolderChosenListsNothing()
        {
            // With the folder box empty, the click shows a message, answered OK, and lists no
            // folders.
            Ctl<TextBox>("txt_SelectFolder").Text = "";
            Priv.Answer(DialogResult.OK);
            Priv.Invoke(form, "btnSelectFolder_Click", null, EventArgs.Empty);
            Assert.Equal(0, Ctl<DataGridView>("dgvFolders").Rows.Count);
        }

        [Fact]
        public void TheEbookConnectionReportsFailureOnceItsRetriesRunOut()
        {
            // Points the EBOOK entry at an address where no connection is accepted; finally puts
            // it back.
            cmn.UpdInsRecLocal("update FtpDetail set FtpServer='127.0.0.1:2199' where ServerType='EBOOK'");
            try
            {
                Ftp ftp = null;
                var worker = new System.ComponentModel.BackgroundWorker();
                // A fresh UploadProcessEbook on this form is built with null as its second
                // argument; its ConnectFtp must return false once its retries run out.
                Assert.False(new UploadProcessEbook(form, null).ConnectFtp(ref ftp, "Y", ref worker, ""));
            }
            finally
            {
                cmn.UpdInsRecLocal("update FtpDetail set FtpServer='127.0.0.1:2121' where ServerType='EBOOK'");
            }
        }
    }
}
