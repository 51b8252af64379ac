/*
 * Records an upload order in the local database for the images chosen in the upload grid, then
 * hands image processing to a compression step. Upload runs on the background worker. On a fresh
 * record it writes one ImageUploaded row per selected grid row, then reads the positional
 * selectedOptions array, builds one shared value list and inserts it into UploadInProcess and
 * Uploads before calling CompressProcess.ResizeImage. Controls are updated through Invoke when the
 * caller is off the UI thread. The _freshRec flag is shared state: it is cleared after the
 * UploadInProcess insert succeeds and set again when the prepaid size check deletes the order, so
 * the next call writes the image rows again.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Globalization;
using System.Threading;
namespace PridaVio
{
	public partial class UploadImages: Form
	{
		// methods
		private bool Upload()
		{
			// Cancellation is checked here and at several later points, so a cancel request
			// returns false before any further rows are written.
			if(backgroundWorker1.CancellationPending)
				return false;

			string mainFolder = "";
			// The checkbox can only raise the flag to "Y"; when it is unchecked the global
			// Common.isCloudData value is kept.
			var isCloudData = Common.isCloudData;
			if(chkCloudYN.Checked)
			{
				isCloudData = "Y";
			}
			RefreshMsg(true);
			Stopwatch st = new Stopwatch();
			// Starts at "1" and is replaced by the paper size of each row inserted below, so the
			// last inserted row wins; the paperSizeMast lookup later uses this text.
			string paperSizeDesc = "1";
			// Image rows are written and the button is disabled only while _freshRec is set; later
			// calls skip straight to the order rows.
			if(_freshRec)
			{
				// Upload normally runs on the worker thread, so control changes are marshalled
				// with Invoke; the else branch repeats them for a call made on the UI thread.
				if(this.InvokeRequired)
				{
					this.Invoke((MethodInvoker)(() =>
						{
							lblMsg.Text = Properties.Resources.WaitImageProcessing;
							btnUpload.Enabled = false;
							btnUpload.BackColor = Color.Gray;
							if(chkOldView.Checked)
							{
								dgv_ImagesUpload.DataSource = null;
								// Setting DataSource to null first makes the grid rebind to
								// dtGridImages even when it is already the source.
								dgv_ImagesUpload.DataSource = dtGridImages;
							}
							
						}));
				}
				else
				{
					lblMsg.Text = Properties.Resources.WaitImageProcessing;
					btnUpload.Enabled = false;
					btnUpload.BackColor = Color.Gray;
					if(chkOldView.Checked)
					{
						dgv_ImagesUpload.DataSource = null;
						dgv_ImagesUpload.DataSource = dtGridImages;
					}

					
				}
				long compressionVal = Convert.ToInt64(_cmn.getOneRecordLocal("Select CompressionValue from config"));
				string uploadPath = Common.GetUploadingPath() + @"\Uploads";

				#region folderCreate
				string strUsedFolderName = ""; // By customer

				strUsedFolderName = txt_SelectFolder.Text;

				if(backgroundWorker1.CancellationPending)
					return false;

				// Reading a control's text also has to happen on the UI thread, hence the same
				// Invoke pattern.
				if(txt_SelectFolder.InvokeRequired)
					txt_SelectFolder.Invoke((MethodInvoker)(() => mainFolder = txt_SelectFolder.Text));
				else
					mainFolder = txt_SelectFolder.Text;
				#endregion

				#region writeImageNameInDb
				foreach(DataGridViewRow row in dgv_ImagesUpload.Rows) // loop to write Insert command for all those images that are supposed to be inserted in DB
				{
					if(backgroundWorker1.CancellationPending)
						return false;

					bool checkCheckboxValue = false;
					// In the old view every row counts as selected. In the new view
					// EditedFormattedValue is read, so a tick that the user has not yet committed
					// still counts.
					if(chkOldView.Checked)
					{
						checkCheckboxValue = true;
					}
					else
					{
						DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)row.Cells[ColChekbox];
						if(Convert.ToBoolean(Cell.EditedFormattedValue))
						{
							checkCheckboxValue = true;
						}
					}

					string fileName = row.Cells[ColImageName].Value.ToString();

					if(checkCheckboxValue)
					{
						try
						{
							// adding image details into the database (uploads grid fields -> DB)
							String photo = _cmn.replaceSingalQoute(row.Cells[ColImageName].Value.ToString());
							string imageType = row.Cells[ColImageType].Value.ToString();

							string paper = "";

							string fromFolderPath = _cmn.replaceSingalQoute(row.Cells[ColFromFolderPath].Value.ToString());
							string toFolderPath = _cmn.replaceSingalQoute(row.Cells[ColToFolderPath].Value.ToString());

							#region replacing folderpath languages

							// The target folder is cut to Common.FolderMaxLength characters before
							// it is stored.
							if(toFolderPath.Length > Common.FolderMaxLength)
							{
								toFolderPath = toFolderPath.Substring(0, Common.FolderMaxLength);
							}

							#endregion replacing folderpath languages

							// The paper text comes from a different column in each view; the
							// new-view column is the combo column built by AddComboInUploadGrid.
							if(chkOldView.Checked)
							{
								paper = row.Cells[ColPaperInUploadGrid].FormattedValue.ToString();
							}
							else
							{
								paper = row.Cells[ColPaperInUploadGridIndex].FormattedValue.ToString();
							}

							// An empty type becomes "Inner Images". The four cover and image types
							// replace the file name with a fixed one, so a "Back Cover" row named
							// IMG_01.jpg is stored as BackCover.jpg.
							if(string.IsNullOrEmpty(row.Cells[ColImageType].Value.ToString()))
							{
								imageType = "Inner Images";
							}
							if(imageType == "Front Cover")
							{
								photo = "FrontCover.jpg";
							}
							if(imageType == "Front Image")
							{
								photo = "FrontImage.jpg";
							}
							if(imageType == "Back Cover")
							{
								photo = "BackCover.jpg";
							}
							if(imageType == "Back Image")
							{
								photo = "BackImage.jpg";
							}
							// Each text value is passed through replaceSingalQoute before
							// concatenation, and Status starts at 0. If a row fails it is logged
							// and the loop goes on, so the table can hold fewer rows than were
							// ticked.
							_cmn.UpdInsRecLocal("Insert into ImageUploaded(Photo, FromFolderPath, PaperSizeId, PaperSize, ImageWidthPix, ImageHeightPix, ToFolderPath, OrderNo, Status,Paper,ImageType)  Values('" + photo + "','" + fromFolderPath + "',  " + (Convert.ToInt32(row.Cells[ColPaperSizeId].Value)) + ",'" + SqlText(row.Cells[ColPaperSize].Value.ToString()) + "',  " + (Convert.ToInt32(row.Cells[ColImageWidth].Value)) + "," + (Convert.ToInt32(row.Cells[ColImageHeight].Value)) + ",  '" + toFolderPath + "', '" + SqlText(txtOrderNo.Text.Trim()) + "', 0,'" + SqlText(paper) + "','" + SqlText(imageType) + "')");
							paperSizeDesc = row.Cells[ColPaperSize].Value.ToString();
						}
						catch(Exception e)
						{
							_cmn.AddLog("Insert into ImageUploaded", e, "");
						}
					}

				}
				#endregion
			}

			// The label has to hold a whole number in Int16 range, otherwise Convert throws.
			int noOfFilesSelected = Convert.ToInt16(lblSelectedImages.Text.Trim());
			var noOfFilesUploaded = 0;
			var partyNameNew = "";
			var stateList = "";
			var dtpartydetail = _cmn.ToDataTableLocal("Select PartyName,City from Party where Id=" + Common.PartyId);
			try
			{
				if(dtpartydetail.Rows.Count > 0)
				{
					partyNameNew = Convert.ToString(dtpartydetail.Rows[0]["PartyName"]);
					stateList = Convert.ToString(dtpartydetail.Rows[0]["City"]);
				}
			}
			finally
			{
				if(dtpartydetail != null)
					dtpartydetail.Dispose();
			}
			// selectedOptions is positional: indexes 0 to 28 map to the order fields read below,
			// so the array must have at least 29 entries.
			string strProducts = selectedOptions[0];
			string strProductCategory = selectedOptions[1];
			string strPaper = selectedOptions[2];
			string strCoating = selectedOptions[3];
			string strPhotoSize = selectedOptions[4];
			string strCover = "";
			// A priced entry contains "Rs." and is cut at its last hyphen, so "Leather-Rs.500"
			// becomes "Leather". Unpriced text is kept whole.
			if(selectedOptions[5].Contains("Rs."))
			{
				strCover = selectedOptions[5].Substring(0, selectedOptions[5].LastIndexOf("-"));
			}
			else
			{
				strCover = selectedOptions[5];
			}
			int imgCount;
			// If the text does not parse, TryParse leaves imgCount at 0.
			int.TryParse(selectedOptions[6], out imgCount);
			string strAlbumType = selectedOptions[7];
			string strRemarks = selectedOptions[8];

			// A zero in slot 9 means no files were chosen. The message is queued with BeginInvoke
			// so the worker does not wait for it, and no order rows are written.
			if(Convert.ToInt16(selectedOptions[9]) == 0)
			{
				RefreshMsg(false);
				if(this.InvokeRequired)
				{
					BeginInvoke((MethodInvoker)(() => MessageBox.Show(this, Properties.Resources.SelectFilesToUpload)));
				}
				else
					MessageBox.Show(this, Properties.Resources.SelectFilesToUpload);

				return false;
			}

			string strOrderNo = selectedOptions[10];
			string strAlbumName = selectedOptions[11];
			string strDeliveryMode = selectedOptions[12];
			string strPaymentMode = selectedOptions[13];
			string strAlbumBox = "";
			if(selectedOptions[14].Contains("Rs."))
			{
				strAlbumBox = selectedOptions[14].Substring(0, selectedOptions[14].LastIndexOf("-"));
			}
			else
			{
				strAlbumBox = selectedOptions[14];
			}
			string strAlbumBag = "";
			if(selectedOptions[15].Contains("Rs."))
			{
				strAlbumBag = selectedOptions[15].Substring(0, selectedOptions[15].LastIndexOf("-"));
			}
			else
			{
				strAlbumBag = selectedOptions[15];
			}
			// The folder read from the textbox earlier is replaced by the value in slot 16.
			mainFolder = selectedOptions[16];
			string strBinding = "";
			if(selectedOptions[17].Contains("Rs."))
			{
				strBinding = selectedOptions[17].Substring(0, selectedOptions[17].LastIndexOf("-"));
			}
			else
			{
				strBinding = selectedOptions[17];
			}
			var bindingId = selectedOptions[18];
			var coverId = selectedOptions[19];
			var bagId = selectedOptions[20];
			var boxId = selectedOptions[21];
			var productId = selectedOptions[22];
			var productCategoryId = selectedOptions[23];
			var emboss = selectedOptions[24];
			var albumMusicId = selectedOptions[25];
			var imageQuality = selectedOptions[26];
			var imageResize = selectedOptions[27];

			var qtyUploading = selectedOptions[28];
			try
			{
				// If the label count is zero or less, the quantity from slot 28 is used. A parse
				// failure is swallowed and the label value is kept.
				if(!(noOfFilesSelected > 0))
				{
					noOfFilesSelected = Convert.ToInt32(qtyUploading);
				}
			}
			catch(Exception ex)
			{

			}

			string paperSizeId = _cmn.getOneRecordLocal("select id from paperSizeMast where Description='" + SqlText(paperSizeDesc) + "'");
			// The new priority is the current maximum plus one. When Uploads is empty the maximum
			// comes back empty and is treated as 0, so the first order gets 1.
			string orderPriority = _cmn.getOneRecordLocal("select max(OrderPriority) from Uploads");
			if(string.IsNullOrEmpty(orderPriority))
			{
				orderPriority = "0";
			}
			orderPriority = (Convert.ToInt32(orderPriority) + 1).ToString();
			DateTime currDate = ServiceProcess.GetCurrentDateTime();
			string orderDateAndTime = "";
			try
			{
				// The order time is written on a 12-hour clock with an AM/PM marker, using the
				// invariant culture so the text does not depend on regional settings.
				orderDateAndTime = currDate.ToString("yyyy-MM-dd hh:mm:ss tt", CultureInfo.InvariantCulture);
			}
			catch(Exception ex)
			{
				currDate = ServiceProcess.GetCurrentDateTime();
			}
			this._folderName = currDate.ToString("yyyy-MM-dd") + @"\" + Common.loginUserName + @"\" + GetFolderName(strOrderNo, currDate);
			if(txtFolderName.InvokeRequired)
				txtFolderName.Invoke((MethodInvoker)(() => txtFolderName.Text = _folderName));
			else
				txtFolderName.Text = _folderName;

			string mainFolderUpdated = _cmn.replaceSingalQoute(txt_SelectFolder.Text);
			if(mainFolderUpdated.Length > Common.FolderMaxLength)
			{
				mainFolderUpdated = mainFolderUpdated.Substring(0, Common.FolderMaxLength);
			}

			string ebookUpload = "";
			string OrderFolderNameEbook = "";
			string strAlbumId = "";

			// For an ebook order an album id is generated, and the ebook folder becomes
			// date\PartyId_PartyName\albumId_time, with the party name fetched online and stripped
			// of special characters.
			if(chkUploadWithEbook.Checked)
			{
				ebookUpload = "Y";
				strAlbumId = getTempAlbumID(currDate.ToString());
				OrderFolderNameEbook = @"" + currDate.ToString("yyyy-MM-dd") + @"\" + Common.PartyId + "_"
						 + _cmn.RemoveSpecialCharacters(ServiceProcess.getOneRecordOnline("Select PartyName from Party where Id=" + Common.PartyId + " and compid=" + Common.CompId))
						 + @"\" + GetFolderNameEbook(strAlbumId, currDate.ToString());
			}
			// Both inserts below use this one value list, so UploadInProcess and Uploads get
			// identical columns. NoOfFilesUploaded starts at 0 and orderpaused at 'NO'.
			string InsertString = " (CompId, OrderDate, PartyId, FolderName, NoOfFilesUploaded,  NoOfFilesSelected, Products,ProductCategory, Paper, Cover, Coating, PhotoSize, Qty, AlbumType, Remarks, localImagePath, OrderNo, AlbumName,  DeliveryMode,PaymentMode,AlbumBox,AlbumBag, isCloudData,CoverId ,BagId ,BoxId ,BindingId,Binding,ProductId, ProductCategoryId ,PaperSizeId,OrderPriority,orderpaused,emboss,UploadWithEbook,FolderNameEbook,albumid,albumMusicId,ImageQuality,imageResize)  Values ( "
				  + Common.CompId + ", '" + SqlText(orderDateAndTime) + "'," + Common.PartyId + ",'" + SqlText(_folderName) + "'," + noOfFilesUploaded + "," + noOfFilesSelected + ",'" + SqlText(strProducts) + "','" + SqlText(strProductCategory) + "','" + SqlText(strPaper) + "','" +
				SqlText(strCover) + "','" + SqlText(strCoating) + "','" + SqlText(strPhotoSize) + "', " + imgCount + ",'" + SqlText(strAlbumType) + "','" + _cmn.replaceSingalQoute(strRemarks) + "','" + _cmn.replaceSingalQoute(mainFolderUpdated) + "','" + SqlText(strOrderNo) + "','" + _cmn.replaceSingalQoute(strAlbumName) + "','" +
				SqlText(strDeliveryMode) + "','" + SqlText(strPaymentMode) + "','" + SqlText(strAlbumBox) + "','" + SqlText(strAlbumBag) + "','" + SqlText(isCloudData) + "',  '" + SqlText(coverId) + "','" + SqlText(bagId) + "','" + SqlText(boxId) + "','" + SqlText(bindingId) + "','" + SqlText(strBinding) + "','" + SqlText(productId) + "','" + SqlText(productCategoryId) + "','" + SqlText(paperSizeId) + "'," + orderPriority + ",'NO','" + SqlText(emboss) + "','" + SqlText(ebookUpload) + "','" + SqlText(OrderFolderNameEbook) + "','" + SqlText(strAlbumId) + "','" + SqlText(albumMusicId) + "','" + SqlText(imageQuality) + "','" + SqlText(imageResize) + "') ";
			var query = "";

			#region insertingDb

			// UploadInProcess is written once per fresh order. _freshRec is cleared only when the
			// insert succeeds, so after a failure the next call tries again.
			if(_freshRec && !backgroundWorker1.CancellationPending)
			{
				try
				{
					query = "INSERT INTO UploadInProcess" + InsertString;
					_cmn.UpdInsRecLocal(query);
					_freshRec = false;
				}
				catch(Exception e)
				{
					_cmn.AddLog("INSERT INTO UploadInProcess", e, "");
				}
			}

			try // uploads table details of order
			{
				// Unlike the insert above, the Uploads insert runs on every call. The optional
				// cover, bag and box image paths are then set on every Uploads row that has this
				// order number.
				query = "INSERT INTO Uploads " + InsertString;

				_cmn.UpdInsRecLocalWithIdentity(query);

				if(!string.IsNullOrEmpty(Common.CoverImagePath))
				{
					_cmn.UpdInsRecLocal("update Uploads set CoverImagePath='" + SqlText(Common.CoverImagePath.ToString()) + "' where OrderNo='" + SqlText(strOrderNo) + "'");
				}
				if(!string.IsNullOrEmpty(Common.BagImagePath))
				{
					_cmn.UpdInsRecLocal("update Uploads set BagImagePath='" + SqlText(Common.BagImagePath.ToString()) + "' where OrderNo='" + SqlText(strOrderNo) + "'");
				}
				if(!string.IsNullOrEmpty(Common.BoxImagePath))
				{
					_cmn.UpdInsRecLocal("update Uploads set BoxImagePath='" + SqlText(Common.BoxImagePath.ToString()) + "' where OrderNo='" + SqlText(strOrderNo) + "'");
				}

			}
			catch(Exception e)
			{
				_cmn.AddLog("INSERT INTO Uploads", e, "");
			}



			#endregion

			// A new CompressProcess is created on each call, bound to this worker and form so that
			// it can see cancellation.
			_cp = new CompressProcess(backgroundWorker1, this);
			if(backgroundWorker1.CancellationPending)
			{
				return false;
			}

			// The image quality choice overrides the configured value: Original gives 100, High
			// Quality 99, Medium Quality 97, and any other text keeps the config value.
			int compressionValFromConfig = Convert.ToInt32(_cmn.getOneRecordLocal("SELECT CompressionValue FROM Config"));
			if(imageQuality == "Original")
			{
				compressionValFromConfig = 100;
			}

			if(imageQuality == "High Quality")
			{
				compressionValFromConfig = 99;
			}
			if(imageQuality == "Medium Quality")
			{
				compressionValFromConfig = 97;
			}
			// The grid and the message label are passed by reference into the resize step, where
			// the actual image processing starts.
			_cp.ResizeImage(txtOrderNo.Text, ref dgv_ImagesUpload, chkOldView, ref lblMsg, compressionValFromConfig, imageResize); // Image Uploading Starts from here

			// For prepaid installs the compressed size is turned into megabytes by dividing by
			// 1,000,000, so 250,000,000 bytes is 250 MB, and compared with PrepaidMaxSizeInMB.
			if(Common.SoftwareType.ToUpper() == "PREPAID")
			{
				var dirName = _cmn.getOneRecordLocal("select FolderName from uploads where orderno='" + SqlText(strOrderNo) + "'");
				var PrepaidMaxSizeInMB = _cmn.getOneRecordLocal("select PrepaidMaxSizeInMB from config");
				var mainFolderNew = Common.GetUploadingPath() + @"\Uploads\" + dirName;
				var folderNew = new DirectoryInfo(mainFolderNew);

				Double uncompressedBytes = 0;
				Double compressedBytes = 0;

				GetSelectedFileSize(strOrderNo, out uncompressedBytes, out compressedBytes);

				decimal finalValMb = Convert.ToDecimal(compressedBytes / 1000000);
				if(Convert.ToDouble(finalValMb) > Convert.ToDouble(PrepaidMaxSizeInMB))
				{
					ShowNotification objfrm = new ShowNotification("Files Size Too Large", string.Format(Properties.Resources.PrepaidMaxSize, PrepaidMaxSizeInMB));
					objfrm.BringToFront();
					objfrm.ShowDialog();

					// Going over the limit deletes the order from all three tables and sets
					// _freshRec again, so a retry writes the image and process rows anew.
					_cmn.UpdInsRecLocal("delete from Uploads where OrderNo='" + SqlText(strOrderNo) + "'");
					_cmn.UpdInsRecLocal("delete from UploadInProcess where OrderNo='" + SqlText(strOrderNo) + "'");
					_cmn.UpdInsRecLocal("delete from ImageUploaded where OrderNo='" + SqlText(strOrderNo) + "'");
					_freshRec = true;
					if(this.InvokeRequired)
					{
						this.Invoke((MethodInvoker)(() =>
						{
							btnUpload.Enabled = true;
							btnUpload.BackColor = Constants.btnColor;
							lblMsg.Visible = false;
							dgv_ImagesUpload.Enabled = true;
							dgv_ImagesUpload.ReadOnly = false;
							EnableDisable(true);

							
						}));
					}
					else
					{
						btnUpload.Enabled = true;
						btnUpload.BackColor = Constants.btnColor;
						lblMsg.Visible = false;
						dgv_ImagesUpload.Enabled = true;
						dgv_ImagesUpload.ReadOnly = false;
						EnableDisable(true);

						
					}

					return false;
				}
			}

			// The upload button is re-enabled only after ResizeImage has returned.
			if(this.InvokeRequired)
				this.Invoke((MethodInvoker)(() =>
				{
					btnUpload.Enabled = true;
					btnUpload.BackColor = Constants.btnColor;
				}));
			else
			{
				btnUpload.Enabled = true;
				btnUpload.BackColor = Constants.btnColor;
			}
			// The global image paths are cleared so the next order does not inherit them, and the
			// three selection handlers are run again.
			Common.CoverImagePath = "";
			Common.BagImagePath = "";
			Common.BoxImagePath = "";
			cmbAlbumbox_SelectedIndexChanged(cmbAlbumbox, EventArgs.Empty);
			cmbAlbumBag_SelectedIndexChanged(cmbAlbumbox, EventArgs.Empty);
			cmb_Cover_SelectedIndexChanged(cmbAlbumbox, EventArgs.Empty);

			// Forces a full collection and waits for finalizers; SuppressFinalize(this) also takes
			// the form off the finalization queue.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);

			return true;
		}


		/// <summary>
		/// The id is "A", then compIdEbook left-padded to 4 digits, then the last two digits of a
		/// four-digit year, then 6 random characters; for compIdEbook "12" that gives "A0012" plus
		/// 8 more characters. Any exception yields an empty id.
		/// </summary>
		private string getTempAlbumID(String date)
		{
			string AlbumID = "";
			try
			{
				ServicePointManager.Expect100Continue = false;
				AlbumID = "A" + Common.compIdEbook.PadLeft(4, '0') +
				 Convert.ToDateTime(date).Year.ToString().Remove(0, 2).PadLeft(2, '0') + RandomStringwithNumbers(6).PadLeft(6, '0');

			}
			catch (Exception ex)
			{

			}
			return AlbumID;
		}
		/// <summary>
		/// Each character is drawn from the RandomStringVal resource. If that resource is empty,
		/// indexing throws inside the try and an empty string is returned.
		/// </summary>
		private string RandomStringwithNumbers(int length)
		{
			string randomText = "";
			try
			{
				string allowedChars = Properties.Resources.RandomStringVal;
				char[] chars = new char[length];
				Random rd = new Random();
				for (int i = 0; i < chars.Length; i++)
				{
					chars[i] = allowedChars[rd.Next(allowedChars.Length)];
				}
				randomText = new string(chars);
			}
			catch (Exception ex)
			{

			}
			return randomText;
		}
		/// <summary>
		/// Convert.ToString turns null into an empty string before the quotes are replaced, so a
		/// null value becomes ''.
		/// </summary>
		private string SqlText(object value)
		{
			return _cmn.replaceSingalQoute(Convert.ToString(value));
		}
		/// <summary>
		/// Adds up the byte lengths of the source files of every selected row, using the same
		/// selection rule as Upload; a file that does not exist adds nothing.
		/// </summary>
		private double GetSelectedFileSize()
		{
			double totNoOfFiles = 0;
			foreach (DataGridViewRow row in dgv_ImagesUpload.Rows)
			{
				bool checkCheckboxValue = false;
				if (chkOldView.Checked)
				{
					checkCheckboxValue = true;
				}
				else
				{
					DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)row.Cells[ColChekbox];
					if (Convert.ToBoolean(Cell.EditedFormattedValue))
					{
						checkCheckboxValue = true;
					}
				}

				if (checkCheckboxValue)
				{
					FileInfo fi = new System.IO.FileInfo(Convert.ToString(row.Cells[ColFromFolderPath].Value) + "//" + Convert.ToString(row.Cells[ColImageName].Value));
					if (fi.Exists)
					{
						totNoOfFiles += fi.Length;
					}
				}
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
			return totNoOfFiles;
		}
		/// <summary>
		/// Sets the flag on the one Uploads row with this id but on every UploadInProcess row,
		/// since that update has no where clause. orderId is concatenated without quotes, so it
		/// must be numeric text.
		/// </summary>
		internal void UpdateOrderServerType(string isCloudData, string orderId)
		{
			try
			{
				string query = "Update Uploads set isCloudData = '" + SqlText(isCloudData) + "' where id =  " + orderId;
				_cmn.UpdInsRecLocal(query);
				// update cloud data in upload process table also 
				query = "Update UploadInProcess set isCloudData = '" + SqlText(isCloudData) + "'  ";
				_cmn.UpdInsRecLocal(query);
			}
			catch (Exception ex)
			{
				_cmn.AddLog("", ex, "");
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// CurrDate is parsed with the current culture; Upload passes currDate.ToString(), so both
		/// use the same culture. The time uses 24-hour HH, and any parse failure is rethrown to the
		/// caller.
		/// </summary>
		private string GetFolderNameEbook(string strTempAlbumID, string CurrDate)
		{
			try
			{
				ServicePointManager.Expect100Continue = false;
				System.DateTime objOrderDate = Convert.ToDateTime(CurrDate);
				System.Text.StringBuilder strFolderName = new System.Text.StringBuilder();

				// unique albumid , orderdate, orderTime
				strFolderName.Append(strTempAlbumID);
				strFolderName.Append("_");
				strFolderName.Append(objOrderDate.ToString("dd"));
				strFolderName.Append("-");
				strFolderName.Append(objOrderDate.ToString("MM"));
				strFolderName.Append("-");
				strFolderName.Append(objOrderDate.ToString("yy"));
				strFolderName.Append("_");
				strFolderName.Append(objOrderDate.ToString("HH"));
				strFolderName.Append(".");
				strFolderName.Append(objOrderDate.ToString("mm"));
				strFolderName.Append(".");
				strFolderName.Append(objOrderDate.ToString("ss"));

				return Convert.ToString(strFolderName);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// The time uses 12-hour hh, so for order "105" a time of 14:05:09 gives
		/// "105_dd-MM-yy_02.05.09".
		/// </summary>
		private string GetFolderName(string strOrderNo, DateTime dateNow)
		{
			System.Text.StringBuilder strFolderName = new System.Text.StringBuilder();

			strFolderName.Append(strOrderNo);
			strFolderName.Append("_");
			strFolderName.Append(dateNow.ToString("dd"));
			strFolderName.Append("-");
			strFolderName.Append(dateNow.ToString("MM"));
			strFolderName.Append("-");
			strFolderName.Append(dateNow.ToString("yy"));
			strFolderName.Append("_");
			strFolderName.Append(dateNow.ToString("hh"));
			strFolderName.Append(".");
			strFolderName.Append(dateNow.ToString("mm"));
			strFolderName.Append(".");
			strFolderName.Append(dateNow.ToString("ss"));

			return Convert.ToString(strFolderName);
		}
		// button events
		private void btnResend_Click(object sender, EventArgs e)
		{
			// The checkbox column is locked first, and the worker starts with the "Resend"
			// argument only when it is idle and no cancellation is pending; the button is hidden
			// either way.
			dgv_ImagesUpload.Columns[ColChekboxIndex].ReadOnly = true;
			if (!backgroundWorker1.IsBusy)
			{
				if (!backgroundWorker1.CancellationPending)
				{
					backgroundWorker1.RunWorkerAsync("Resend");
				}
			}
			btnResend.Visible = false;
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
		}
		// alert and cancel the upload
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The user is asked to confirm only while the worker is busy; otherwise the handler
			// goes on as if the answer were Yes.
			DialogResult result = DialogResult.Yes;
			if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
			{
				result = MessageBox.Show(this,
				 Properties.Resources.UploadWillTerminate + Environment.NewLine +
				 Properties.Resources.CancelUpload, "Cancel Upload",
				 MessageBoxButtons.YesNo,
				 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
			}

			if (result == DialogResult.Yes)
			{
				Common.CoverImagePath = "";
				imgCoverImage.Image = null;
				// The order's image rows are deleted, but its Uploads row is kept and marked as
				// cancelled in Remarks.
				_cmn.UpdInsRecLocal("delete from ImageUploaded where orderno ='" + SqlText(txtOrderNo.Text) + "'");
				_cmn.UpdInsRecLocal("delete from ImageUploadedEbook where orderno ='" + SqlText(txtOrderNo.Text) + "'");
				_cmn.UpdInsRecLocal("Update Uploads set Remarks = '" + SqlText(txtRemarks.Text) + "_Order canceled by user while processing!'  Where OrderNo ='" + SqlText(txtOrderNo.Text) + "' ");
				checkBoxShutdownPC.Checked = false;
				checkBoxCloseApp.Checked = false;

				StopUploading();
				btnSelectFolder.Enabled = true;
			}
			// The image previews are cleared whatever the answer was.
			lvimages.Controls.Clear();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
		}
		private void StopUploading()
		{
			try
			{
				// Resets the upload controls to their starting state so that a new order can be
				// chosen.
				btnPreview.Visible = false;
				lblMsg.Text = "Please Wait, Processing.......";
				btnUpload.Visible = true;
				btnProceed.Visible = false;
				chkUploadWithEbook.Checked = false;

				_folderName = "";
				txtWebFolder.Text = "";
				txtFolderName.Text = "";
				txtfullpath.Text = "";
				chkCloudYN.Enabled = true;
				chkCloudYN.Checked = false;
				btnSelectFolder.Enabled = true;
				lblStartTime.Text = "00:00:00";

				try
				{
					// Cancellation is requested, the worker gets 1.2 seconds to notice it, and
					// then it is disposed.
					if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
					{
						backgroundWorker1.CancelAsync();
						Thread.Sleep(1200);
						backgroundWorker1.Dispose();
					}

					ResetAll();
					EnableDisable(true);

					// clear the upload grid
					for (int i = dgv_ImagesUpload.Rows.Count - 1; i >= 0; i--)
					{
						dgv_ImagesUpload.Rows.RemoveAt(i);
					}
				}
				catch (Exception ex)
				{
				}


				// The four special-image row markers go back to "-1", and a new order number is
				// assigned.
				FCRowIndex = "-1"; FIRowIndex = "-1"; BCRowIndex = "-1"; BIRowIndex = "-1";

				SetOrderNo();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.SuppressFinalize(this);
			}
			catch (Exception ex)
			{
			}
		}
		// Button to close Upload Panel
		private void btn_close_Click(object sender, EventArgs e)
		{
			// Closing the folder panel turns the upload controls back on without touching the
			// database.
			panelFolderSelection.Hide();
			btnCancel.Enabled = true;
			btnUpload.Enabled = true;
			btnUpload.BackColor = Constants.btnColor;
			cmb_Products.Enabled = true;
			EnableDisable(true);
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
		}

		// Misc
		private void AddComboInUploadGrid()
		{
			try
			{
				// Builds the paper combo column by choosing each cmb_Paper item in turn, skipping
				// index 0, and copying its SelectedValue and Text; the original selection is
				// restored afterwards.
				DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
				DataTable dt = new System.Data.DataTable();
				dt.Columns.Add("Id", typeof(string));
				dt.Columns.Add("Description", typeof(string));
				DataRow dr = dt.NewRow();
				int indSave = cmb_Paper.SelectedIndex;
				for (int i = 0; i < this.cmb_Paper.Items.Count; i++)
				{
					if (i == 0)
					{ }
					else
					{
						cmb_Paper.SelectedIndex = i;
						dr = dt.NewRow();
						dr["Id"] = cmb_Paper.SelectedValue;
						dr["Description"] = cmb_Paper.Text;
						// When the position is past the row count, DataRowCollection.InsertAt adds
						// the row at the end, so rows keep combo order.
						dt.Rows.InsertAt(dr, i);
					}

				}
				cmb_Paper.SelectedIndex = indSave;
				combo.DataSource = dt;
				combo.DisplayMember = "Description";
				// ValueMember is the description, so a cell holds the paper text that Upload later
				// reads from this column. An empty cell shows the current cmb_Paper text.
				combo.ValueMember = "Description";
				combo.HeaderText = "Paper";
				combo.AutoComplete = true;
				combo.Width = 110;
				combo.MinimumWidth = 110;
				combo.DataPropertyName = "Id";
				combo.ReadOnly = false;
				combo.DefaultCellStyle.NullValue = cmb_Paper.Text.ToString();
				// The column is inserted at ColPaperInUploadGridIndex, the index Upload reads
				// paper from in the new view.
				dgv_ImagesUpload.Columns.Insert(ColPaperInUploadGridIndex, combo);
			}
			catch (Exception ex)
			{
				_cmn.AddLog("", ex, ""); MessageBox.Show(ex.Message + ex.ToString());
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.SuppressFinalize(this);
		}
	}
}
