/*
 * Runs the image upload screen of a Windows Forms app. When the form is shown it fills the header,
 * logo, bank-detail tabs and lookup combos from the local database. It resets interrupted image
 * uploads and creates a new order number. It then rebuilds the queue of unfinished recent orders,
 * drops any whose upload window has expired and records that locally and online on a background
 * worker. A one-shot timer re-arms itself to re-read the FTP mode from the online installation
 * record every five minutes and saves it in the application settings. Helper methods count the
 * chosen folders and images in the grids, centre the message label, and write per-image progress
 * to the grid, the labels and the local order tables.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Newtonsoft.Json;
using System.Data.OleDb;

namespace PridaVio
{
    public partial class UploadImages : Form
    {
        // set variable to false of header is change
        bool _headerChng = true;
        bool _freshRec = true;
        bool flag = false;
        /// <summary>
        /// One helper instance serves the whole form for local database reads and writes, error
        /// logging, combo filling and button styling.
        /// </summary>
        Common _cmn = new Common();
        string _localImagePath = "";
        /// <summary>
        /// Set in the Shown handler to the uploading path plus "\Uploads". This is the same folder
        /// fillStartOldOrder empties when no queued orders remain.
        /// </summary>
        string _compressedImagePath = "";
        public int _orderWebId = 0;
        string selectedFolder = "";
        string CurreOrder = "";
        int tbl_w = 0;
        int tbl_h = 0;

        // Set Col Index
        int ColChekboxIndex = 0;
        /// <summary>
        /// Column names of dgv_ImagesUpload. CountSelectedRows and UpdateStatus read cells by these
        /// names, so each must equal a grid column's Name, not its header text.
        /// </summary>
        string ColChekbox = "ch";
        string ColFromFolderPath = "Folder";
        string ColPaperSize = "Size";
        string ColImageName = "Image";
        string ColImageType = "Type";
        string ColPaperInUploadGrid = "PaperSizeText";
        /// <summary>
        /// Positional index paired with the paper-size column name. It must be kept in step with
        /// the column order of the upload grid if columns are moved.
        /// </summary>
        Int32 ColPaperInUploadGridIndex = 5;
        string ColStatus = "Status";
        string ColImageWidth = "WidthGrid";
        string ColImageHeight = "HeightGrid";
        string ColToFolderPath = "ColToFolder";
        string ColPaperSizeId = "ColPaperSizeIdGrid";

        // ColFolderPath Index in datagrid
        int ColFolderPath = 0;
        /// <summary>
        /// Cell indexes in dgvFolders: 0 holds the source folder path, 1 the paper-size combo and 2
        /// the sub-folder path. Selectpagesize and CountSelectedFolders read cells by these
        /// positions.
        /// </summary>
        int ColPaper = 1;
        int ColSubFolPath = 2;

        // the order queue's row that was right-clicked, and its remaining files (Export Order Images Details)
        int rowIndex = 0;
        int remainingFiles = 0;
        /// <summary>
        /// Holds the most recent one-shot timer created in the finally block of
        /// RefreshFTPModeCDeatil; each run replaces the reference with a new timer.
        /// </summary>
        private System.Threading.Timer _myRefreshFTPMODE = null;
        string FCRowIndex = "-1";
        string FIRowIndex = "-1";
        string BCRowIndex = "-1";
        string BIRowIndex = "-1";
        int selectedrow = 0;
        bool frontcover = false;
        bool frontimage = false;
        bool backimage = false;
        bool backcover = false;
        bool pathflag = false;
        bool oddsize = false;

        /// <summary>
        /// Builds the controls, clips the company logo box to a rounded rectangle, clears the
        /// folder box, creates an empty order table and doubles the order queue's header height.
        /// </summary>
        public UploadImages()
        {
            InitializeComponent();

            //Create a rectangle same size as your panel.
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, picLoginLogo.Width, picLoginLogo.Height);

            //Create a new graphics path.
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            //This is our width for the rounded corners of the panel.
            //So you can alter this as you want.
            int d = 10;

            //I add four arcs to the graphics path which follow the edges of the
            //rectangle.

            gp.AddArc(r.X, r.Y, d, d, 180, 90);
            // The four arcs run clockwise from the top-left corner (start angles 180, 270, 0 and
            // 90, each sweeping 90 degrees), and GraphicsPath joins them with straight edges into
            // one closed outline. With d = 10 each arc sits in a 10 by 10 box, so every corner has
            // a 5-pixel radius.
            gp.AddArc(r.X + r.Width - d, r.Y, d, d, 270, 90);
            gp.AddArc(r.X + r.Width - d, r.Y + r.Height - d, d, d, 0, 90);
            gp.AddArc(r.X, r.Y + r.Height - d, d, d, 90, 90);

            //Set the region of the panel to the rounded panel.
            picLoginLogo.Region = new Region(gp);

            txt_SelectFolder.Text = "";
            // dtOrder starts as an empty table so it is never null before fillStartOldOrder
            // replaces it with the queried orders.
            dtOrder = new DataTable();

            // Doubles the header row height of the order queue, so a 20-pixel header becomes 40
            // pixels.
            dgvOrderQueue.ColumnHeadersHeight = dgvOrderQueue.ColumnHeadersHeight * 2;
        }

        /// <summary>
        /// Runs once when the form first appears. The steps run in order: header and logo, UI
        /// colours and sizes, interrupted-upload reset, bank tabs, server mode, combo filling, new
        /// order number, order queue, placeholder images, FTP mode timer, prepaid limits. An
        /// exception anywhere in the outer block is logged, and the steps after it are skipped.
        /// </summary>
        private void UploadImages_Shown(object sender, System.EventArgs e)
        {
            try
            {
                #region Bind FormControls
                System.Threading.Thread.Sleep(1);

                // The licence key is appended under the company location only when it is
                // non-empty; otherwise the location is followed by an empty line.
                string licenseKeyText = _cmn.getOneRecordLocal(@"select licensekey from company");
                if (!string.IsNullOrEmpty(licenseKeyText))
                {
                    licenseKeyText = "License Key : " + licenseKeyText;
                }

                pnlLoading.Visible = false;
                // Lets the form repaint with the loading panel hidden before the database work
                // below blocks the UI thread.
                Application.DoEvents();
                lblCompName.Text = Common.compName;
                lblCompAdd.Text = Common.compLocation + Environment.NewLine + licenseKeyText;
                // A single lab number is shown when both are equal; otherwise both are shown,
                // joined by " , ".
                if (Common.labNo1 == Common.labNo2)
                {
                    lblCompNo.Text = Common.labNo1;
                }
                else
                {
                    lblCompNo.Text = Common.labNo1 + " , " + Common.labNo2;
                }

                // The box, bag and cover image pickers start disabled and the cover image panel
                // starts hidden.
                imgBoxImage.Enabled = false;
                imgBagImage.Enabled = false;
                imgCoverImage.Enabled = false;
                pnlCoverImages.Visible = false;

                // get company logo
                if (_cmn.bytearr2image(_cmn.getCompanyLogoImage()) != null)
                {
                    // The logo bytes are read from the database twice, once to test and once to
                    // assign. When no stored image converts, the form falls back to logoLogin.png
                    // in the company folder; if that file is also missing, the logo box stays
                    // blank.
                    picLoginLogo.BackgroundImage = _cmn.bytearr2image(_cmn.getCompanyLogoImage());
                }
                else
                {

                    // Check if Logo is available go local
                    if (File.Exists(Common.CompanyDir.FullName + @"\logoLogin.png"))
                        picLoginLogo.BackgroundImage = Image.FromFile(Common.CompanyDir.FullName + @"\logoLogin.png");
                }


                #endregion

                #region Ui set and binding

                // with billing
                if (Common.BillingModuleYN.ToUpper() == "Y")
                {
                    // The billing checkbox is hidden in both branches; only its checked state
                    // follows the billing module flag, so "Y" (in any case) means checked.
                    chkWithBilling.Visible = false;
                    chkWithBilling.Checked = true;
                }
                else
                {
                    chkWithBilling.Visible = false;
                    chkWithBilling.Checked = false;
                }


                dgv_ImagesUpload.Visible = false;
                // The form must be opened as an MDI child of Master. Otherwise frmParent is null,
                // reading mynotifyicon throws, and the outer catch logs it and skips the rest of
                // the setup.
                frmParent = (Master)this.MdiParent;
                notify = frmParent.mynotifyicon;

                checkBoxCloseApp.Checked = false;
                checkBoxShutdownPC.Checked = false;
                cmb_Products.Select();
                lblEnd.Visible = false;
                labelColon.Visible = false;
                lblElapsedTime.Visible = false;

                // The form's own back colour and width are captured once and copied to the group
                // boxes, the upload grid and the two full-width header labels.
                _formBackColor = this.BackColor;
                _formWidth = this.Width;
                _formHeight = this.Height;
                _cmn.setButtonColor(new Button[] { btnCancel, btnFolder_cancel, btnFolder_ok,  btnResend, btnUpload, btnProceed, btnPreview});

                groupBoxAlbum.BackColor = _formBackColor;
                groupBoxOrder.BackColor = _formBackColor;
                groupBoxOthers.BackColor = _formBackColor;
                dgv_ImagesUpload.BackgroundColor = _formBackColor;
                labelHeader.Width = _formWidth;
                labelSelectImages.Width = _formWidth;
                labelSelectImages.Left = 0;
                labelHeader.Left = 0;
                _desiredLocation = this.Location;

                dgv_ImagesUpload.Columns[ColChekboxIndex].ReadOnly = false;
                // After the compressed path is set, every imageuploaded row left at status -1 is
                // put back to 0. As a result fillStartOldOrder shows such orders as Pending rather
                // than Uploading when the app starts.
                _compressedImagePath = Common.GetUploadingPath() + @"\Uploads";

                // set all resume order to failed
                _cmn.UpdInsRecLocal("UPDATE imageuploaded set status = 0 where status = -1");
                #endregion

                #region bank detail
                // Builds one tab per bank account. Tabs are built only when the first row has an
                // account number. An empty or null table hides the tab control. Rows with a blank
                // first account number leave the tab control in its designer state.
                using (DataTable dtBnk = _cmn.ToDataTableLocal("Select Id, BankName, BranchName, AccountHolderName, AccountNo, IfscCode, Address,DefaultYN from CompanyBankMaster"))
                {

                    if (dtBnk != null && dtBnk.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(dtBnk.Rows[0]["AccountNo"])))
                        {
                            tabControl1.Visible = true;
                            tabControl1.TabPages.Clear();
                            for (int i = 0; i < dtBnk.Rows.Count; i++)
                            {
                                // Each tab carries four labels stacked at y = 4, 21, 38 and 57,
                                // showing branch, account holder, account number and IFSC code.
                                TabPage tabPage1 = new TabPage(dtBnk.Rows[i]["BankName"].ToString());

                                tabControl1.TabPages.Add(tabPage1);

                                System.Windows.Forms.Label lblBank2 = new System.Windows.Forms.Label();
                                tabPage1.Controls.Add(lblBank2);
                                lblBank2.Text = "Branch : " + dtBnk.Rows[i]["BranchName"].ToString();
                                lblBank2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                                lblBank2.AutoSize = true;
                                lblBank2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                lblBank2.ForeColor = System.Drawing.Color.Black;
                                lblBank2.Location = new System.Drawing.Point(5, 4);
                                lblBank2.Name = "lblBank2";
                                lblBank2.Size = new System.Drawing.Size(72, 15);
                                lblBank2.TabIndex = 50019;

                                System.Windows.Forms.Label lblBank3 = new System.Windows.Forms.Label();
                                lblBank3.Text = "Acc Name : " + dtBnk.Rows[i]["AccountHolderName"].ToString();
                                tabPage1.Controls.Add(lblBank3);
                                lblBank3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                                lblBank3.AutoSize = true;
                                lblBank3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                lblBank3.ForeColor = System.Drawing.Color.Black;
                                lblBank3.Location = new System.Drawing.Point(5, 21);
                                lblBank3.Name = "lblBank3";
                                lblBank3.Size = new System.Drawing.Size(72, 15);
                                lblBank3.TabIndex = 50020;

                                System.Windows.Forms.Label lblBank4 = new System.Windows.Forms.Label();
                                lblBank4.Text = "Acc No. : " + dtBnk.Rows[i]["AccountNo"].ToString();
                                tabPage1.Controls.Add(lblBank4);
                                lblBank4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                                lblBank4.AutoSize = true;
                                lblBank4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                lblBank4.ForeColor = System.Drawing.Color.Black;
                                lblBank4.Location = new System.Drawing.Point(5, 38);
                                lblBank4.Name = "lblBank4";
                                lblBank4.Size = new System.Drawing.Size(69, 15);
                                lblBank4.TabIndex = 85;

                                System.Windows.Forms.Label lblBank5 = new System.Windows.Forms.Label();
                                lblBank5.Text = "IFSC Code : " + dtBnk.Rows[i]["IfscCode"].ToString();
                                tabPage1.Controls.Add(lblBank5);
                                lblBank5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                                lblBank5.AutoSize = true;
                                lblBank5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                lblBank5.ForeColor = System.Drawing.Color.Black;
                                lblBank5.Location = new System.Drawing.Point(5, 57);
                                lblBank5.Name = "lblBank5";
                                lblBank5.Size = new System.Drawing.Size(72, 15);
                                lblBank5.TabIndex = 7;

                                // The tab of a row marked DefaultYN = "Y" becomes selected; if
                                // several rows are marked, the last one wins.
                                if (dtBnk.Rows[i]["DefaultYN"].ToString() == "Y")
                                {
                                    tabControl1.SelectedTab = tabPage1;
                                }
                            }
                        }
                    }
                    else
                        tabControl1.Visible = false;
                }
                #endregion

                // Server Selection
                switch (Convert.ToString(Common.SERVERTYPE).ToUpper())
                {
                    // A server type of BOTH shows the cloud checkbox unticked and sets isCloudData
                    // to "U". WEB hides it and sets "Y". Any other value, including null (which
                    // Convert.ToString turns into an empty string), hides it, sets "N" and is the
                    // only case that passes true to UpdateServerType.
                    case "BOTH":
                        chkCloudYN.Visible = true;
                        chkCloudYN.Checked = false;
                        Common.isCloudData = "U";
                        _cmn.UpdateServerType(false); // If server type is selected
                        break;

                    case "WEB":
                        chkCloudYN.Visible = false;
                        chkCloudYN.Checked = false;
                        Common.isCloudData = "Y";
                        _cmn.UpdateServerType(false); // If server type is selected
                        break;

                    default:
                        chkCloudYN.Visible = false;
                        chkCloudYN.Checked = false;
                        Common.isCloudData = "N";
                        _cmn.UpdateServerType(true); // If server type is selected
                        break;
                }

                // SFTP Folder Text
                txtFolderName.Text = txtWebFolder.Text = "";

                using (DataTable dt = null)
                {
                    #region Rest Page Controls


                    try
                    {

                        _cmn.showHideProcessingMsg(false, lblMsg);

                        // fill controls
                        _cmn.fillddl(cmb_ModeOfPmt, "Select Description from PaymentMode order by displayorder", "Description", "Description", "N");
                        // Payment mode and delivery mode combos use Description as both value and
                        // text; the other combos use Id as the value and Description or MusicPath
                        // as the text.
                        _cmn.fillddl(cmb_ModeOfDel, "Select Description from DeliveryMode order by displayorder", "Description", "Description", "N");
                        _cmn.fillddl(cmb_Products, "Select Id,Description  from Products order by displayorder", "Id", "Description", "Y");
                        _cmn.fillddl(cmb_Paper, "Select Id,Description from Paper order by displayorder", "Id", "Description", "Y");
                        _cmn.fillddl(cmb_Cover, "Select Id,Description from Cover order by displayorder", "Id", "Description", "Y");
                        _cmn.fillddl(cmbAlbumbox, "Select Id,Description from AlbumBox order by displayorder", "Id", "Description", "Y");
                        _cmn.fillddl(cmbAlbumBag, "Select Id,Description from AlbumBag order by displayorder", "Id", "Description", "Y");
                        _cmn.fillddl(cmbBGSound, "Select ID,MusicPath from AlbumBGMusic order by ID", "ID", "MusicPath", "Y");

                        // set total images count
                        lblTotImages.Text = "0";

                        // load logo
                        if (File.Exists(_cmn.logoImage))
                        {
                            // The logo is first loaded from _cmn.logoImage. If the path in
                            // _cmn.logoPath is non-empty and the file exists, that image replaces
                            // it, and the earlier image is disposed first.
                            picLogo.BackgroundImage = Image.FromFile(_cmn.logoImage);
                        }

                        // get source logo pat from the database
                        string _SourceLogoImagePath = _cmn.logoPath;
                        if (_SourceLogoImagePath != "")
                        {
                            // If the source path is blank, do not set any images and let it be blank
                            // to emphasise that the background image must be assigned to this location in the customer pc to show image
                            if (File.Exists(_SourceLogoImagePath))
                            {
                                if (picLogo.BackgroundImage != null)
                                    picLogo.BackgroundImage.Dispose();
                                picLogo.BackgroundImage = Image.FromFile(_SourceLogoImagePath);
                            }
                        }
                        // 01Oct2019
                        btnResend.Visible = false;
                        // Temporary records are removed before the new order number is built, and
                        // the order queue is loaded after both steps.
                        DelTempRec();
                        SetOrderNo();

                    }
                    catch (Exception Exp)
                    {
                        _cmn.AddLog("Page Load Error", Exp, "");
                    }

                    // set the catch on the product to make user attention before selecting folder
                    cmb_Products.Focus();
                    // Passing true makes fillStartOldOrder bind the grid and drop expired orders.
                    // It may show a message box listing the cancelled order numbers before the
                    // form finishes loading.
                    fillStartOldOrder(true);
                    lblUploadFile.Text = "";
                    lblUploadFile1.Text = "";

                    cmb_Products.Enabled = true;
                    cmb_Products.Focus();

                    #endregion

                    // Cover & Spine Image
                    try
                    {
                        // Each picker's current image is disposed before the placeholder is loaded
                        // into it. Backslashes in the path are turned into forward slashes. Any
                        // failure here is swallowed, so a missing placeholder file leaves the
                        // pickers without their image without stopping the setup.
                        if (imgCoverImage.Image != null)
                        {
                            imgCoverImage.Image.Dispose();
                        }
                        imgCoverImage.Image = Image.FromFile((Common.AppDir + @"\images\SelectOther.png").Replace('\\', '/'));
                        if (imgBagImage.Image != null)
                        {
                            imgBagImage.Image.Dispose();
                        }
                        imgBagImage.Image = Image.FromFile((Common.AppDir + @"\images\SelectOther.png").Replace('\\', '/'));
                        if (imgBoxImage.Image != null)
                        {
                            imgBoxImage.Image.Dispose();
                        }
                        imgBoxImage.Image = Image.FromFile((Common.AppDir + @"\images\SelectOther.png").Replace('\\', '/'));
                    }
                    catch (Exception)
                    {
                    }
                    // The offer button is shown only when the shared offer table has at least one
                    // row; showOffer repeats the same test for later calls.
                    if (Common.dtOffer != null && Common.dtOffer.Rows.Count > 0)
                    {
                        btnOffer.Visible = true;
                    }
                    else
                    {
                        btnOffer.Visible = false;
                    }
                    // The first call runs on the UI thread. Its finally block then starts the
                    // five-minute timer chain.
                    RefreshFTPModeCDeatil(new object());

                    // Limit Check
                    lblFilesLimit.Visible = false;
                    lblFileSizeLimit.Visible = false;
                    // Prepaid installations show their sheet count and size limits read from
                    // config; other types keep both labels hidden.
                    if (Common.SoftwareType.ToUpper() == "PREPAID")
                    {
                        #region Check FilesLimit
                        // The limits are only displayed here; nothing in this handler compares the
                        // selection against them.
                        string MaxSheet = _cmn.getOneRecordLocal("select PrepaidMaxSheet from config");
                        string MaxSizeInMB = _cmn.getOneRecordLocal("select PrepaidMaxSizeInMB from config");

                        lblFilesLimit.Text = "Files Limit : " + MaxSheet;
                        lblFileSizeLimit.Text = "Files Size Limit : " + MaxSizeInMB + " in MB";
                        lblFilesLimit.Visible = true;
                        lblFileSizeLimit.Visible = true;
                        #endregion
                    }

                    // Embossing
                    ddlembose.SelectedIndex = 1;
                }

            }
            catch (Exception ex)
            {
                _cmn.AddLog("UploadImages_Shown", ex, "");
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Public so other code can refresh the offer button after the shared offer table changes.
        /// </summary>
        public void showOffer()
        {
            if (Common.dtOffer != null && Common.dtOffer.Rows.Count > 0)
            {
                btnOffer.Visible = true;
            }
            else
            {
                btnOffer.Visible = false;
            }
        }

        /// <summary>
        /// Reads this company's FTP mode from the online Installations table and saves it to the
        /// "FTPMode" setting. "ACTIVE" in any case becomes "Active Mode", and any other value
        /// becomes "Passive Mode". Each run, whether it succeeds or fails, schedules the next one
        /// unless the form is disposed.
        /// </summary>
        public void RefreshFTPModeCDeatil(Object obj)
        {
            try
            {
                // The online query runs on the calling thread, which is the timer's thread pool
                // thread for every run after the first.
                string ftpMode = ServiceProcess.getOneRecordOnline(@"SELECT inhouseftpmode FROM Installations where compid=" + Common.CompId);
                // Timer runs arrive off the UI thread, so the settings write is marshalled through
                // Invoke; the first call from the Shown handler takes the direct branch.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                   {
                       if (ftpMode.ToUpper() == "ACTIVE")
                       {
                           PridaVio.Properties.Settings.Default["FTPMode"] = "Active Mode";
                           PridaVio.Properties.Settings.Default.Save();
                       }
                       else
                       {
                           PridaVio.Properties.Settings.Default["FTPMode"] = "Passive Mode";
                           PridaVio.Properties.Settings.Default.Save();
                       }

                   });
                else
                {
                    if (ftpMode.ToUpper() == "ACTIVE")
                    {
                        PridaVio.Properties.Settings.Default["FTPMode"] = "Active Mode";
                        PridaVio.Properties.Settings.Default.Save();
                    }
                    else
                    {
                        PridaVio.Properties.Settings.Default["FTPMode"] = "Passive Mode";
                        PridaVio.Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // The timer's thread has no one to take an error: the mode is read again next time.
                _cmn.AddLog("RefreshFTPModeCDeatil", ex, "");
            }
            finally
            {
                // The timer is due after 5 * 60 * 1000 = 300000 ms and has an infinite period, so
                // it fires once and the next run re-arms it. The chain stops once the form is
                // disposed.
                if (!this.IsDisposed)
                    _myRefreshFTPMODE = new System.Threading.Timer(RefreshFTPModeCDeatil, null, 5 * 60 * 1000, Timeout.Infinite);
            }
        }
        #region Fill Start Grid

        /// <summary>
        /// To Fill datagridview Order in Queue
        /// While Application Starts
        /// </summary>
        public void fillStartOldOrder(bool status)
        {
            // Loads unfinished recent orders into dtOrder. When status is true it also drops
            // orders past their upload window, binds the grid and numbers the rows. It then sets
            // each row's status from the local image journal, or empties the local Uploads folder
            // when nothing is queued.
            try
            {
                dgvOrderQueue.AutoGenerateColumns = false;
                string expiredOrderNos = "";
                // Only orders with at least one file and a date within displayDaysforDownloadGrid
                // days of today are loaded, and only when some imageuploaded row is still at
                // status 0 or -1. The NoOfFilesSelected > 0 filter keeps the progress division
                // from dividing by zero; for example 30 of 120 files gives (30/120)*100 = 25.
                dtOrder = _cmn.ToDataTableLocal(@"Select  0 as SNo,
                                                     OrderNo, 
                                                     FORMAT(OrderDate,'dd-mmm-yyyy') as OrderDate,
                                                     NoOfFilesSelected,
                                                     NoOfFilesUploaded,
                                                     (NoOfFilesSelected-NoOfFilesUploaded) as RemainingFiles,
                                                     (NoOfFilesUploaded/NoOfFilesSelected)*100 as OrderProgress, 
                                                     'Pending' as OrderStatus, 
                                                     '' as  PauseOrder,
                                                      OrderDate as OrderDt,
                                                     WebOrderNo
                                                     from Uploads where Uploads.NoOfFilesSelected >0 and   Uploads.OrderDate > DateValue(CStr(Now())) - " + Common.displayDaysforDownloadGrid + @" AND OrderNo in (select distinct orderno from imageuploaded where status = 0 or status=-1) ");

                // Expiry is only checked, and the grid only rebound, on a call with status true.
                // With false the new table is not bound, so the rows examined below belong to the
                // table that was bound before.
                if (status)
                {
                    #region aborted orders due to expiry later
                    List<String> expiredOrders = new List<string>();
                    for (int i = 0; i < dtOrder.Rows.Count; i++)
                    {

                        // An order expires uploadDateTimeExpiredHour hours after its order time.
                        // For example, an order at 10:00 with a 48-hour limit expires at 10:00 two
                        // days later.
                        DateTime expiresAt = Convert.ToDateTime(dtOrder.Rows[i]["OrderDt"].ToString()).AddHours(Convert.ToUInt32(Common.uploadDateTimeExpiredHour));
                        // The current time comes from ServiceProcess rather than the local clock,
                        // and it is fetched again for every row.
                        DateTime current = Convert.ToDateTime(ServiceProcess.GetCurrentDateTime().ToString());
                        if (current > expiresAt)
                        {
                            // add in list and remove later

                            expiredOrders.Add(dtOrder.Rows[i]["OrderNo"].ToString());
                            expiredOrderNos += dtOrder.Rows[i]["OrderNo"].ToString() + ",";
                        }
                    }
                    // Drops the trailing comma, so "A,B," becomes "A,B" for both the message and
                    // the SQL list.
                    if (expiredOrderNos.Length > 0)
                        expiredOrderNos = expiredOrderNos.Remove(expiredOrderNos.Length - 1, 1);
                    if (expiredOrders.Count > 0)
                    {
                        // Each expired number removes at most one row. The inner loop breaks right
                        // after Remove because changing the row collection while enumerating it
                        // would throw.
                        foreach (string expiredOrderNo in expiredOrders)
                        {
                            foreach (DataRow dr in dtOrder.Rows)
                            {
                                if (dr["OrderNo"].ToString() == expiredOrderNo)
                                {
                                    dtOrder.Rows.Remove(dr);
                                    dtOrder.AcceptChanges();
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    // Serial numbers are written after binding and after the removals, so they run
                    // 1..n without gaps.
                    dgvOrderQueue.DataSource = dtOrder;

                    for (int i = 0; i < dtOrder.Rows.Count; i++)
                    {
                        dtOrder.Rows[i]["SNo"] = i + 1;
                    }
                }

                // Row status comes from the journal in priority order: any image at -1 gives
                // Uploading, else any at 0 gives Pending, else Uploaded. An orderpaused value of
                // "YES" on the order overrides all three with Paused.
                if (dtOrder != null && dtOrder.Rows.Count > 0)
                {
                    // Check orders status and if any card is cancelled or orders are processed set the status accordingly
                    foreach (DataGridViewRow dr in dgvOrderQueue.Rows)
                    {
                        // check in journal if there are some items which are still uploading
                        string imageCount = _cmn.getOneRecordLocal("select count(*) from imageuploaded where status=-1 and orderno='" + dr.Cells["OrderNo"].Value.ToString() + "'");
                        // Convert.ToInt32 expects the count query to return a number.
                        if (Convert.ToInt32(imageCount) > 0)
                        {
                            dr.Cells["OrderStatus"].Value = "Uploading";
                        }
                        else
                        {
                            imageCount = _cmn.getOneRecordLocal("select count(*) from imageuploaded where status=0 and orderno='" + dr.Cells["OrderNo"].Value.ToString() + "'");
                            if (Convert.ToInt32(imageCount) > 0)
                            {
                                dr.Cells["OrderStatus"].Value = "Pending";
                            }
                            else
                            {
                                dr.Cells["OrderStatus"].Value = "Uploaded";
                            }
                        }

                        var ordersPauseStatus = _cmn.getOneRecordLocal("select orderpaused  from Uploads  where orderno = '" + dr.Cells["OrderNo"].Value.ToString() + "'");
                        if (ordersPauseStatus == "YES")
                        {
                            dr.Cells["OrderStatus"].Value = "Paused";
                        }

                    }

                    // The second background worker is started only when orders are queued and it
                    // is not already running.
                    if (!backgroundWorker2.IsBusy)
                    {
                        backgroundWorker2.RunWorkerAsync();
                    }

                }
                else
                {
                    //Once all rows are Deleted check Uploads folder in Local
                    // And delete all the folder available
                    DirectoryInfo _Uploaddir = new DirectoryInfo(Common.GetUploadingPath() + @"\Uploads");
                    // With no queued orders, every sub-folder and file in the local Uploads folder
                    // is deleted. Each delete that fails is skipped, so locked entries stay
                    // behind.
                    if (_Uploaddir.Exists)
                    {
                        foreach (var dir in _Uploaddir.GetDirectories())
                        {
                            try
                            {
                                dir.Delete(true);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // delete remaining files
                        foreach (FileInfo file in _Uploaddir.GetFiles())
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }

                // The expired list is reported once. The remarks worker is started only if it is
                // idle; if it is busy, this batch of remarks is not queued.
                if (!string.IsNullOrEmpty(expiredOrderNos) && expiredOrderNos.Length > 0)
                {
                    MessageBox.Show(this, expiredOrderNos + " " + PridaVio.Properties.Resources.AbortUpload, "Cancelled Orders ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (!bgWorkerUpdateRemarks.IsBusy)
                    {
                        // To Update Remarks in Local Orders when Aborted due to Expired
                        bgWorkerUpdateRemarks.RunWorkerAsync(expiredOrderNos);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Update Remarks

        /// <summary>
        /// Marks the expired orders in e.Argument, a comma-separated list of order numbers, as
        /// aborted in the local Uploads table. It removes their journal rows locally, then sets the
        /// same remark on the online orders rows for this company.
        /// </summary>
        private void bgWorkerUpdateRemarks_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgWorkerUpdateRemarks.CancellationPending)
            {
                e.Cancel = true;
            }

            _cmn.UpdInsRecLocal("update Uploads set remarks='Aborted due to DateTime Period Expired' where orderno in ("+ addSingleQuoteToString(e.Argument.ToString()) + ")");
            _cmn.UpdInsRecLocal("delete from imageuploaded where orderno in (" + addSingleQuoteToString(e.Argument.ToString()) + ")");
            ServiceProcess.insertUpdateRecordOnline("update orders set remarks='Aborted due to DateTime Period Expired' where orderno in (" + addSingleQuoteToString(e.Argument.ToString()) + ") and compid="+Common.CompId);
        }

        /// <summary>
        /// Wraps each comma-separated value in single quotes for an SQL IN list. For "A,B" the
        /// result grows as "'", "'A','", "'A','B','" and finally "'A','B',''". The list therefore
        /// ends with an empty string literal, which matches no order number.
        /// </summary>
        protected string addSingleQuoteToString(string value)
        {
            string[] orderNos = value.Split(',');
            string OrderStr = "'";

            foreach (string orderNo in orderNos)
            {
                OrderStr += orderNo + "','";
            }
            OrderStr += "'";

            return OrderStr;
        }

        #endregion
        #region Set Order No
        /// <summary>
        /// To generate a new order number
        /// </summary>

        private void SetOrderNo()
        {
            try
            {
                #region Genrate New OrderNo
                // The new number ends with the last order's three-digit sequence plus one for
                // today and this party, and starts again at 1 each day.
                int maxId = 0;
                // Finds the newest order number for today by highest ID, not by the order number
                // text.
                string maxOrderNo = _cmn.getOneRecordLocal("SELECT top 1 OrderNo FROM Uploads WHERE Format(OrderDate,'yyyy-MM-dd') = Format(Date(),'yyyy-MM-dd') and PartyId=" + Common.PartyId + " ORDER BY ID DESC");

                // The text after the last dash is the sequence. For "0510-1432-007" it is "007",
                // which parses to 7. An empty result gives "", and TryParse leaves maxId at 0.
                string lastThreeDigits = maxOrderNo.Split('-').Last();

                if (lastThreeDigits.Length > 0)
                {
                    int.TryParse(lastThreeDigits, out maxId);
                }

                // Both a missing sequence and a sequence of 0 or non-numeric text start at 1;
                // otherwise the next number follows, so 7 becomes 8.
                if (maxId == 0)
                {
                    maxId = 1;
                }
                else
                {
                    maxId = maxId + 1;
                }

                // Built as day-month, hour-minute, then the sequence padded to three digits, for
                // example "0510-1432-008". From 1000 on the sequence has four digits.
                string orderNo = DateTime.Now.ToString("ddMM-HHmm") + "-" + string.Format("{0:D3}", maxId);


                txtOrderNo.Text = orderNo;//generate new order no
                txtOrderNo.ReadOnly = true;
                #endregion             

            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Asks before closing only when the main upload worker is busy, with No as the default
        /// button. When the worker is idle, dr stays Yes, so StopUploading still runs on every
        /// close that goes ahead.
        /// </summary>
        private void UploadImages_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DialogResult dr = System.Windows.Forms.DialogResult.Yes;

                if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                {
                    dr = MessageBox.Show(this, PridaVio.Properties.Resources.UploadWillTerminate
                        + Environment.NewLine + PridaVio.Properties.Resources.CancelUpload,
                        "Cancel Upload", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    StopUploading();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns two lists aligned by index: the paper-size text and the sub-folder path of every
        /// folder row whose paper combo is set. Row order follows dgvFolders.
        /// </summary>
        private void Selectpagesize(out ArrayList pagesize, out ArrayList lstToFolder)
        {
            try
            {
                pagesize = new ArrayList();
                lstToFolder = new ArrayList();

                foreach (DataGridViewRow dr in dgvFolders.Rows)
                {
                    DataGridViewComboBoxCell cc = (DataGridViewComboBoxCell)dr.Cells[ColPaper];
                    // The test compares the combo's displayed text, so the placeholder must read
                    // exactly "Please Select" for a row to count as unset.
                    if (!cc.FormattedValue.Equals("Please Select"))
                    {
                        pagesize.Add(Convert.ToString(dr.Cells[ColPaper].FormattedValue));
                        lstToFolder.Add(dr.Cells[ColSubFolPath].Value);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Collects the source paths of folder rows with a chosen paper size, and writes their
        /// count to lblSelectedfolder.
        /// </summary>
        private void CountSelectedFolders(out ArrayList folderPaths, out int count)
        {
            try
            {
                // RefreshEdit resets any in-progress edit of the current cell to its stored value
                // before the rows are read.
                dgvFolders.RefreshEdit();
                folderPaths = new ArrayList();
                count = 0;

                foreach (DataGridViewRow dr in dgvFolders.Rows)
                {
                    DataGridViewComboBoxCell cc = (DataGridViewComboBoxCell)dr.Cells[ColPaper];
                    if (!cc.FormattedValue.Equals("Please Select"))
                    {
                        folderPaths.Add(dr.Cells[ColFolderPath].Value);
                        count += 1;
                    }
                }

                // update lbl
                string cnt = count.ToString();
                // The label update is marshalled through Invoke when the method runs off the UI
                // thread.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                    {
                        lblSelectedfolder.Text = cnt;
                    });
                else
                    lblSelectedfolder.Text = cnt;
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        // count checked-checked in grid
        private void CountSelectedRows(out ArrayList lstImages, out int count)
        {
            // Collects the image names of the selected upload-grid rows, keeps the header checkbox
            // in step with the selection, and writes the count to lblSelectedImages.
            try
            {
                lstImages = new ArrayList();
                count = 0;

                foreach (DataGridViewRow dr in dgv_ImagesUpload.Rows)
                {
                    bool chk = false;

                    // In old view every row counts as selected, whatever its checkbox shows.
                    if (chkOldView.Checked)
                    {
                        // If old view is selected auto select and upload that images
                        chk = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cc = (DataGridViewCheckBoxCell)dr.Cells[ColChekbox];
                        // EditedFormattedValue includes a tick the user has made but not yet
                        // committed, so a box just clicked counts right away.
                        if (Convert.ToBoolean(cc.EditedFormattedValue))
                        {
                            chk = true;
                        }
                    }

                    if (chk)
                    {
                        lstImages.Add(dr.Cells[ColImageName].Value);
                        count += 1;
                    }
                }

                // The header box is ticked only when every row is selected and there is at least
                // one row. An empty grid therefore leaves it unticked. If the header control is
                // not found, the exception reaches the outer catch and is rethrown.
                if (dgv_ImagesUpload.Rows.Count == count && count > 0)
                {
                    _headerChng = false;
                    ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).Checked = true;
                }
                else
                {
                    // _headerChng is cleared before each header change and stays false after the
                    // method.
                    _headerChng = false;

                    // The handler is removed six times, which clears up to six subscriptions. The
                    // header is then unticked with no handler attached and rehooked once, so
                    // unticking does not raise checkboxHeader_CheckedChanged. Failures here are
                    // logged rather than rethrown.
                    try
                    {
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged -= new EventHandler(checkboxHeader_CheckedChanged);
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).Checked = false;
                        ((CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[0]).CheckedChanged += new EventHandler(checkboxHeader_CheckedChanged);
                    }
                    catch (Exception Exp)
                    {
                        _cmn.AddLog("", Exp, "");
                    }
                }
                _headerChng = false;

                // update lbl
                string cnt = count.ToString();
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                    {
                        lblSelectedImages.Text = cnt;
                    });
                else
                    lblSelectedImages.Text = cnt;
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Shows or hides lblMsg centred in the client area and brings it to the front. Nothing
        /// happens once cancellation of the main upload worker has been requested.
        /// </summary>
        private void RefreshMsg(bool visible)
        {
            try
            {
                if (!backgroundWorker1.CancellationPending)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            lblMsg.Visible = visible;
                            // Centres by halving both sizes. For an 800-pixel-wide client and a
                            // 200-pixel label, x = 400 - 100 = 300.
                            lblMsg.Location = new Point(this.ClientSize.Width / 2 - this.lblMsg.Size.Width / 2,
                               this.ClientSize.Height / 2 - this.lblMsg.Size.Height / 2);
                            lblMsg.BringToFront();
                        });
                    }
                    else
                    {
                        lblMsg.Visible = visible;
                        lblMsg.Location = new Point(this.ClientSize.Width / 2 - this.lblMsg.Size.Width / 2,
                           this.ClientSize.Height / 2 - this.lblMsg.Size.Height / 2);
                        lblMsg.BringToFront();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Records one image as uploaded. It marks the grid row and the matching local Images row,
        /// then refreshes the uploaded and remaining labels and writes the running count to both
        /// order tables for the current order number.
        /// </summary>
        private void UpdateStatus(int selectedImages, int cntSuccessUploads, DataGridViewRow dr, string imgPath)
        {
            try
            {
                // In the Images update, single quotes in the photo name and folder are doubled
                // (O'Neil becomes O''Neil) and a null folder path becomes an empty string. Only
                // rows matching both the name and the source folder are marked.
                dr.Cells[ColStatus].Value = "Uploaded";

                // 16Oct2019 mark it uploaded for this folder in db,which may not be same as order no
                _cmn.UpdInsRecLocal(@"Update Images Set Status='Uploaded' Where Photo='" + Convert.ToString(dr.Cells[ColImageName].Value).Replace("'", "''") + "' and FromFolderPath='" + (imgPath ?? "").Replace("'", "''") + "'");
                // update lbl
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        lblUploadedFiles.Text = cntSuccessUploads.ToString();
                        lblFilesRemaining.Text = (selectedImages - cntSuccessUploads).ToString();
                    });
                }
                else
                {
                    // Remaining is selected minus uploaded, so 50 selected with 12 uploaded shows
                    // 38.
                    lblUploadedFiles.Text = cntSuccessUploads.ToString();
                    lblFilesRemaining.Text = (selectedImages - cntSuccessUploads).ToString();
                }
                // update Uploads table
                _cmn.UpdInsRecLocal(string.Format(@" Update UploadInProcess set NoOfFilesUploaded =  {0} Where OrderNo ='{1}'", cntSuccessUploads, txtOrderNo.Text));
                // The same count is written to UploadInProcess and Uploads, keyed on the order
                // number shown in txtOrderNo, so that box must still hold the order being
                // uploaded.
                _cmn.UpdInsRecLocal(string.Format(@" Update Uploads set NoOfFilesUploaded =  {0} Where OrderNo ='{1}'", cntSuccessUploads, txtOrderNo.Text));
            }
            catch (Exception Exp)
            {

                // Errors are logged and not rethrown, so a failed status write does not stop the
                // caller.
                _cmn.AddLog("", Exp, "");
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
