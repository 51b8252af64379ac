namespace PridaVio
{
    partial class frmMergeImages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeImages));
            this.dataViewImages = new System.Windows.Forms.DataGridView();
            this.lblNumImages = new System.Windows.Forms.Label();
            this.trackBarImageSize = new System.Windows.Forms.TrackBar();
            this.panelTotals = new System.Windows.Forms.Panel();
            this.btnLoadImages = new System.Windows.Forms.Button();
            this.lblImageScale = new System.Windows.Forms.Label();
            this.cboNumImages = new System.Windows.Forms.ComboBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnNextImages = new System.Windows.Forms.Button();
            this.btnPreviousImages = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataViewImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageSize)).BeginInit();
            this.panelTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataViewImages
            // 
            this.dataViewImages.AllowUserToAddRows = false;
            this.dataViewImages.AllowUserToDeleteRows = false;
            this.dataViewImages.AllowUserToOrderColumns = true;
            this.dataViewImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataViewImages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataViewImages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataViewImages.ColumnHeadersVisible = false;
            this.dataViewImages.Location = new System.Drawing.Point(174, 0);
            this.dataViewImages.Name = "dataViewImages";
            this.dataViewImages.RowHeadersVisible = false;
            this.dataViewImages.ShowCellErrors = false;
            this.dataViewImages.ShowEditingIcon = false;
            this.dataViewImages.ShowRowErrors = false;
            this.dataViewImages.Size = new System.Drawing.Size(478, 370);
            this.dataViewImages.TabIndex = 3;
            this.dataViewImages.Resize += new System.EventHandler(this.dataViewImages_Resize);
            // 
            // lblNumImages
            // 
            this.lblNumImages.AutoSize = true;
            this.lblNumImages.Location = new System.Drawing.Point(2, 15);
            this.lblNumImages.Name = "lblNumImages";
            this.lblNumImages.Size = new System.Drawing.Size(61, 13);
            this.lblNumImages.TabIndex = 2;
            this.lblNumImages.Text = "No. Images";
            // 
            // trackBarImageSize
            // 
            this.trackBarImageSize.Location = new System.Drawing.Point(69, 44);
            this.trackBarImageSize.Maximum = 5;
            this.trackBarImageSize.Name = "trackBarImageSize";
            this.trackBarImageSize.Size = new System.Drawing.Size(97, 45);
            this.trackBarImageSize.TabIndex = 1;
            this.trackBarImageSize.Scroll += new System.EventHandler(this.trackBarImageSize_Scroll);
            // 
            // panelTotals
            // 
            this.panelTotals.Controls.Add(this.btnLoadImages);
            this.panelTotals.Controls.Add(this.lblImageScale);
            this.panelTotals.Controls.Add(this.lblNumImages);
            this.panelTotals.Controls.Add(this.trackBarImageSize);
            this.panelTotals.Controls.Add(this.cboNumImages);
            this.panelTotals.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTotals.Location = new System.Drawing.Point(0, 0);
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(174, 393);
            this.panelTotals.TabIndex = 4;
            // 
            // btnLoadImages
            // 
            this.btnLoadImages.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoadImages.BackgroundImage")));
            this.btnLoadImages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLoadImages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadImages.FlatAppearance.BorderSize = 0;
            this.btnLoadImages.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnLoadImages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnLoadImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadImages.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnLoadImages.Location = new System.Drawing.Point(69, 95);
            this.btnLoadImages.Name = "btnLoadImages";
            this.btnLoadImages.Size = new System.Drawing.Size(32, 24);
            this.btnLoadImages.TabIndex = 5;
            this.btnLoadImages.UseVisualStyleBackColor = false;
            this.btnLoadImages.Click += new System.EventHandler(this.btnLoadImages_Click);
            // 
            // lblImageScale
            // 
            this.lblImageScale.AutoSize = true;
            this.lblImageScale.Location = new System.Drawing.Point(4, 59);
            this.lblImageScale.Name = "lblImageScale";
            this.lblImageScale.Size = new System.Drawing.Size(59, 13);
            this.lblImageScale.TabIndex = 3;
            this.lblImageScale.Text = "Image Size";
            // 
            // cboNumImages
            // 
            this.cboNumImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboNumImages.FormattingEnabled = true;
            this.cboNumImages.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "300",
            "400",
            "500"});
            this.cboNumImages.Location = new System.Drawing.Point(69, 12);
            this.cboNumImages.Name = "cboNumImages";
            this.cboNumImages.Size = new System.Drawing.Size(97, 21);
            this.cboNumImages.TabIndex = 0;
            this.cboNumImages.SelectedIndexChanged += new System.EventHandler(this.cboNumImages_SelectedIndexChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "JPEG .jpeg|*.jpeg;*.jpg|PNG .png|*.png|All files (*.*)|*.*";
            this.openFileDialog.FilterIndex = 0;
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "Select image files";
            // 
            // btnNextImages
            // 
            this.btnNextImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextImages.Image = ((System.Drawing.Image)(resources.GetObject("btnNextImages.Image")));
            this.btnNextImages.Location = new System.Drawing.Point(577, 370);
            this.btnNextImages.Name = "btnNextImages";
            this.btnNextImages.Size = new System.Drawing.Size(75, 23);
            this.btnNextImages.TabIndex = 6;
            this.btnNextImages.UseVisualStyleBackColor = true;
            this.btnNextImages.Click += new System.EventHandler(this.btnNextImages_Click);
            // 
            // btnPreviousImages
            // 
            this.btnPreviousImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreviousImages.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousImages.Image")));
            this.btnPreviousImages.Location = new System.Drawing.Point(174, 370);
            this.btnPreviousImages.Name = "btnPreviousImages";
            this.btnPreviousImages.Size = new System.Drawing.Size(75, 23);
            this.btnPreviousImages.TabIndex = 5;
            this.btnPreviousImages.UseVisualStyleBackColor = true;
            this.btnPreviousImages.Click += new System.EventHandler(this.btnPreviousImages_Click);
            // 
            // frmMergeImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(651, 393);
            this.Controls.Add(this.btnNextImages);
            this.Controls.Add(this.btnPreviousImages);
            this.Controls.Add(this.panelTotals);
            this.Controls.Add(this.dataViewImages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMergeImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmMergeImages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataViewImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageSize)).EndInit();
            this.panelTotals.ResumeLayout(false);
            this.panelTotals.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dataViewImages;
        private System.Windows.Forms.Label lblNumImages;
        private System.Windows.Forms.TrackBar trackBarImageSize;
        private System.Windows.Forms.Panel panelTotals;
        private System.Windows.Forms.Label lblImageScale;
        private System.Windows.Forms.ComboBox cboNumImages;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnNextImages;
        private System.Windows.Forms.Button btnPreviousImages;
        private System.Windows.Forms.Button btnLoadImages;
    }
}
