/*
 * Shows one offer from a DataRow in a borderless, draggable window. The constructor keeps the row.
 * Load copies its dates, name and description into labels and loads the offer picture from the
 * Offer folder under the application directory. Dispose then releases that picture along with the
 * form's components.
 */
namespace PridaVio
{
	public class ViewOffer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDescription;

		private System.Windows.Forms.Label TopHeader;

		private System.Windows.Forms.Button btnClose;

		private System.Windows.Forms.PictureBox BottomBorder;

		private System.Windows.Forms.PictureBox LeftBorder;

		private System.Windows.Forms.PictureBox RightBorder;

		private System.Windows.Forms.OpenFileDialog openFileDialogImage;

		private System.Data.DataRow dr;

		private Common _cmn = new Common();

		private System.Data.DataTable dtOffers = new System.Data.DataTable();

		private System.Windows.Forms.Label lblOfferName;

		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;

		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;

		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;

		private System.Windows.Forms.PictureBox BorderRight;

		private System.Windows.Forms.PictureBox BorderLeft;

		private System.Windows.Forms.PictureBox BorderBottom;

		private Limilabs.FTP.Client.Ftp _ftp = new Limilabs.FTP.Client.Ftp();

		private System.Data.DataTable _dtFtp = new System.Data.DataTable();

		private System.Windows.Forms.Label lblEndDate;

		private System.Windows.Forms.Label lblStartDate;

		private System.Windows.Forms.Label lblEDate;

		private System.Windows.Forms.Label lblSDate;

		private System.Windows.Forms.Panel picOfferImage;

		private System.ComponentModel.IContainer components = null;

		public ViewOffer(System.Data.DataRow row)
		{
			InitializeComponent();
			// The row must have StartDate, EndDate, OfferName, Description and OfferImage columns.
			// They are read on Load.
			dr = row;
			// Both helper calls run after InitializeComponent, because the header and border
			// controls passed to them are created there.
			MyPlugin.MakeRoundCornerForm(this);
			// Only the header and the three maroon borders work as drag handles.
			MakeDraggableForm makeDraggableForm = new MakeDraggableForm(this, new System.Windows.Forms.Control[] { TopHeader, BorderRight, BorderLeft, BorderBottom });
		}

		/// <summary>
		/// Load fires before the form is first shown, so the labels are filled before the user sees
		/// them.
		/// </summary>
		private void ViewOffer_Load(object sender, System.EventArgs e)
		{
			bindOffers();
		}

		private void bindOffers()
		{
			// Dates are shown day first, such as 05/03/2024. A DBNull date makes
			// Convert.ToDateTime throw.
			lblSDate.Text = System.Convert.ToDateTime(dr["StartDate"]).ToString("dd/MM/yyyy");
			lblEDate.Text = System.Convert.ToDateTime(dr["EndDate"]).ToString("dd/MM/yyyy");
			lblOfferName.Text = System.Convert.ToString(dr["OfferName"]);
			lblDescription.Text = System.Convert.ToString(dr["Description"]);
			System.Drawing.Image backgroundImage;
			// The file name comes straight from the row: OfferImage "a.jpg" gives
			// AppDir\Offer\a.jpg.
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(Common.AppDir.FullName + "\\Offer\\" + dr["OfferImage"].ToString());
			// A missing or zero-length file falls back to the built-in placeholder. Image.FromFile
			// keeps the file open while the image is in use.
			if (fileInfo.Exists && fileInfo.Length > 0L)
			{
				// This path is the same one built for fileInfo above.
				backgroundImage = System.Drawing.Image.FromFile(Common.AppDir.FullName + "\\Offer\\" + dr["OfferImage"].ToString());
			}
			else
			{
				backgroundImage = PridaVio.Properties.Resources.img_not_found;
			}
			picOfferImage.BackgroundImage = backgroundImage;
			// This replaces the Zoom layout set in the designer. Center draws the picture at its
			// own size, so a picture larger than the 500x300 panel is cropped.
			picOfferImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		}

		/// <summary>
		/// Close is needed when the form is shown with Show. Under ShowDialog, the button's Cancel
		/// DialogResult also ends the dialog.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The background image is disposed before base.Dispose, while picOfferImage still holds a
		/// reference to it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The offer's picture keeps its file open until it is disposed.
			if (disposing && picOfferImage.BackgroundImage != null)
			{
				picOfferImage.BackgroundImage.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The client area is 544x527 with no system border. Two 1-pixel highlight lines and three
		/// 15-pixel maroon bands frame a 500x300 picture panel. Labels sit above the panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PridaVio.ViewOffer));
			lblDescription = new System.Windows.Forms.Label();
			TopHeader = new System.Windows.Forms.Label();
			btnClose = new System.Windows.Forms.Button();
			BottomBorder = new System.Windows.Forms.PictureBox();
			LeftBorder = new System.Windows.Forms.PictureBox();
			RightBorder = new System.Windows.Forms.PictureBox();
			openFileDialogImage = new System.Windows.Forms.OpenFileDialog();
			lblOfferName = new System.Windows.Forms.Label();
			BorderRight = new System.Windows.Forms.PictureBox();
			BorderLeft = new System.Windows.Forms.PictureBox();
			BorderBottom = new System.Windows.Forms.PictureBox();
			lblEndDate = new System.Windows.Forms.Label();
			lblStartDate = new System.Windows.Forms.Label();
			lblEDate = new System.Windows.Forms.Label();
			lblSDate = new System.Windows.Forms.Label();
			picOfferImage = new System.Windows.Forms.Panel();
			dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
			((System.ComponentModel.ISupportInitialize)BottomBorder).BeginInit();
			((System.ComponentModel.ISupportInitialize)LeftBorder).BeginInit();
			((System.ComponentModel.ISupportInitialize)RightBorder).BeginInit();
			((System.ComponentModel.ISupportInitialize)BorderRight).BeginInit();
			((System.ComponentModel.ISupportInitialize)BorderLeft).BeginInit();
			((System.ComponentModel.ISupportInitialize)BorderBottom).BeginInit();
			SuspendLayout();
			lblDescription.AutoSize = true;
			lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			lblDescription.ForeColor = System.Drawing.Color.Black;
			lblDescription.Location = new System.Drawing.Point(19, 95);
			lblDescription.MaximumSize = new System.Drawing.Size(510, 0);
			lblDescription.Name = "lblDescription";
			lblDescription.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			lblDescription.Size = new System.Drawing.Size(81, 15);
			lblDescription.TabIndex = 56;
			lblDescription.Text = "Description :";
			TopHeader.BackColor = System.Drawing.Color.Maroon;
			TopHeader.Dock = System.Windows.Forms.DockStyle.Top;
			TopHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			TopHeader.ForeColor = System.Drawing.Color.Gold;
			TopHeader.Location = new System.Drawing.Point(0, 0);
			TopHeader.Name = "TopHeader";
			TopHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			TopHeader.Size = new System.Drawing.Size(544, 25);
			TopHeader.TabIndex = 83;
			TopHeader.Text = "View Offer";
			TopHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnClose.BackColor = System.Drawing.Color.DarkOrange;
			btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Blue;
			btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			btnClose.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			btnClose.Location = new System.Drawing.Point(510, 0);
			btnClose.Margin = new System.Windows.Forms.Padding(0);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(33, 25);
			btnClose.TabIndex = 87;
			btnClose.Text = "X";
			btnClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			BottomBorder.BackColor = System.Drawing.SystemColors.Highlight;
			BottomBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
			BottomBorder.Location = new System.Drawing.Point(1, 526);
			BottomBorder.Name = "BottomBorder";
			BottomBorder.Size = new System.Drawing.Size(542, 1);
			BottomBorder.TabIndex = 86;
			BottomBorder.TabStop = false;
			LeftBorder.BackColor = System.Drawing.SystemColors.Highlight;
			LeftBorder.Dock = System.Windows.Forms.DockStyle.Left;
			LeftBorder.Location = new System.Drawing.Point(0, 25);
			LeftBorder.Name = "LeftBorder";
			LeftBorder.Size = new System.Drawing.Size(1, 502);
			LeftBorder.TabIndex = 85;
			LeftBorder.TabStop = false;
			RightBorder.BackColor = System.Drawing.SystemColors.Highlight;
			RightBorder.Dock = System.Windows.Forms.DockStyle.Right;
			RightBorder.Location = new System.Drawing.Point(543, 25);
			RightBorder.Name = "RightBorder";
			RightBorder.Size = new System.Drawing.Size(1, 502);
			RightBorder.TabIndex = 84;
			RightBorder.TabStop = false;
			openFileDialogImage.FileName = "openFileDialogImage";
			lblOfferName.AutoSize = true;
			lblOfferName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			lblOfferName.ForeColor = System.Drawing.Color.Black;
			lblOfferName.Location = new System.Drawing.Point(22, 70);
			lblOfferName.MaximumSize = new System.Drawing.Size(650, 0);
			lblOfferName.Name = "lblOfferName";
			lblOfferName.Size = new System.Drawing.Size(76, 15);
			lblOfferName.TabIndex = 101;
			lblOfferName.Text = "Offer Name :";
			BorderRight.BackColor = System.Drawing.Color.Maroon;
			BorderRight.Dock = System.Windows.Forms.DockStyle.Right;
			BorderRight.Location = new System.Drawing.Point(528, 25);
			BorderRight.Name = "BorderRight";
			BorderRight.Size = new System.Drawing.Size(15, 501);
			BorderRight.TabIndex = 105;
			BorderRight.TabStop = false;
			BorderLeft.BackColor = System.Drawing.Color.Maroon;
			BorderLeft.Dock = System.Windows.Forms.DockStyle.Left;
			BorderLeft.Location = new System.Drawing.Point(1, 25);
			BorderLeft.Name = "BorderLeft";
			BorderLeft.Size = new System.Drawing.Size(15, 501);
			BorderLeft.TabIndex = 106;
			BorderLeft.TabStop = false;
			BorderBottom.BackColor = System.Drawing.Color.Maroon;
			BorderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			BorderBottom.Location = new System.Drawing.Point(16, 511);
			BorderBottom.Name = "BorderBottom";
			BorderBottom.Size = new System.Drawing.Size(512, 15);
			BorderBottom.TabIndex = 107;
			BorderBottom.TabStop = false;
			lblEndDate.AutoSize = true;
			lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			lblEndDate.ForeColor = System.Drawing.Color.Black;
			lblEndDate.Location = new System.Drawing.Point(228, 45);
			lblEndDate.MaximumSize = new System.Drawing.Size(650, 0);
			lblEndDate.Name = "lblEndDate";
			lblEndDate.Size = new System.Drawing.Size(74, 15);
			lblEndDate.TabIndex = 108;
			lblEndDate.Text = "End Date :";
			lblStartDate.AutoSize = true;
			lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblStartDate.ForeColor = System.Drawing.Color.Black;
			lblStartDate.Location = new System.Drawing.Point(22, 45);
			lblStartDate.MaximumSize = new System.Drawing.Size(650, 0);
			lblStartDate.Name = "lblStartDate";
			lblStartDate.Size = new System.Drawing.Size(79, 15);
			lblStartDate.TabIndex = 109;
			lblStartDate.Text = "Start Date :";
			lblEDate.AutoSize = true;
			lblEDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			lblEDate.ForeColor = System.Drawing.Color.Black;
			lblEDate.Location = new System.Drawing.Point(304, 45);
			lblEDate.MaximumSize = new System.Drawing.Size(650, 0);
			lblEDate.Name = "lblEDate";
			lblEDate.Size = new System.Drawing.Size(59, 15);
			lblEDate.TabIndex = 110;
			lblEDate.Text = "endadate";
			lblSDate.AutoSize = true;
			lblSDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			lblSDate.ForeColor = System.Drawing.Color.Black;
			lblSDate.Location = new System.Drawing.Point(102, 45);
			lblSDate.MaximumSize = new System.Drawing.Size(650, 0);
			lblSDate.Name = "lblSDate";
			lblSDate.Size = new System.Drawing.Size(0, 15);
			lblSDate.TabIndex = 111;
			picOfferImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			picOfferImage.Location = new System.Drawing.Point(22, 206);
			picOfferImage.Name = "picOfferImage";
			picOfferImage.Size = new System.Drawing.Size(500, 300);
			picOfferImage.TabIndex = 112;
			dataGridViewImageColumn1.HeaderText = "Edit";
			dataGridViewImageColumn1.Image = PridaVio.Properties.Resources.button_edit;
			dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			dataGridViewImageColumn1.ReadOnly = true;
			dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewImageColumn1.Width = 70;
			dataGridViewImageColumn2.HeaderText = "Delete";
			dataGridViewImageColumn2.Image = PridaVio.Properties.Resources.del;
			dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			dataGridViewImageColumn2.ReadOnly = true;
			dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewImageColumn2.Width = 70;
			dataGridViewImageColumn3.HeaderText = "View";
			dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
			dataGridViewImageColumn3.ReadOnly = true;
			dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewImageColumn3.Width = 70;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.ControlLight;
			base.ClientSize = new System.Drawing.Size(544, 527);
			base.Controls.Add(picOfferImage);
			base.Controls.Add(lblSDate);
			base.Controls.Add(lblEDate);
			base.Controls.Add(lblStartDate);
			base.Controls.Add(lblEndDate);
			base.Controls.Add(BorderBottom);
			base.Controls.Add(BorderLeft);
			base.Controls.Add(BorderRight);
			base.Controls.Add(lblOfferName);
			base.Controls.Add(btnClose);
			base.Controls.Add(BottomBorder);
			base.Controls.Add(LeftBorder);
			base.Controls.Add(RightBorder);
			base.Controls.Add(TopHeader);
			base.Controls.Add(lblDescription);
			ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "ViewOffer";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "endadate";
			base.Load += new System.EventHandler(ViewOffer_Load);
			((System.ComponentModel.ISupportInitialize)BottomBorder).EndInit();
			((System.ComponentModel.ISupportInitialize)LeftBorder).EndInit();
			((System.ComponentModel.ISupportInitialize)RightBorder).EndInit();
			((System.ComponentModel.ISupportInitialize)BorderRight).EndInit();
			((System.ComponentModel.ISupportInitialize)BorderLeft).EndInit();
			((System.ComponentModel.ISupportInitialize)BorderBottom).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
