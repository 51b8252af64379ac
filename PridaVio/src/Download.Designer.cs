namespace PridaVio
{
    partial class Download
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblAlbumQuotaHead = new System.Windows.Forms.Label();
            this.lblAlbumQuota = new System.Windows.Forms.Label();
            this.lblAlbumQuotaMsg = new System.Windows.Forms.Label();
            this.lblPendingOrderCloudHead = new System.Windows.Forms.Label();
            this.lblPendingOrderCloud = new System.Windows.Forms.Label();
            this.lblAmcAlert = new System.Windows.Forms.LinkLabel();
            this.lblSendLicenseKey = new System.Windows.Forms.LinkLabel();
            this.lblSendUserDetails = new System.Windows.Forms.LinkLabel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblGotoGrid = new System.Windows.Forms.LinkLabel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnBulkDelete = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.ImgProgress = new System.Windows.Forms.PictureBox();
            this.labelCurrentFolderHead = new System.Windows.Forms.Label();
            this.labelCurrentFolderText = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblFTPConnection = new System.Windows.Forms.Label();
            this.dgv_Downloads = new System.Windows.Forms.DataGridView();
            this.colProcess = new System.Windows.Forms.DataGridViewImageColumn();
            this.Open = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.OrderPause = new System.Windows.Forms.DataGridViewImageColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlbumName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfFilesSelected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfFilesUploaded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoOfFilesReceived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownYN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsCloudData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FolderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletedYN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebOrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportImagesDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelImageView = new System.Windows.Forms.Panel();
            this.lvimages = new System.Windows.Forms.FlowLayoutPanel();
            this.panelImageViewTop = new System.Windows.Forms.Panel();
            this.lblImageView = new System.Windows.Forms.Label();
            this.btnCloseImageList = new System.Windows.Forms.Button();
            this.BgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgDownloder = new System.ComponentModel.BackgroundWorker();
            this.bw_UpdateOrderPaused = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerFolderOpen = new System.ComponentModel.BackgroundWorker();
            this.BGWorkerGridBindingComplate = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerImageView = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerInsertRecord = new System.ComponentModel.BackgroundWorker();
            this.bgSynchronizeDB = new System.ComponentModel.BackgroundWorker();
            this.timerDownload = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Downloads)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelImageView.SuspendLayout();
            this.panelImageViewTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblAlbumQuotaHead);
            this.panelTop.Controls.Add(this.lblAlbumQuota);
            this.panelTop.Controls.Add(this.lblAlbumQuotaMsg);
            this.panelTop.Controls.Add(this.lblPendingOrderCloudHead);
            this.panelTop.Controls.Add(this.lblPendingOrderCloud);
            this.panelTop.Controls.Add(this.lblAmcAlert);
            this.panelTop.Controls.Add(this.lblSendLicenseKey);
            this.panelTop.Controls.Add(this.lblSendUserDetails);
            this.panelTop.Controls.Add(this.lblSearch);
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Controls.Add(this.lblGotoGrid);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.btnBulkDelete);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 60);
            this.panelTop.TabIndex = 0;
            // 
            // lblAlbumQuotaHead
            // 
            this.lblAlbumQuotaHead.AutoSize = true;
            this.lblAlbumQuotaHead.Location = new System.Drawing.Point(12, 10);
            this.lblAlbumQuotaHead.Name = "lblAlbumQuotaHead";
            this.lblAlbumQuotaHead.Size = new System.Drawing.Size(71, 13);
            this.lblAlbumQuotaHead.TabIndex = 0;
            this.lblAlbumQuotaHead.Text = "Album Quota :";
            // 
            // lblAlbumQuota
            // 
            this.lblAlbumQuota.AutoSize = true;
            this.lblAlbumQuota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlbumQuota.Location = new System.Drawing.Point(89, 10);
            this.lblAlbumQuota.Name = "lblAlbumQuota";
            this.lblAlbumQuota.Size = new System.Drawing.Size(14, 13);
            this.lblAlbumQuota.TabIndex = 1;
            this.lblAlbumQuota.Text = "0";
            // 
            // lblAlbumQuotaMsg
            // 
            this.lblAlbumQuotaMsg.AutoSize = true;
            this.lblAlbumQuotaMsg.ForeColor = System.Drawing.Color.Red;
            this.lblAlbumQuotaMsg.Location = new System.Drawing.Point(130, 10);
            this.lblAlbumQuotaMsg.Name = "lblAlbumQuotaMsg";
            this.lblAlbumQuotaMsg.Size = new System.Drawing.Size(0, 13);
            this.lblAlbumQuotaMsg.TabIndex = 2;
            this.lblAlbumQuotaMsg.Text = "";
            this.lblAlbumQuotaMsg.Visible = false;
            // 
            // lblPendingOrderCloudHead
            // 
            this.lblPendingOrderCloudHead.AutoSize = true;
            this.lblPendingOrderCloudHead.Location = new System.Drawing.Point(12, 35);
            this.lblPendingOrderCloudHead.Name = "lblPendingOrderCloudHead";
            this.lblPendingOrderCloudHead.Size = new System.Drawing.Size(112, 13);
            this.lblPendingOrderCloudHead.TabIndex = 3;
            this.lblPendingOrderCloudHead.Text = "Pending Cloud Orders :";
            // 
            // lblPendingOrderCloud
            // 
            this.lblPendingOrderCloud.AutoSize = true;
            this.lblPendingOrderCloud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPendingOrderCloud.Location = new System.Drawing.Point(130, 35);
            this.lblPendingOrderCloud.Name = "lblPendingOrderCloud";
            this.lblPendingOrderCloud.Size = new System.Drawing.Size(14, 13);
            this.lblPendingOrderCloud.TabIndex = 4;
            this.lblPendingOrderCloud.Text = "0";
            // 
            // lblAmcAlert
            // 
            this.lblAmcAlert.AutoSize = true;
            this.lblAmcAlert.LinkColor = System.Drawing.Color.Red;
            this.lblAmcAlert.Location = new System.Drawing.Point(300, 10);
            this.lblAmcAlert.Name = "lblAmcAlert";
            this.lblAmcAlert.Size = new System.Drawing.Size(0, 13);
            this.lblAmcAlert.TabIndex = 5;
            this.lblAmcAlert.Text = "";
            this.lblAmcAlert.Visible = false;
            this.lblAmcAlert.Click += new System.EventHandler(this.lblAmcAlert_Click);
            // 
            // lblSendLicenseKey
            // 
            this.lblSendLicenseKey.AutoSize = true;
            this.lblSendLicenseKey.Location = new System.Drawing.Point(300, 35);
            this.lblSendLicenseKey.Name = "lblSendLicenseKey";
            this.lblSendLicenseKey.Size = new System.Drawing.Size(96, 13);
            this.lblSendLicenseKey.TabIndex = 6;
            this.lblSendLicenseKey.Text = "Send Licence Key";
            this.lblSendLicenseKey.Click += new System.EventHandler(this.lblSendLicenseKey_Click);
            // 
            // lblSendUserDetails
            // 
            this.lblSendUserDetails.AutoSize = true;
            this.lblSendUserDetails.Location = new System.Drawing.Point(420, 35);
            this.lblSendUserDetails.Name = "lblSendUserDetails";
            this.lblSendUserDetails.Size = new System.Drawing.Size(150, 13);
            this.lblSendUserDetails.TabIndex = 7;
            this.lblSendUserDetails.Text = "Send User Id and Password";
            this.lblSendUserDetails.Click += new System.EventHandler(this.lblSendUserDetails_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(760, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(50, 13);
            this.lblSearch.TabIndex = 8;
            this.lblSearch.Text = "Order No";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(816, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(110, 20);
            this.txtSearch.TabIndex = 9;
            // 
            // lblGotoGrid
            // 
            this.lblGotoGrid.AutoSize = true;
            this.lblGotoGrid.Location = new System.Drawing.Point(932, 10);
            this.lblGotoGrid.Name = "lblGotoGrid";
            this.lblGotoGrid.Size = new System.Drawing.Size(21, 13);
            this.lblGotoGrid.TabIndex = 10;
            this.lblGotoGrid.Text = "Go";
            this.lblGotoGrid.Click += new System.EventHandler(this.lblGotoGrid_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(760, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 23);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "Export to Excel";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnBulkDelete
            // 
            this.btnBulkDelete.Location = new System.Drawing.Point(866, 30);
            this.btnBulkDelete.Name = "btnBulkDelete";
            this.btnBulkDelete.Size = new System.Drawing.Size(87, 23);
            this.btnBulkDelete.TabIndex = 12;
            this.btnBulkDelete.Text = "Bulk Delete";
            this.btnBulkDelete.UseVisualStyleBackColor = true;
            this.btnBulkDelete.Click += new System.EventHandler(this.btnBulkDelete_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.ImgProgress);
            this.panelBottom.Controls.Add(this.labelCurrentFolderHead);
            this.panelBottom.Controls.Add(this.labelCurrentFolderText);
            this.panelBottom.Controls.Add(this.lblMsg);
            this.panelBottom.Controls.Add(this.lblFTPConnection);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 30);
            this.panelBottom.TabIndex = 2;
            // 
            // ImgProgress
            // 
            this.ImgProgress.Image = global::PridaVio.Properties.Resources.spinner;
            this.ImgProgress.Location = new System.Drawing.Point(12, 5);
            this.ImgProgress.Name = "ImgProgress";
            this.ImgProgress.Size = new System.Drawing.Size(20, 20);
            this.ImgProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgProgress.TabIndex = 13;
            this.ImgProgress.TabStop = false;
            this.ImgProgress.Visible = false;
            // 
            // labelCurrentFolderHead
            // 
            this.labelCurrentFolderHead.AutoSize = true;
            this.labelCurrentFolderHead.Location = new System.Drawing.Point(38, 9);
            this.labelCurrentFolderHead.Name = "labelCurrentFolderHead";
            this.labelCurrentFolderHead.Size = new System.Drawing.Size(69, 13);
            this.labelCurrentFolderHead.TabIndex = 14;
            this.labelCurrentFolderHead.Text = "Downloading :";
            this.labelCurrentFolderHead.Visible = false;
            // 
            // labelCurrentFolderText
            // 
            this.labelCurrentFolderText.AutoSize = true;
            this.labelCurrentFolderText.Location = new System.Drawing.Point(113, 9);
            this.labelCurrentFolderText.Name = "labelCurrentFolderText";
            this.labelCurrentFolderText.Size = new System.Drawing.Size(0, 13);
            this.labelCurrentFolderText.TabIndex = 15;
            this.labelCurrentFolderText.Text = "";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg.Location = new System.Drawing.Point(450, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 13);
            this.lblMsg.TabIndex = 16;
            this.lblMsg.Text = "";
            this.lblMsg.Visible = false;
            // 
            // lblFTPConnection
            // 
            this.lblFTPConnection.AutoSize = true;
            this.lblFTPConnection.ForeColor = System.Drawing.Color.Red;
            this.lblFTPConnection.Location = new System.Drawing.Point(650, 9);
            this.lblFTPConnection.Name = "lblFTPConnection";
            this.lblFTPConnection.Size = new System.Drawing.Size(0, 13);
            this.lblFTPConnection.TabIndex = 17;
            this.lblFTPConnection.Text = "";
            this.lblFTPConnection.Click += new System.EventHandler(this.lblFTPConnection_Click);
            // 
            // dgv_Downloads
            // 
            this.dgv_Downloads.AllowUserToAddRows = false;
            this.dgv_Downloads.AllowUserToDeleteRows = false;
            this.dgv_Downloads.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Downloads.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Downloads.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProcess,
            this.Open,
            this.colDel,
            this.OrderPause,
            this.OrderNo,
            this.OrderDate,
            this.PartyName,
            this.AlbumName,
            this.NoOfFilesSelected,
            this.NoOfFilesUploaded,
            this.NoOfFilesReceived,
            this.DownYN,
            this.Status,
            this.JobNo,
            this.colIsCloudData,
            this.FolderName,
            this.DeletedYN,
            this.Id,
            this.WebOrderId});
            this.dgv_Downloads.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_Downloads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Downloads.Location = new System.Drawing.Point(0, 60);
            this.dgv_Downloads.MultiSelect = false;
            this.dgv_Downloads.Name = "dgv_Downloads";
            this.dgv_Downloads.ReadOnly = true;
            this.dgv_Downloads.RowHeadersVisible = false;
            this.dgv_Downloads.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Downloads.Size = new System.Drawing.Size(760, 460);
            this.dgv_Downloads.TabIndex = 1;
            this.dgv_Downloads.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Downloads_CellClick);
            this.dgv_Downloads.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Downloads_CellFormatting);
            this.dgv_Downloads.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Downloads_CellMouseDown);
            this.dgv_Downloads.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgv_Downloads_CellToolTipTextNeeded);
            this.dgv_Downloads.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Downloads_DataBindingComplete);
            // 
            // colProcess
            // 
            this.colProcess.HeaderText = "Download";
            this.colProcess.Image = global::PridaVio.Properties.Resources.cloudDownLoad;
            this.colProcess.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colProcess.Name = "colProcess";
            this.colProcess.ReadOnly = true;
            this.colProcess.Width = 60;
            // 
            // Open
            // 
            this.Open.HeaderText = "Open";
            this.Open.Image = global::PridaVio.Properties.Resources.folder;
            this.Open.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Open.Name = "Open";
            this.Open.ReadOnly = true;
            this.Open.Width = 45;
            // 
            // colDel
            // 
            this.colDel.HeaderText = "Delete";
            this.colDel.Image = global::PridaVio.Properties.Resources.delete;
            this.colDel.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Width = 45;
            // 
            // OrderPause
            // 
            this.OrderPause.HeaderText = "Pause";
            this.OrderPause.Image = global::PridaVio.Properties.Resources.pause;
            this.OrderPause.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.OrderPause.Name = "OrderPause";
            this.OrderPause.ReadOnly = true;
            this.OrderPause.Width = 45;
            // 
            // OrderNo
            // 
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.HeaderText = "Order No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 80;
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "Order Date";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.ReadOnly = true;
            this.OrderDate.Width = 120;
            // 
            // PartyName
            // 
            this.PartyName.DataPropertyName = "PartyName";
            this.PartyName.HeaderText = "Party";
            this.PartyName.Name = "PartyName";
            this.PartyName.ReadOnly = true;
            this.PartyName.Width = 130;
            // 
            // AlbumName
            // 
            this.AlbumName.DataPropertyName = "AlbumName";
            this.AlbumName.HeaderText = "Album Name";
            this.AlbumName.Name = "AlbumName";
            this.AlbumName.ReadOnly = true;
            this.AlbumName.Width = 120;
            // 
            // NoOfFilesSelected
            // 
            this.NoOfFilesSelected.DataPropertyName = "NoOfFilesSelected";
            this.NoOfFilesSelected.HeaderText = "Files";
            this.NoOfFilesSelected.Name = "NoOfFilesSelected";
            this.NoOfFilesSelected.ReadOnly = true;
            this.NoOfFilesSelected.Width = 50;
            // 
            // NoOfFilesUploaded
            // 
            this.NoOfFilesUploaded.DataPropertyName = "NoOfFilesUploaded";
            this.NoOfFilesUploaded.HeaderText = "Uploaded";
            this.NoOfFilesUploaded.Name = "NoOfFilesUploaded";
            this.NoOfFilesUploaded.ReadOnly = true;
            this.NoOfFilesUploaded.Width = 60;
            // 
            // NoOfFilesReceived
            // 
            this.NoOfFilesReceived.DataPropertyName = "NoOfFilesReceived";
            this.NoOfFilesReceived.HeaderText = "Received";
            this.NoOfFilesReceived.Name = "NoOfFilesReceived";
            this.NoOfFilesReceived.ReadOnly = true;
            this.NoOfFilesReceived.Width = 60;
            // 
            // DownYN
            // 
            this.DownYN.DataPropertyName = "DownYN";
            this.DownYN.HeaderText = "Downloaded";
            this.DownYN.Name = "DownYN";
            this.DownYN.ReadOnly = true;
            this.DownYN.Width = 75;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 70;
            // 
            // JobNo
            // 
            this.JobNo.DataPropertyName = "JobNo";
            this.JobNo.HeaderText = "Job No";
            this.JobNo.Name = "JobNo";
            this.JobNo.ReadOnly = true;
            this.JobNo.Width = 60;
            // 
            // colIsCloudData
            // 
            this.colIsCloudData.DataPropertyName = "colIsCloudData";
            this.colIsCloudData.HeaderText = "Server";
            this.colIsCloudData.Name = "colIsCloudData";
            this.colIsCloudData.ReadOnly = true;
            this.colIsCloudData.Width = 55;
            // 
            // FolderName
            // 
            this.FolderName.DataPropertyName = "FolderName";
            this.FolderName.HeaderText = "Folder Name";
            this.FolderName.Name = "FolderName";
            this.FolderName.ReadOnly = true;
            this.FolderName.Width = 250;
            // 
            // DeletedYN
            // 
            this.DeletedYN.DataPropertyName = "DeletedYN";
            this.DeletedYN.HeaderText = "Deleted";
            this.DeletedYN.Name = "DeletedYN";
            this.DeletedYN.ReadOnly = true;
            this.DeletedYN.Visible = false;
            this.DeletedYN.Width = 55;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 40;
            // 
            // WebOrderId
            // 
            this.WebOrderId.DataPropertyName = "WebOrderId";
            this.WebOrderId.HeaderText = "Web Order Id";
            this.WebOrderId.Name = "WebOrderId";
            this.WebOrderId.ReadOnly = true;
            this.WebOrderId.Visible = false;
            this.WebOrderId.Width = 60;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.exportImagesDetailsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(190, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem1.Text = "Suspend Order";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // exportImagesDetailsToolStripMenuItem
            // 
            this.exportImagesDetailsToolStripMenuItem.Name = "exportImagesDetailsToolStripMenuItem";
            this.exportImagesDetailsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exportImagesDetailsToolStripMenuItem.Text = "Export Images Details";
            this.exportImagesDetailsToolStripMenuItem.Click += new System.EventHandler(this.exportImagesDetailsToolStripMenuItem_Click);
            // 
            // panelImageView
            // 
            this.panelImageView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelImageView.Controls.Add(this.lvimages);
            this.panelImageView.Controls.Add(this.panelImageViewTop);
            this.panelImageView.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelImageView.Location = new System.Drawing.Point(760, 60);
            this.panelImageView.Name = "panelImageView";
            this.panelImageView.Size = new System.Drawing.Size(240, 460);
            this.panelImageView.TabIndex = 3;
            this.panelImageView.Visible = false;
            // 
            // lvimages
            // 
            this.lvimages.AutoScroll = true;
            this.lvimages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvimages.Location = new System.Drawing.Point(0, 28);
            this.lvimages.Name = "lvimages";
            this.lvimages.Size = new System.Drawing.Size(238, 430);
            this.lvimages.TabIndex = 1;
            // 
            // panelImageViewTop
            // 
            this.panelImageViewTop.Controls.Add(this.lblImageView);
            this.panelImageViewTop.Controls.Add(this.btnCloseImageList);
            this.panelImageViewTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImageViewTop.Location = new System.Drawing.Point(0, 0);
            this.panelImageViewTop.Name = "panelImageViewTop";
            this.panelImageViewTop.Size = new System.Drawing.Size(238, 28);
            this.panelImageViewTop.TabIndex = 0;
            // 
            // lblImageView
            // 
            this.lblImageView.AutoSize = true;
            this.lblImageView.Location = new System.Drawing.Point(4, 8);
            this.lblImageView.Name = "lblImageView";
            this.lblImageView.Size = new System.Drawing.Size(71, 13);
            this.lblImageView.TabIndex = 0;
            this.lblImageView.Text = "Order Images";
            // 
            // btnCloseImageList
            // 
            this.btnCloseImageList.Location = new System.Drawing.Point(186, 3);
            this.btnCloseImageList.Name = "btnCloseImageList";
            this.btnCloseImageList.Size = new System.Drawing.Size(48, 22);
            this.btnCloseImageList.TabIndex = 1;
            this.btnCloseImageList.Text = "Close";
            this.btnCloseImageList.UseVisualStyleBackColor = true;
            this.btnCloseImageList.Click += new System.EventHandler(this.btnCloseImageList_Click);
            // 
            // BgWorker
            // 
            this.BgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgWorker_DoWork);
            // 
            // bgDownloder
            // 
            this.bgDownloder.WorkerSupportsCancellation = true;
            this.bgDownloder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgDownloder_DoWork);
            this.bgDownloder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgDownloder_RunWorkerCompleted);
            // 
            // bw_UpdateOrderPaused
            // 
            this.bw_UpdateOrderPaused.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_UpdateOrderPaused_DoWork);
            // 
            // backgroundWorkerFolderOpen
            // 
            this.backgroundWorkerFolderOpen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFolderOpen_DoWork);
            // 
            // BGWorkerGridBindingComplate
            // 
            this.BGWorkerGridBindingComplate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerGridBindingComplate_DoWork);
            // 
            // backgroundWorkerImageView
            // 
            this.backgroundWorkerImageView.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerImageView_DoWork);
            // 
            // backgroundWorkerInsertRecord
            // 
            this.backgroundWorkerInsertRecord.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInsertRecord_DoWork);
            // 
            // bgSynchronizeDB
            // 
            this.bgSynchronizeDB.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSynchronizeDB_DoWork);
            this.bgSynchronizeDB.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSynchronizeDB_RunWorkerCompleted);
            // 
            // timerDownload
            // 
            this.timerDownload.Interval = 60000;
            this.timerDownload.Tick += new System.EventHandler(this.timerDownload_Tick);
            // 
            // Download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.dgv_Downloads);
            this.Controls.Add(this.panelImageView);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "Download";
            this.Text = "Download";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Download_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Download_FormClosed);
            this.Load += new System.EventHandler(this.Download_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Downloads)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelImageView.ResumeLayout(false);
            this.panelImageViewTop.ResumeLayout(false);
            this.panelImageViewTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblAlbumQuotaHead;
        private System.Windows.Forms.Label lblAlbumQuota;
        private System.Windows.Forms.Label lblAlbumQuotaMsg;
        private System.Windows.Forms.Label lblPendingOrderCloudHead;
        private System.Windows.Forms.Label lblPendingOrderCloud;
        private System.Windows.Forms.LinkLabel lblAmcAlert;
        private System.Windows.Forms.LinkLabel lblSendLicenseKey;
        private System.Windows.Forms.LinkLabel lblSendUserDetails;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.LinkLabel lblGotoGrid;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnBulkDelete;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.PictureBox ImgProgress;
        private System.Windows.Forms.Label labelCurrentFolderHead;
        private System.Windows.Forms.Label labelCurrentFolderText;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblFTPConnection;
        private System.Windows.Forms.DataGridView dgv_Downloads;
        private System.Windows.Forms.DataGridViewImageColumn colProcess;
        private System.Windows.Forms.DataGridViewImageColumn Open;
        private System.Windows.Forms.DataGridViewImageColumn colDel;
        private System.Windows.Forms.DataGridViewImageColumn OrderPause;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbumName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfFilesSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfFilesUploaded;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoOfFilesReceived;
        private System.Windows.Forms.DataGridViewTextBoxColumn DownYN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsCloudData;
        private System.Windows.Forms.DataGridViewTextBoxColumn FolderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeletedYN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebOrderId;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportImagesDetailsToolStripMenuItem;
        private System.Windows.Forms.Panel panelImageView;
        private System.Windows.Forms.FlowLayoutPanel lvimages;
        private System.Windows.Forms.Panel panelImageViewTop;
        private System.Windows.Forms.Label lblImageView;
        private System.Windows.Forms.Button btnCloseImageList;
        private System.ComponentModel.BackgroundWorker BgWorker;
        private System.ComponentModel.BackgroundWorker bgDownloder;
        private System.ComponentModel.BackgroundWorker bw_UpdateOrderPaused;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFolderOpen;
        private System.ComponentModel.BackgroundWorker BGWorkerGridBindingComplate;
        private System.ComponentModel.BackgroundWorker backgroundWorkerImageView;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInsertRecord;
        private System.ComponentModel.BackgroundWorker bgSynchronizeDB;
        private System.Windows.Forms.Timer timerDownload;
    }
}
