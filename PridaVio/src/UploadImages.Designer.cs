namespace PridaVio
{
    partial class UploadImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerUpdateRemarks = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStripQueue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportOrderImagesDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelHeader = new System.Windows.Forms.Label();
            this.picLoginLogo = new System.Windows.Forms.PictureBox();
            this.lblCompName = new System.Windows.Forms.Label();
            this.lblCompAdd = new System.Windows.Forms.Label();
            this.lblCompNo = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_Products = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAlbumName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_ModeOfDel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_ModeOfPmt = new System.Windows.Forms.ComboBox();
            this.chkCloudYN = new System.Windows.Forms.CheckBox();
            this.chkWithBilling = new System.Windows.Forms.CheckBox();
            this.btnOffer = new System.Windows.Forms.Button();
            this.groupBoxAlbum = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_Paper = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_Cover = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbAlbumbox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbAlbumBag = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ddlembose = new System.Windows.Forms.ComboBox();
            this.chkUploadWithEbook = new System.Windows.Forms.CheckBox();
            this.cmbBGSound = new System.Windows.Forms.ComboBox();
            this.imgCoverImage = new System.Windows.Forms.PictureBox();
            this.imgBoxImage = new System.Windows.Forms.PictureBox();
            this.imgBagImage = new System.Windows.Forms.PictureBox();
            this.groupBoxOthers = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.RichTextBox();
            this.checkBoxCloseApp = new System.Windows.Forms.CheckBox();
            this.checkBoxShutdownPC = new System.Windows.Forms.CheckBox();
            this.chkOldView = new System.Windows.Forms.CheckBox();
            this.lblFilesLimit = new System.Windows.Forms.Label();
            this.lblFileSizeLimit = new System.Windows.Forms.Label();
            this.labelSelectImages = new System.Windows.Forms.Label();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.txt_SelectFolder = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSelectedfolder = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblSelectedImages = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTotImages = new System.Windows.Forms.Label();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.txtWebFolder = new System.Windows.Forms.TextBox();
            this.txtfullpath = new System.Windows.Forms.TextBox();
            this.dgv_ImagesUpload = new System.Windows.Forms.DataGridView();
            this.ch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Folder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaperSizeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WidthGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeightGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColToFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPaperSizeIdGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgPreview = new System.Windows.Forms.PictureBox();
            this.chkFrontCover = new System.Windows.Forms.CheckBox();
            this.chkBackCover = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.imgFrontImage = new System.Windows.Forms.PictureBox();
            this.pictFIDel = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.imgBackImage = new System.Windows.Forms.PictureBox();
            this.pictBIDel = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.imgBackCover = new System.Windows.Forms.PictureBox();
            this.pictBCDel = new System.Windows.Forms.PictureBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnProceed = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnResend = new System.Windows.Forms.Button();
            this.lvimages = new System.Windows.Forms.ListView();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblFTPConnection = new System.Windows.Forms.Label();
            this.lblUpStatus = new System.Windows.Forms.Label();
            this.lblUploadedFiles = new System.Windows.Forms.Label();
            this.lblFilesRemaining = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.labelColon = new System.Windows.Forms.Label();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblUploadFile = new System.Windows.Forms.Label();
            this.progressBarCurrentFile = new System.Windows.Forms.ProgressBar();
            this.lblUploadedPer = new System.Windows.Forms.Label();
            this.lblUploadFile1 = new System.Windows.Forms.Label();
            this.progressBarCurrentFile1 = new System.Windows.Forms.ProgressBar();
            this.lblUploadedPer1 = new System.Windows.Forms.Label();
            this.dgvOrderQueue = new System.Windows.Forms.DataGridView();
            this.colRemove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfFilesSelected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfFilesUploaded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemainingFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PauseOrder = new System.Windows.Forms.DataGridViewButtonColumn();
            this.OrderStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelFolderSelection = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.dgvFolders = new System.Windows.Forms.DataGridView();
            this.colFolderPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaperSize = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSubFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFolder_ok = new System.Windows.Forms.Button();
            this.btnFolder_cancel = new System.Windows.Forms.Button();
            this.pnlCoverImages = new System.Windows.Forms.Panel();
            this.lblCoverBagBox = new System.Windows.Forms.Label();
            this.btnCoverPanelClose = new System.Windows.Forms.Button();
            this.pnlImages = new System.Windows.Forms.Panel();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.contextMenuStripQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginLogo)).BeginInit();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.groupBoxOrder.SuspendLayout();
            this.groupBoxAlbum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCoverImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBoxImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBagImage)).BeginInit();
            this.groupBoxOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ImagesUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFrontImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictFIDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBIDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBCDel)).BeginInit();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderQueue)).BeginInit();
            this.panelFolderSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolders)).BeginInit();
            this.pnlCoverImages.SuspendLayout();
            this.pnlImages.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // bgWorkerUpdateRemarks
            // 
            this.bgWorkerUpdateRemarks.WorkerSupportsCancellation = true;
            this.bgWorkerUpdateRemarks.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerUpdateRemarks_DoWork);
            // 
            // contextMenuStripQueue
            // 
            this.contextMenuStripQueue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportOrderImagesDetailsToolStripMenuItem});
            this.contextMenuStripQueue.Name = "contextMenuStripQueue";
            this.contextMenuStripQueue.Size = new System.Drawing.Size(231, 26);
            // 
            // exportOrderImagesDetailsToolStripMenuItem
            // 
            this.exportOrderImagesDetailsToolStripMenuItem.Name = "exportOrderImagesDetailsToolStripMenuItem";
            this.exportOrderImagesDetailsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.exportOrderImagesDetailsToolStripMenuItem.Text = "Export Order Images Details";
            this.exportOrderImagesDetailsToolStripMenuItem.Click += new System.EventHandler(this.exportOrderImagesDetailsToolStripMenuItem_Click);
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Location = new System.Drawing.Point(0, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(1230, 26);
            this.labelHeader.Text = "Upload Images";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picLoginLogo
            // 
            this.picLoginLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLoginLogo.Location = new System.Drawing.Point(12, 32);
            this.picLoginLogo.Name = "picLoginLogo";
            this.picLoginLogo.Size = new System.Drawing.Size(90, 60);
            this.picLoginLogo.TabStop = false;
            // 
            // lblCompName
            // 
            this.lblCompName.AutoSize = true;
            this.lblCompName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.Location = new System.Drawing.Point(110, 34);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(110, 16);
            this.lblCompName.Text = "Company Name";
            // 
            // lblCompAdd
            // 
            this.lblCompAdd.AutoSize = true;
            this.lblCompAdd.Location = new System.Drawing.Point(110, 54);
            this.lblCompAdd.Name = "lblCompAdd";
            this.lblCompAdd.Size = new System.Drawing.Size(48, 13);
            this.lblCompAdd.Text = "Address";
            // 
            // lblCompNo
            // 
            this.lblCompNo.AutoSize = true;
            this.lblCompNo.Location = new System.Drawing.Point(450, 34);
            this.lblCompNo.Name = "lblCompNo";
            this.lblCompNo.Size = new System.Drawing.Size(38, 13);
            this.lblCompNo.Text = "Phone";
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(800, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(350, 100);
            this.tabControl1.TabIndex = 1;
            // 
            // picLogo
            // 
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogo.Location = new System.Drawing.Point(1130, 32);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(88, 60);
            this.picLogo.TabStop = false;
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.Location = new System.Drawing.Point(12, 134);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(400, 230);
            this.groupBoxOrder.TabIndex = 2;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Text = "Order";
            this.groupBoxOrder.Controls.Add(this.label1);
            this.groupBoxOrder.Controls.Add(this.txtOrderNo);
            this.groupBoxOrder.Controls.Add(this.label2);
            this.groupBoxOrder.Controls.Add(this.cmb_Products);
            this.groupBoxOrder.Controls.Add(this.label3);
            this.groupBoxOrder.Controls.Add(this.txtAlbumName);
            this.groupBoxOrder.Controls.Add(this.label4);
            this.groupBoxOrder.Controls.Add(this.cmb_ModeOfDel);
            this.groupBoxOrder.Controls.Add(this.label5);
            this.groupBoxOrder.Controls.Add(this.cmb_ModeOfPmt);
            this.groupBoxOrder.Controls.Add(this.chkCloudYN);
            this.groupBoxOrder.Controls.Add(this.chkWithBilling);
            this.groupBoxOrder.Controls.Add(this.btnOffer);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.Text = "Order No.";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(110, 21);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(180, 20);
            this.txtOrderNo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.Text = "Product";
            // 
            // cmb_Products
            // 
            this.cmb_Products.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Products.FormattingEnabled = true;
            this.cmb_Products.Location = new System.Drawing.Point(110, 51);
            this.cmb_Products.Name = "cmb_Products";
            this.cmb_Products.Size = new System.Drawing.Size(180, 21);
            this.cmb_Products.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "Album Name";
            // 
            // txtAlbumName
            // 
            this.txtAlbumName.Location = new System.Drawing.Point(110, 81);
            this.txtAlbumName.Name = "txtAlbumName";
            this.txtAlbumName.Size = new System.Drawing.Size(180, 20);
            this.txtAlbumName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.Text = "Delivery Mode";
            // 
            // cmb_ModeOfDel
            // 
            this.cmb_ModeOfDel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ModeOfDel.FormattingEnabled = true;
            this.cmb_ModeOfDel.Location = new System.Drawing.Point(110, 111);
            this.cmb_ModeOfDel.Name = "cmb_ModeOfDel";
            this.cmb_ModeOfDel.Size = new System.Drawing.Size(180, 21);
            this.cmb_ModeOfDel.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.Text = "Payment Mode";
            // 
            // cmb_ModeOfPmt
            // 
            this.cmb_ModeOfPmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ModeOfPmt.FormattingEnabled = true;
            this.cmb_ModeOfPmt.Location = new System.Drawing.Point(110, 141);
            this.cmb_ModeOfPmt.Name = "cmb_ModeOfPmt";
            this.cmb_ModeOfPmt.Size = new System.Drawing.Size(180, 21);
            this.cmb_ModeOfPmt.TabIndex = 4;
            // 
            // chkCloudYN
            // 
            this.chkCloudYN.AutoSize = true;
            this.chkCloudYN.Location = new System.Drawing.Point(13, 176);
            this.chkCloudYN.Name = "chkCloudYN";
            this.chkCloudYN.Size = new System.Drawing.Size(102, 17);
            this.chkCloudYN.TabIndex = 5;
            this.chkCloudYN.Text = "Upload to cloud";
            this.chkCloudYN.UseVisualStyleBackColor = true;
            // 
            // chkWithBilling
            // 
            this.chkWithBilling.AutoSize = true;
            this.chkWithBilling.Location = new System.Drawing.Point(180, 176);
            this.chkWithBilling.Name = "chkWithBilling";
            this.chkWithBilling.Size = new System.Drawing.Size(80, 17);
            this.chkWithBilling.TabIndex = 6;
            this.chkWithBilling.Text = "With billing";
            this.chkWithBilling.UseVisualStyleBackColor = true;
            // 
            // btnOffer
            // 
            this.btnOffer.Location = new System.Drawing.Point(300, 19);
            this.btnOffer.Name = "btnOffer";
            this.btnOffer.Size = new System.Drawing.Size(90, 26);
            this.btnOffer.TabIndex = 7;
            this.btnOffer.Text = "Offers";
            this.btnOffer.UseVisualStyleBackColor = true;
            this.btnOffer.Visible = false;
            this.btnOffer.Click += new System.EventHandler(this.btnOffer_Click);
            // 
            // groupBoxAlbum
            // 
            this.groupBoxAlbum.Location = new System.Drawing.Point(422, 134);
            this.groupBoxAlbum.Name = "groupBoxAlbum";
            this.groupBoxAlbum.Size = new System.Drawing.Size(420, 230);
            this.groupBoxAlbum.TabIndex = 3;
            this.groupBoxAlbum.TabStop = false;
            this.groupBoxAlbum.Text = "Album";
            this.groupBoxAlbum.Controls.Add(this.label6);
            this.groupBoxAlbum.Controls.Add(this.cmb_Paper);
            this.groupBoxAlbum.Controls.Add(this.label7);
            this.groupBoxAlbum.Controls.Add(this.cmb_Cover);
            this.groupBoxAlbum.Controls.Add(this.label8);
            this.groupBoxAlbum.Controls.Add(this.cmbAlbumbox);
            this.groupBoxAlbum.Controls.Add(this.label9);
            this.groupBoxAlbum.Controls.Add(this.cmbAlbumBag);
            this.groupBoxAlbum.Controls.Add(this.label10);
            this.groupBoxAlbum.Controls.Add(this.ddlembose);
            this.groupBoxAlbum.Controls.Add(this.chkUploadWithEbook);
            this.groupBoxAlbum.Controls.Add(this.cmbBGSound);
            this.groupBoxAlbum.Controls.Add(this.imgCoverImage);
            this.groupBoxAlbum.Controls.Add(this.imgBoxImage);
            this.groupBoxAlbum.Controls.Add(this.imgBagImage);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.Text = "Paper";
            // 
            // cmb_Paper
            // 
            this.cmb_Paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Paper.FormattingEnabled = true;
            this.cmb_Paper.Location = new System.Drawing.Point(90, 21);
            this.cmb_Paper.Name = "cmb_Paper";
            this.cmb_Paper.Size = new System.Drawing.Size(160, 21);
            this.cmb_Paper.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.Text = "Cover";
            // 
            // cmb_Cover
            // 
            this.cmb_Cover.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Cover.FormattingEnabled = true;
            this.cmb_Cover.Location = new System.Drawing.Point(90, 51);
            this.cmb_Cover.Name = "cmb_Cover";
            this.cmb_Cover.Size = new System.Drawing.Size(160, 21);
            this.cmb_Cover.TabIndex = 1;
            this.cmb_Cover.SelectedIndexChanged += new System.EventHandler(this.cmb_Cover_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.Text = "Album Box";
            // 
            // cmbAlbumbox
            // 
            this.cmbAlbumbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlbumbox.FormattingEnabled = true;
            this.cmbAlbumbox.Location = new System.Drawing.Point(90, 81);
            this.cmbAlbumbox.Name = "cmbAlbumbox";
            this.cmbAlbumbox.Size = new System.Drawing.Size(160, 21);
            this.cmbAlbumbox.TabIndex = 2;
            this.cmbAlbumbox.SelectedIndexChanged += new System.EventHandler(this.cmbAlbumbox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.Text = "Album Bag";
            // 
            // cmbAlbumBag
            // 
            this.cmbAlbumBag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlbumBag.FormattingEnabled = true;
            this.cmbAlbumBag.Location = new System.Drawing.Point(90, 111);
            this.cmbAlbumBag.Name = "cmbAlbumBag";
            this.cmbAlbumBag.Size = new System.Drawing.Size(160, 21);
            this.cmbAlbumBag.TabIndex = 3;
            this.cmbAlbumBag.SelectedIndexChanged += new System.EventHandler(this.cmbAlbumBag_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.Text = "Emboss";
            // 
            // ddlembose
            // 
            this.ddlembose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlembose.FormattingEnabled = true;
            this.ddlembose.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.ddlembose.Location = new System.Drawing.Point(90, 141);
            this.ddlembose.Name = "ddlembose";
            this.ddlembose.Size = new System.Drawing.Size(160, 21);
            this.ddlembose.TabIndex = 4;
            // 
            // chkUploadWithEbook
            // 
            this.chkUploadWithEbook.AutoSize = true;
            this.chkUploadWithEbook.Location = new System.Drawing.Point(13, 176);
            this.chkUploadWithEbook.Name = "chkUploadWithEbook";
            this.chkUploadWithEbook.Size = new System.Drawing.Size(118, 17);
            this.chkUploadWithEbook.TabIndex = 5;
            this.chkUploadWithEbook.Text = "Upload with e-book";
            this.chkUploadWithEbook.UseVisualStyleBackColor = true;
            this.chkUploadWithEbook.CheckedChanged += new System.EventHandler(this.chkUploadWithEbook_CheckedChanged);
            // 
            // cmbBGSound
            // 
            this.cmbBGSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGSound.Enabled = false;
            this.cmbBGSound.FormattingEnabled = true;
            this.cmbBGSound.Location = new System.Drawing.Point(150, 174);
            this.cmbBGSound.Name = "cmbBGSound";
            this.cmbBGSound.Size = new System.Drawing.Size(160, 21);
            this.cmbBGSound.TabIndex = 6;
            this.cmbBGSound.SelectedIndexChanged += new System.EventHandler(this.cmbBGSound_SelectedIndexChanged);
            // 
            // imgCoverImage
            // 
            this.imgCoverImage.Location = new System.Drawing.Point(270, 18);
            this.imgCoverImage.Name = "imgCoverImage";
            this.imgCoverImage.Size = new System.Drawing.Size(64, 64);
            this.imgCoverImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgCoverImage.TabStop = false;
            this.imgCoverImage.Click += new System.EventHandler(this.btnCoverImage_Click);
            // 
            // imgBoxImage
            // 
            this.imgBoxImage.Location = new System.Drawing.Point(342, 18);
            this.imgBoxImage.Name = "imgBoxImage";
            this.imgBoxImage.Size = new System.Drawing.Size(64, 64);
            this.imgBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBoxImage.TabStop = false;
            this.imgBoxImage.Click += new System.EventHandler(this.imgBoxImage_Click);
            // 
            // imgBagImage
            // 
            this.imgBagImage.Location = new System.Drawing.Point(270, 90);
            this.imgBagImage.Name = "imgBagImage";
            this.imgBagImage.Size = new System.Drawing.Size(64, 64);
            this.imgBagImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBagImage.TabStop = false;
            this.imgBagImage.Click += new System.EventHandler(this.imgBagImage_Click);
            // 
            // groupBoxOthers
            // 
            this.groupBoxOthers.Location = new System.Drawing.Point(852, 134);
            this.groupBoxOthers.Name = "groupBoxOthers";
            this.groupBoxOthers.Size = new System.Drawing.Size(366, 230);
            this.groupBoxOthers.TabIndex = 4;
            this.groupBoxOthers.TabStop = false;
            this.groupBoxOthers.Text = "Others";
            this.groupBoxOthers.Controls.Add(this.label11);
            this.groupBoxOthers.Controls.Add(this.txtRemarks);
            this.groupBoxOthers.Controls.Add(this.checkBoxCloseApp);
            this.groupBoxOthers.Controls.Add(this.checkBoxShutdownPC);
            this.groupBoxOthers.Controls.Add(this.chkOldView);
            this.groupBoxOthers.Controls.Add(this.lblFilesLimit);
            this.groupBoxOthers.Controls.Add(this.lblFileSizeLimit);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(13, 38);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(370, 80);
            this.txtRemarks.TabIndex = 0;
            this.txtRemarks.Text = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtRemarks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtRemarks_MouseUp);
            // 
            // checkBoxCloseApp
            // 
            this.checkBoxCloseApp.AutoSize = true;
            this.checkBoxCloseApp.Location = new System.Drawing.Point(13, 128);
            this.checkBoxCloseApp.Name = "checkBoxCloseApp";
            this.checkBoxCloseApp.Size = new System.Drawing.Size(137, 17);
            this.checkBoxCloseApp.TabIndex = 1;
            this.checkBoxCloseApp.Text = "Close app after upload";
            this.checkBoxCloseApp.UseVisualStyleBackColor = true;
            this.checkBoxCloseApp.CheckedChanged += new System.EventHandler(this.checkBoxCloseApp_CheckedChanged);
            // 
            // checkBoxShutdownPC
            // 
            this.checkBoxShutdownPC.AutoSize = true;
            this.checkBoxShutdownPC.Location = new System.Drawing.Point(13, 152);
            this.checkBoxShutdownPC.Name = "checkBoxShutdownPC";
            this.checkBoxShutdownPC.Size = new System.Drawing.Size(152, 17);
            this.checkBoxShutdownPC.TabIndex = 2;
            this.checkBoxShutdownPC.Text = "Shut down PC after upload";
            this.checkBoxShutdownPC.UseVisualStyleBackColor = true;
            this.checkBoxShutdownPC.CheckedChanged += new System.EventHandler(this.checkBoxShutdownPC_CheckedChanged);
            // 
            // chkOldView
            // 
            this.chkOldView.AutoSize = true;
            this.chkOldView.Location = new System.Drawing.Point(13, 176);
            this.chkOldView.Name = "chkOldView";
            this.chkOldView.Size = new System.Drawing.Size(67, 17);
            this.chkOldView.TabIndex = 3;
            this.chkOldView.Text = "Old view";
            this.chkOldView.UseVisualStyleBackColor = true;
            // 
            // lblFilesLimit
            // 
            this.lblFilesLimit.AutoSize = true;
            this.lblFilesLimit.Location = new System.Drawing.Point(200, 130);
            this.lblFilesLimit.Name = "lblFilesLimit";
            this.lblFilesLimit.Size = new System.Drawing.Size(59, 13);
            this.lblFilesLimit.Text = "Files Limit";
            this.lblFilesLimit.Visible = false;
            // 
            // lblFileSizeLimit
            // 
            this.lblFileSizeLimit.AutoSize = true;
            this.lblFileSizeLimit.Location = new System.Drawing.Point(200, 154);
            this.lblFileSizeLimit.Name = "lblFileSizeLimit";
            this.lblFileSizeLimit.Size = new System.Drawing.Size(82, 13);
            this.lblFileSizeLimit.Text = "Files Size Limit";
            this.lblFileSizeLimit.Visible = false;
            // 
            // labelSelectImages
            // 
            this.labelSelectImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.labelSelectImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectImages.ForeColor = System.Drawing.Color.White;
            this.labelSelectImages.Location = new System.Drawing.Point(0, 370);
            this.labelSelectImages.Name = "labelSelectImages";
            this.labelSelectImages.Size = new System.Drawing.Size(1230, 24);
            this.labelSelectImages.Text = "Select Images";
            this.labelSelectImages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(12, 400);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(110, 28);
            this.btnSelectFolder.TabIndex = 5;
            this.btnSelectFolder.Text = "Select Folder";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // txt_SelectFolder
            // 
            this.txt_SelectFolder.Location = new System.Drawing.Point(130, 404);
            this.txt_SelectFolder.Name = "txt_SelectFolder";
            this.txt_SelectFolder.Size = new System.Drawing.Size(330, 20);
            this.txt_SelectFolder.TabIndex = 6;
            this.txt_SelectFolder.TextChanged += new System.EventHandler(this.txt_SelectFolder_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(470, 407);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.Text = "Folders";
            // 
            // lblSelectedfolder
            // 
            this.lblSelectedfolder.AutoSize = true;
            this.lblSelectedfolder.Location = new System.Drawing.Point(520, 407);
            this.lblSelectedfolder.Name = "lblSelectedfolder";
            this.lblSelectedfolder.Size = new System.Drawing.Size(13, 13);
            this.lblSelectedfolder.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(550, 407);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.Text = "Images";
            // 
            // lblSelectedImages
            // 
            this.lblSelectedImages.AutoSize = true;
            this.lblSelectedImages.Location = new System.Drawing.Point(600, 407);
            this.lblSelectedImages.Name = "lblSelectedImages";
            this.lblSelectedImages.Size = new System.Drawing.Size(13, 13);
            this.lblSelectedImages.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(630, 407);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.Text = "Total";
            // 
            // lblTotImages
            // 
            this.lblTotImages.AutoSize = true;
            this.lblTotImages.Location = new System.Drawing.Point(670, 407);
            this.lblTotImages.Name = "lblTotImages";
            this.lblTotImages.Size = new System.Drawing.Size(13, 13);
            this.lblTotImages.Text = "0";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(700, 404);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.ReadOnly = true;
            this.txtFolderName.Size = new System.Drawing.Size(300, 20);
            this.txtFolderName.TabIndex = 7;
            // 
            // txtWebFolder
            // 
            this.txtWebFolder.Location = new System.Drawing.Point(1008, 404);
            this.txtWebFolder.Name = "txtWebFolder";
            this.txtWebFolder.ReadOnly = true;
            this.txtWebFolder.Size = new System.Drawing.Size(120, 20);
            this.txtWebFolder.TabIndex = 8;
            // 
            // txtfullpath
            // 
            this.txtfullpath.Location = new System.Drawing.Point(1136, 404);
            this.txtfullpath.Name = "txtfullpath";
            this.txtfullpath.ReadOnly = true;
            this.txtfullpath.Size = new System.Drawing.Size(82, 20);
            this.txtfullpath.TabIndex = 9;
            // 
            // dgv_ImagesUpload
            // 
            this.dgv_ImagesUpload.AllowUserToAddRows = false;
            this.dgv_ImagesUpload.AllowUserToDeleteRows = false;
            this.dgv_ImagesUpload.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ImagesUpload.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ch,
            this.Folder,
            this.colSize,
            this.colImage,
            this.colType,
            this.PaperSizeText,
            this.Status,
            this.WidthGrid,
            this.HeightGrid,
            this.ColToFolder,
            this.ColPaperSizeIdGrid});
            this.dgv_ImagesUpload.Location = new System.Drawing.Point(12, 434);
            this.dgv_ImagesUpload.Name = "dgv_ImagesUpload";
            this.dgv_ImagesUpload.RowHeadersVisible = false;
            this.dgv_ImagesUpload.Size = new System.Drawing.Size(640, 200);
            this.dgv_ImagesUpload.TabIndex = 10;
            this.dgv_ImagesUpload.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ImagesUpload_CellClick);
            this.dgv_ImagesUpload.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ImagesUpload_CellMouseDown);
            this.dgv_ImagesUpload.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ImagesUpload_ColumnAdded);
            this.dgv_ImagesUpload.Sorted += new System.EventHandler(this.dgv_ImagesUpload_Sorted);
            // 
            // ch
            // 
            this.ch.HeaderText = "";
            this.ch.Name = "ch";
            this.ch.Width = 30;
            // 
            // Folder
            // 
            this.Folder.DataPropertyName = "Folder";
            this.Folder.HeaderText = "Folder";
            this.Folder.Name = "Folder";
            this.Folder.ReadOnly = true;
            this.Folder.Width = 150;
            // 
            // colSize
            // 
            this.colSize.DataPropertyName = "Size";
            this.colSize.HeaderText = "Paper Size";
            this.colSize.Name = "Size";
            this.colSize.ReadOnly = true;
            this.colSize.Width = 70;
            // 
            // colImage
            // 
            this.colImage.DataPropertyName = "Image";
            this.colImage.HeaderText = "Image";
            this.colImage.Name = "Image";
            this.colImage.ReadOnly = true;
            this.colImage.Width = 120;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "Type";
            this.colType.Name = "Type";
            this.colType.ReadOnly = true;
            this.colType.Width = 90;
            // 
            // PaperSizeText
            // 
            this.PaperSizeText.DataPropertyName = "PaperSizeText";
            this.PaperSizeText.HeaderText = "Paper";
            this.PaperSizeText.Name = "PaperSizeText";
            this.PaperSizeText.ReadOnly = true;
            this.PaperSizeText.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 70;
            // 
            // WidthGrid
            // 
            this.WidthGrid.DataPropertyName = "WidthGrid";
            this.WidthGrid.HeaderText = "Width";
            this.WidthGrid.Name = "WidthGrid";
            this.WidthGrid.ReadOnly = true;
            this.WidthGrid.Visible = false;
            // 
            // HeightGrid
            // 
            this.HeightGrid.DataPropertyName = "HeightGrid";
            this.HeightGrid.HeaderText = "Height";
            this.HeightGrid.Name = "HeightGrid";
            this.HeightGrid.ReadOnly = true;
            this.HeightGrid.Visible = false;
            // 
            // ColToFolder
            // 
            this.ColToFolder.DataPropertyName = "ColToFolder";
            this.ColToFolder.HeaderText = "To Folder";
            this.ColToFolder.Name = "ColToFolder";
            this.ColToFolder.ReadOnly = true;
            this.ColToFolder.Visible = false;
            // 
            // ColPaperSizeIdGrid
            // 
            this.ColPaperSizeIdGrid.DataPropertyName = "ColPaperSizeIdGrid";
            this.ColPaperSizeIdGrid.HeaderText = "Paper Size Id";
            this.ColPaperSizeIdGrid.Name = "ColPaperSizeIdGrid";
            this.ColPaperSizeIdGrid.ReadOnly = true;
            this.ColPaperSizeIdGrid.Visible = false;
            // 
            // imgPreview
            // 
            this.imgPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgPreview.Location = new System.Drawing.Point(660, 434);
            this.imgPreview.Name = "imgPreview";
            this.imgPreview.Size = new System.Drawing.Size(170, 200);
            this.imgPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgPreview.TabStop = false;
            this.imgPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.imgPreview_DragDrop);
            this.imgPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.imgPreview_DragEnter);
            this.imgPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgPreview_MouseDown);
            // 
            // chkFrontCover
            // 
            this.chkFrontCover.AutoSize = true;
            this.chkFrontCover.Location = new System.Drawing.Point(660, 638);
            this.chkFrontCover.Name = "chkFrontCover";
            this.chkFrontCover.Size = new System.Drawing.Size(81, 17);
            this.chkFrontCover.TabIndex = 11;
            this.chkFrontCover.Text = "Front cover";
            this.chkFrontCover.UseVisualStyleBackColor = true;
            // 
            // chkBackCover
            // 
            this.chkBackCover.AutoSize = true;
            this.chkBackCover.Location = new System.Drawing.Point(760, 638);
            this.chkBackCover.Name = "chkBackCover";
            this.chkBackCover.Size = new System.Drawing.Size(79, 17);
            this.chkBackCover.TabIndex = 12;
            this.chkBackCover.Text = "Back cover";
            this.chkBackCover.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(850, 434);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.Text = "Front Image";
            // 
            // imgFrontImage
            // 
            this.imgFrontImage.AllowDrop = true;
            this.imgFrontImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgFrontImage.Location = new System.Drawing.Point(850, 450);
            this.imgFrontImage.Name = "imgFrontImage";
            this.imgFrontImage.Size = new System.Drawing.Size(110, 80);
            this.imgFrontImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgFrontImage.TabStop = false;
            this.imgFrontImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.imgFrontImage_DragDrop);
            this.imgFrontImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.imgBackImage_DragEnter);
            // 
            // pictFIDel
            // 
            this.pictFIDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictFIDel.Image = global::PridaVio.Properties.Resources.del;
            this.pictFIDel.Location = new System.Drawing.Point(942, 432);
            this.pictFIDel.Name = "pictFIDel";
            this.pictFIDel.Size = new System.Drawing.Size(16, 16);
            this.pictFIDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictFIDel.TabStop = false;
            this.pictFIDel.Visible = false;
            this.pictFIDel.Click += new System.EventHandler(this.pictFIDel_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(970, 434);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.Text = "Back Image";
            // 
            // imgBackImage
            // 
            this.imgBackImage.AllowDrop = true;
            this.imgBackImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBackImage.Location = new System.Drawing.Point(970, 450);
            this.imgBackImage.Name = "imgBackImage";
            this.imgBackImage.Size = new System.Drawing.Size(110, 80);
            this.imgBackImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBackImage.TabStop = false;
            this.imgBackImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.imgBackImage_DragDrop);
            this.imgBackImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.imgBackImage_DragEnter);
            // 
            // pictBIDel
            // 
            this.pictBIDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictBIDel.Image = global::PridaVio.Properties.Resources.del;
            this.pictBIDel.Location = new System.Drawing.Point(1062, 432);
            this.pictBIDel.Name = "pictBIDel";
            this.pictBIDel.Size = new System.Drawing.Size(16, 16);
            this.pictBIDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBIDel.TabStop = false;
            this.pictBIDel.Visible = false;
            this.pictBIDel.Click += new System.EventHandler(this.pictBIDel_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1090, 434);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.Text = "Back Cover";
            // 
            // imgBackCover
            // 
            this.imgBackCover.AllowDrop = true;
            this.imgBackCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBackCover.Location = new System.Drawing.Point(1090, 450);
            this.imgBackCover.Name = "imgBackCover";
            this.imgBackCover.Size = new System.Drawing.Size(110, 80);
            this.imgBackCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgBackCover.TabStop = false;
            this.imgBackCover.DragDrop += new System.Windows.Forms.DragEventHandler(this.imgBackCover_DragDrop);
            this.imgBackCover.DragEnter += new System.Windows.Forms.DragEventHandler(this.imgBackCover_DragEnter);
            // 
            // pictBCDel
            // 
            this.pictBCDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictBCDel.Image = global::PridaVio.Properties.Resources.del;
            this.pictBCDel.Location = new System.Drawing.Point(1182, 432);
            this.pictBCDel.Name = "pictBCDel";
            this.pictBCDel.Size = new System.Drawing.Size(16, 16);
            this.pictBCDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictBCDel.TabStop = false;
            this.pictBCDel.Visible = false;
            this.pictBCDel.Click += new System.EventHandler(this.pictBCDel_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(850, 544);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(80, 30);
            this.btnUpload.TabIndex = 38;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(935, 544);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 30);
            this.btnPreview.TabIndex = 39;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(1020, 544);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(80, 30);
            this.btnProceed.TabIndex = 40;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Visible = false;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1105, 544);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnResend
            // 
            this.btnResend.Location = new System.Drawing.Point(850, 584);
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new System.Drawing.Size(80, 30);
            this.btnResend.TabIndex = 42;
            this.btnResend.Text = "Resend";
            this.btnResend.UseVisualStyleBackColor = true;
            this.btnResend.Visible = false;
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            // 
            // lvimages
            // 
            this.lvimages.HideSelection = false;
            this.lvimages.Location = new System.Drawing.Point(1105, 584);
            this.lvimages.Name = "lvimages";
            this.lvimages.Size = new System.Drawing.Size(80, 30);
            this.lvimages.TabIndex = 20;
            this.lvimages.UseCompatibleStateImageBehavior = false;
            this.lvimages.Visible = false;
            // 
            // panelProgress
            // 
            this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgress.Location = new System.Drawing.Point(12, 662);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(1206, 52);
            this.panelProgress.TabIndex = 21;
            this.panelProgress.Controls.Add(this.label18);
            this.panelProgress.Controls.Add(this.label19);
            this.panelProgress.Controls.Add(this.lblFTPConnection);
            this.panelProgress.Controls.Add(this.lblUpStatus);
            this.panelProgress.Controls.Add(this.lblUploadedFiles);
            this.panelProgress.Controls.Add(this.lblFilesRemaining);
            this.panelProgress.Controls.Add(this.lblStartTime);
            this.panelProgress.Controls.Add(this.labelColon);
            this.panelProgress.Controls.Add(this.lblElapsedTime);
            this.panelProgress.Controls.Add(this.lblEnd);
            this.panelProgress.Controls.Add(this.lblUploadFile);
            this.panelProgress.Controls.Add(this.progressBarCurrentFile);
            this.panelProgress.Controls.Add(this.lblUploadedPer);
            this.panelProgress.Controls.Add(this.lblUploadFile1);
            this.panelProgress.Controls.Add(this.progressBarCurrentFile1);
            this.panelProgress.Controls.Add(this.lblUploadedPer1);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(700, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.Text = "Uploaded";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(800, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.Text = "Remaining";
            // 
            // lblFTPConnection
            // 
            this.lblFTPConnection.AutoSize = true;
            this.lblFTPConnection.Location = new System.Drawing.Point(5, 5);
            this.lblFTPConnection.Name = "lblFTPConnection";
            this.lblFTPConnection.Size = new System.Drawing.Size(7, 13);
            this.lblFTPConnection.Text = "";
            // 
            // lblUpStatus
            // 
            this.lblUpStatus.AutoSize = true;
            this.lblUpStatus.Location = new System.Drawing.Point(300, 5);
            this.lblUpStatus.Name = "lblUpStatus";
            this.lblUpStatus.Size = new System.Drawing.Size(7, 13);
            this.lblUpStatus.Text = "";
            // 
            // lblUploadedFiles
            // 
            this.lblUploadedFiles.AutoSize = true;
            this.lblUploadedFiles.Location = new System.Drawing.Point(760, 5);
            this.lblUploadedFiles.Name = "lblUploadedFiles";
            this.lblUploadedFiles.Size = new System.Drawing.Size(7, 13);
            this.lblUploadedFiles.Text = "0";
            // 
            // lblFilesRemaining
            // 
            this.lblFilesRemaining.AutoSize = true;
            this.lblFilesRemaining.Location = new System.Drawing.Point(860, 5);
            this.lblFilesRemaining.Name = "lblFilesRemaining";
            this.lblFilesRemaining.Size = new System.Drawing.Size(7, 13);
            this.lblFilesRemaining.Text = "0";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(1000, 5);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(56, 13);
            this.lblStartTime.Text = "00:00:00";
            // 
            // labelColon
            // 
            this.labelColon.AutoSize = true;
            this.labelColon.Location = new System.Drawing.Point(1060, 5);
            this.labelColon.Name = "labelColon";
            this.labelColon.Size = new System.Drawing.Size(7, 13);
            this.labelColon.Text = ":";
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.AutoSize = true;
            this.lblElapsedTime.Location = new System.Drawing.Point(1070, 5);
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Size = new System.Drawing.Size(56, 13);
            this.lblElapsedTime.Text = "00:00:00";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(1140, 5);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(7, 13);
            this.lblEnd.Text = "";
            // 
            // lblUploadFile
            // 
            this.lblUploadFile.Location = new System.Drawing.Point(5, 27);
            this.lblUploadFile.Name = "lblUploadFile";
            this.lblUploadFile.Size = new System.Drawing.Size(200, 13);
            // 
            // progressBarCurrentFile
            // 
            this.progressBarCurrentFile.Location = new System.Drawing.Point(210, 26);
            this.progressBarCurrentFile.Name = "progressBarCurrentFile";
            this.progressBarCurrentFile.Size = new System.Drawing.Size(250, 16);
            this.progressBarCurrentFile.TabIndex = 0;
            // 
            // lblUploadedPer
            // 
            this.lblUploadedPer.Location = new System.Drawing.Point(470, 27);
            this.lblUploadedPer.Name = "lblUploadedPer";
            this.lblUploadedPer.Size = new System.Drawing.Size(80, 13);
            // 
            // lblUploadFile1
            // 
            this.lblUploadFile1.Location = new System.Drawing.Point(560, 27);
            this.lblUploadFile1.Name = "lblUploadFile1";
            this.lblUploadFile1.Size = new System.Drawing.Size(200, 13);
            // 
            // progressBarCurrentFile1
            // 
            this.progressBarCurrentFile1.Location = new System.Drawing.Point(765, 26);
            this.progressBarCurrentFile1.Name = "progressBarCurrentFile1";
            this.progressBarCurrentFile1.Size = new System.Drawing.Size(250, 16);
            this.progressBarCurrentFile1.TabIndex = 0;
            // 
            // lblUploadedPer1
            // 
            this.lblUploadedPer1.Location = new System.Drawing.Point(1025, 27);
            this.lblUploadedPer1.Name = "lblUploadedPer1";
            this.lblUploadedPer1.Size = new System.Drawing.Size(80, 13);
            // 
            // dgvOrderQueue
            // 
            this.dgvOrderQueue.AllowUserToAddRows = false;
            this.dgvOrderQueue.AllowUserToDeleteRows = false;
            this.dgvOrderQueue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOrderQueue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemove,
            this.SNo,
            this.OrderNo,
            this.WebOrderNo,
            this.OrderDate,
            this.NoOfFilesSelected,
            this.NoOfFilesUploaded,
            this.RemainingFiles,
            this.PauseOrder,
            this.OrderStatus,
            this.OrderProgress});
            this.dgvOrderQueue.ContextMenuStrip = this.contextMenuStripQueue;
            this.dgvOrderQueue.Location = new System.Drawing.Point(12, 720);
            this.dgvOrderQueue.Name = "dgvOrderQueue";
            this.dgvOrderQueue.ReadOnly = true;
            this.dgvOrderQueue.RowHeadersVisible = false;
            this.dgvOrderQueue.Size = new System.Drawing.Size(1206, 170);
            this.dgvOrderQueue.TabIndex = 22;
            this.dgvOrderQueue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderQueue_CellContentClick);
            this.dgvOrderQueue.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOrderQueue_CellMouseDown);
            this.dgvOrderQueue.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvOrderQueue_CellPainting);
            this.dgvOrderQueue.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvOrderQueue_CellValueNeeded);
            this.dgvOrderQueue.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvOrderQueue_ColumnWidthChanged);
            this.dgvOrderQueue.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvOrderQueue_Scroll);
            this.dgvOrderQueue.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvOrderQueue_Paint);
            // 
            // colRemove
            // 
            this.colRemove.HeaderText = "Remove";
            this.colRemove.Name = "colRemove";
            this.colRemove.ReadOnly = true;
            this.colRemove.Text = "X";
            this.colRemove.UseColumnTextForButtonValue = true;
            this.colRemove.Width = 60;
            // 
            // SNo
            // 
            this.SNo.DataPropertyName = "SNo";
            this.SNo.HeaderText = "S.No.";
            this.SNo.Name = "SNo";
            this.SNo.ReadOnly = true;
            this.SNo.Width = 50;
            // 
            // OrderNo
            // 
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.HeaderText = "Order No.";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 120;
            // 
            // WebOrderNo
            // 
            this.WebOrderNo.DataPropertyName = "WebOrderNo";
            this.WebOrderNo.HeaderText = "Web Order No.";
            this.WebOrderNo.Name = "WebOrderNo";
            this.WebOrderNo.ReadOnly = true;
            this.WebOrderNo.Width = 110;
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "Order Date";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.ReadOnly = true;
            this.OrderDate.Width = 130;
            // 
            // NoOfFilesSelected
            // 
            this.NoOfFilesSelected.DataPropertyName = "NoOfFilesSelected";
            this.NoOfFilesSelected.HeaderText = "Selected";
            this.NoOfFilesSelected.Name = "NoOfFilesSelected";
            this.NoOfFilesSelected.ReadOnly = true;
            this.NoOfFilesSelected.Width = 100;
            // 
            // NoOfFilesUploaded
            // 
            this.NoOfFilesUploaded.DataPropertyName = "NoOfFilesUploaded";
            this.NoOfFilesUploaded.HeaderText = "Uploaded";
            this.NoOfFilesUploaded.Name = "NoOfFilesUploaded";
            this.NoOfFilesUploaded.ReadOnly = true;
            this.NoOfFilesUploaded.Width = 100;
            // 
            // RemainingFiles
            // 
            this.RemainingFiles.DataPropertyName = "RemainingFiles";
            this.RemainingFiles.HeaderText = "Remaining";
            this.RemainingFiles.Name = "RemainingFiles";
            this.RemainingFiles.ReadOnly = true;
            this.RemainingFiles.Width = 100;
            // 
            // PauseOrder
            // 
            this.PauseOrder.HeaderText = "Pause / Resume";
            this.PauseOrder.Name = "PauseOrder";
            this.PauseOrder.ReadOnly = true;
            this.PauseOrder.Text = "Pause / Resume";
            this.PauseOrder.UseColumnTextForButtonValue = true;
            this.PauseOrder.Width = 110;
            // 
            // OrderStatus
            // 
            this.OrderStatus.DataPropertyName = "OrderStatus";
            this.OrderStatus.HeaderText = "Status";
            this.OrderStatus.Name = "OrderStatus";
            this.OrderStatus.ReadOnly = true;
            this.OrderStatus.Width = 100;
            // 
            // OrderProgress
            // 
            this.OrderProgress.DataPropertyName = "OrderProgress";
            this.OrderProgress.HeaderText = "Progress %";
            this.OrderProgress.Name = "OrderProgress";
            this.OrderProgress.ReadOnly = true;
            this.OrderProgress.Width = 100;
            // 
            // panelFolderSelection
            // 
            this.panelFolderSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFolderSelection.Location = new System.Drawing.Point(300, 150);
            this.panelFolderSelection.Name = "panelFolderSelection";
            this.panelFolderSelection.Size = new System.Drawing.Size(640, 360);
            this.panelFolderSelection.TabIndex = 23;
            this.panelFolderSelection.Visible = false;
            this.panelFolderSelection.Controls.Add(this.label20);
            this.panelFolderSelection.Controls.Add(this.dgvFolders);
            this.panelFolderSelection.Controls.Add(this.btnFolder_ok);
            this.panelFolderSelection.Controls.Add(this.btnFolder_cancel);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(322, 13);
            this.label20.Text = "Choose the paper size of each folder to upload";
            // 
            // dgvFolders
            // 
            this.dgvFolders.AllowUserToAddRows = false;
            this.dgvFolders.AllowUserToDeleteRows = false;
            this.dgvFolders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFolders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFolderPath,
            this.colPaperSize,
            this.colSubFolder});
            this.dgvFolders.Location = new System.Drawing.Point(10, 30);
            this.dgvFolders.Name = "dgvFolders";
            this.dgvFolders.RowHeadersVisible = false;
            this.dgvFolders.Size = new System.Drawing.Size(618, 280);
            this.dgvFolders.TabIndex = 0;
            // 
            // colFolderPath
            // 
            this.colFolderPath.HeaderText = "Folder";
            this.colFolderPath.Name = "colFolderPath";
            this.colFolderPath.ReadOnly = true;
            this.colFolderPath.Width = 330;
            // 
            // colPaperSize
            // 
            this.colPaperSize.HeaderText = "Paper Size";
            this.colPaperSize.Name = "colPaperSize";
            this.colPaperSize.Width = 130;
            // 
            // colSubFolder
            // 
            this.colSubFolder.HeaderText = "Album Folder";
            this.colSubFolder.Name = "colSubFolder";
            this.colSubFolder.Width = 130;
            // 
            // btnFolder_ok
            // 
            this.btnFolder_ok.Location = new System.Drawing.Point(440, 320);
            this.btnFolder_ok.Name = "btnFolder_ok";
            this.btnFolder_ok.Size = new System.Drawing.Size(90, 28);
            this.btnFolder_ok.TabIndex = 1;
            this.btnFolder_ok.Text = "OK";
            this.btnFolder_ok.UseVisualStyleBackColor = true;
            this.btnFolder_ok.Click += new System.EventHandler(this.btnFolder_ok_Click);
            // 
            // btnFolder_cancel
            // 
            this.btnFolder_cancel.Location = new System.Drawing.Point(538, 320);
            this.btnFolder_cancel.Name = "btnFolder_cancel";
            this.btnFolder_cancel.Size = new System.Drawing.Size(90, 28);
            this.btnFolder_cancel.TabIndex = 2;
            this.btnFolder_cancel.Text = "Cancel";
            this.btnFolder_cancel.UseVisualStyleBackColor = true;
            this.btnFolder_cancel.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // pnlCoverImages
            // 
            this.pnlCoverImages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCoverImages.Location = new System.Drawing.Point(300, 100);
            this.pnlCoverImages.Name = "pnlCoverImages";
            this.pnlCoverImages.Size = new System.Drawing.Size(640, 420);
            this.pnlCoverImages.TabIndex = 24;
            this.pnlCoverImages.Visible = false;
            this.pnlCoverImages.Controls.Add(this.lblCoverBagBox);
            this.pnlCoverImages.Controls.Add(this.btnCoverPanelClose);
            this.pnlCoverImages.Controls.Add(this.pnlImages);
            // 
            // lblCoverBagBox
            // 
            this.lblCoverBagBox.AutoSize = true;
            this.lblCoverBagBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoverBagBox.Location = new System.Drawing.Point(10, 8);
            this.lblCoverBagBox.Name = "lblCoverBagBox";
            this.lblCoverBagBox.Size = new System.Drawing.Size(120, 16);
            this.lblCoverBagBox.Text = "Select Cover Image";
            // 
            // btnCoverPanelClose
            // 
            this.btnCoverPanelClose.Location = new System.Drawing.Point(600, 4);
            this.btnCoverPanelClose.Name = "btnCoverPanelClose";
            this.btnCoverPanelClose.Size = new System.Drawing.Size(30, 24);
            this.btnCoverPanelClose.TabIndex = 0;
            this.btnCoverPanelClose.Text = "X";
            this.btnCoverPanelClose.UseVisualStyleBackColor = true;
            this.btnCoverPanelClose.Click += new System.EventHandler(this.btnCoverPanelClose_Click);
            // 
            // pnlImages
            // 
            this.pnlImages.AutoScroll = true;
            this.pnlImages.Location = new System.Drawing.Point(10, 36);
            this.pnlImages.Name = "pnlImages";
            this.pnlImages.Size = new System.Drawing.Size(618, 374);
            this.pnlImages.TabIndex = 1;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoading.Location = new System.Drawing.Point(530, 400);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(200, 60);
            this.pnlLoading.TabIndex = 25;
            this.pnlLoading.Controls.Add(this.label21);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(60, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 13);
            this.label21.Text = "Loading...";
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.White;
            this.lblMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(430, 420);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(400, 40);
            this.lblMsg.Text = "Please Wait, Processing.......";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMsg.Visible = false;
            // 
            // UploadImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 900);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.pnlCoverImages);
            this.Controls.Add(this.panelFolderSelection);
            this.Controls.Add(this.dgvOrderQueue);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.lvimages);
            this.Controls.Add(this.btnResend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.pictBCDel);
            this.Controls.Add(this.imgBackCover);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.pictBIDel);
            this.Controls.Add(this.imgBackImage);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.pictFIDel);
            this.Controls.Add(this.imgFrontImage);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.chkBackCover);
            this.Controls.Add(this.chkFrontCover);
            this.Controls.Add(this.imgPreview);
            this.Controls.Add(this.dgv_ImagesUpload);
            this.Controls.Add(this.txtfullpath);
            this.Controls.Add(this.txtWebFolder);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.lblTotImages);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblSelectedImages);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblSelectedfolder);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_SelectFolder);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.labelSelectImages);
            this.Controls.Add(this.groupBoxOthers);
            this.Controls.Add(this.groupBoxAlbum);
            this.Controls.Add(this.groupBoxOrder);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblCompNo);
            this.Controls.Add(this.lblCompAdd);
            this.Controls.Add(this.lblCompName);
            this.Controls.Add(this.picLoginLogo);
            this.Controls.Add(this.labelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "UploadImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Upload Images";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadImages_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UploadImages_FormClosed);
            this.Shown += new System.EventHandler(this.UploadImages_Shown);
            this.LocationChanged += new System.EventHandler(this.UploadImages_LocationChanged);
            this.contextMenuStripQueue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoginLogo)).EndInit();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.groupBoxOrder.ResumeLayout(false);
            this.groupBoxOrder.PerformLayout();
            this.groupBoxAlbum.ResumeLayout(false);
            this.groupBoxAlbum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCoverImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBoxImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBagImage)).EndInit();
            this.groupBoxOthers.ResumeLayout(false);
            this.groupBoxOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ImagesUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFrontImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictFIDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBIDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictBCDel)).EndInit();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderQueue)).EndInit();
            this.panelFolderSelection.ResumeLayout(false);
            this.panelFolderSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFolders)).EndInit();
            this.pnlCoverImages.ResumeLayout(false);
            this.pnlCoverImages.PerformLayout();
            this.pnlImages.ResumeLayout(false);
            this.pnlImages.PerformLayout();
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker bgWorkerUpdateRemarks;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripQueue;
        private System.Windows.Forms.ToolStripMenuItem exportOrderImagesDetailsToolStripMenuItem;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.PictureBox picLoginLogo;
        private System.Windows.Forms.Label lblCompName;
        private System.Windows.Forms.Label lblCompAdd;
        private System.Windows.Forms.Label lblCompNo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.GroupBox groupBoxOrder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_Products;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAlbumName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_ModeOfDel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmb_ModeOfPmt;
        private System.Windows.Forms.CheckBox chkCloudYN;
        private System.Windows.Forms.CheckBox chkWithBilling;
        private System.Windows.Forms.Button btnOffer;
        private System.Windows.Forms.GroupBox groupBoxAlbum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_Paper;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_Cover;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbAlbumbox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbAlbumBag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox ddlembose;
        private System.Windows.Forms.CheckBox chkUploadWithEbook;
        private System.Windows.Forms.ComboBox cmbBGSound;
        private System.Windows.Forms.PictureBox imgCoverImage;
        private System.Windows.Forms.PictureBox imgBoxImage;
        private System.Windows.Forms.PictureBox imgBagImage;
        private System.Windows.Forms.GroupBox groupBoxOthers;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox txtRemarks;
        private System.Windows.Forms.CheckBox checkBoxCloseApp;
        private System.Windows.Forms.CheckBox checkBoxShutdownPC;
        private System.Windows.Forms.CheckBox chkOldView;
        private System.Windows.Forms.Label lblFilesLimit;
        private System.Windows.Forms.Label lblFileSizeLimit;
        private System.Windows.Forms.Label labelSelectImages;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.TextBox txt_SelectFolder;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSelectedfolder;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblSelectedImages;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTotImages;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.TextBox txtWebFolder;
        private System.Windows.Forms.TextBox txtfullpath;
        private System.Windows.Forms.DataGridView dgv_ImagesUpload;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Folder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaperSizeText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn WidthGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeightGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColToFolder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPaperSizeIdGrid;
        private System.Windows.Forms.PictureBox imgPreview;
        private System.Windows.Forms.CheckBox chkFrontCover;
        private System.Windows.Forms.CheckBox chkBackCover;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox imgFrontImage;
        private System.Windows.Forms.PictureBox pictFIDel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox imgBackImage;
        private System.Windows.Forms.PictureBox pictBIDel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox imgBackCover;
        private System.Windows.Forms.PictureBox pictBCDel;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnProceed;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnResend;
        private System.Windows.Forms.ListView lvimages;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblFTPConnection;
        private System.Windows.Forms.Label lblUpStatus;
        private System.Windows.Forms.Label lblUploadedFiles;
        private System.Windows.Forms.Label lblFilesRemaining;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label labelColon;
        private System.Windows.Forms.Label lblElapsedTime;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblUploadFile;
        private System.Windows.Forms.ProgressBar progressBarCurrentFile;
        private System.Windows.Forms.Label lblUploadedPer;
        private System.Windows.Forms.Label lblUploadFile1;
        private System.Windows.Forms.ProgressBar progressBarCurrentFile1;
        private System.Windows.Forms.Label lblUploadedPer1;
        private System.Windows.Forms.DataGridView dgvOrderQueue;
        private System.Windows.Forms.DataGridViewButtonColumn colRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfFilesSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfFilesUploaded;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemainingFiles;
        private System.Windows.Forms.DataGridViewButtonColumn PauseOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderProgress;
        private System.Windows.Forms.Panel panelFolderSelection;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridView dgvFolders;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFolderPath;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPaperSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubFolder;
        private System.Windows.Forms.Button btnFolder_ok;
        private System.Windows.Forms.Button btnFolder_cancel;
        private System.Windows.Forms.Panel pnlCoverImages;
        private System.Windows.Forms.Label lblCoverBagBox;
        private System.Windows.Forms.Button btnCoverPanelClose;
        private System.Windows.Forms.Panel pnlImages;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblMsg;
    }
}
