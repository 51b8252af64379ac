/*
 * Turns the grid rows picked for an order into files in the staging folders, one image at a time,
 * and records the result in the local database. ResizeImage looks up the order's Uploads row,
 * chooses the rows, and writes either a straight copy or a JPEG re-encode of each. For e-book
 * orders it also mirrors each copy and inserts an ImageUploadedEbook row. It shares its results
 * through the Common statics CompressedFolderPath, ImagePropHeightWidthInch and
 * ImagePropHeightWidthPix, then saves the two sizes back on the Uploads row. Progress goes to a
 * label through Invoke, and a cancel on the worker stops the work between images.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Makes the prepared copies of an order's ticked images in the staging folder
    /// (GetUploadingPath()\Uploads\FolderName\PaperSize_ToFolderPath\Photo), as JPEG at the order's
    /// quality, with the cover and inner-cover images under the names Upload() gave them. With an
    /// e-book the album copies also go to the e-book staging folder and into ImageUploadedEbook.
    /// </summary>
    public class CompressProcess
    {
        /// <summary>
        /// Polled before each image; a cancel returns at once and skips the final Uploads update.
        /// </summary>
        private BackgroundWorker _bgWorker;
        private UploadImages _UploadImages;
        private Common _cmn = new Common();

        public CompressProcess(BackgroundWorker bgWorker, UploadImages frmUpload)
        {
            _bgWorker = bgWorker;
            _UploadImages = frmUpload;
        }

        /// <summary>
        /// Quality 100 copies a file as it is; imageResize stays with the order (Uploads.imageResize)
        /// and the copies keep their pixel size. Sets Common.CompressedFolderPath (the album with the
        /// front image, else the first) and the album's size in inches and pixels.
        /// </summary>
        public void ResizeImage(string orderNo, ref DataGridView grid, CheckBox chkOldView, ref Label lblMsg, int jpegQuality, string imageResize)
        {
            DataTable order = _cmn.ToDataTableLocal("select FolderName, FolderNameEbook, albumid, UploadWithEbook from Uploads where OrderNo=@OrderNo", new OleDbParameter("@OrderNo", orderNo));
            // An unknown order number returns here and leaves every Common static untouched.
            if (order.Rows.Count == 0)
                return;
            DataRow up = order.Rows[0];
            bool ebook = Convert.ToString(up["UploadWithEbook"]) == "Y";
            // EditedFormattedValue counts a tick the user has not yet committed; with the old view
            // checked, every row is taken.
            DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(r => chkOldView.Checked || Convert.ToBoolean(r.Cells["ch"].EditedFormattedValue)).ToArray();
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)jpegQuality);
            // A ref parameter can't be captured by the anonymous method below, so it is copied to
            // a local first.
            Label msg = lblMsg;
            Common.CompressedFolderPath = "";
            for (int i = 0; i < rows.Length; i++)
            {
                if (_bgWorker.CancellationPending)
                    return;
                DataGridViewRow row = rows[i];
                string type = Convert.ToString(row.Cells["Type"].Value);
                // Cover and inner-cover types get fixed file names; any other type keeps the
                // source file name.
                string photo = type == "Front Cover" ? "FrontCover.jpg" : type == "Front Image" ? "FrontImage.jpg" : type == "Back Cover" ? "BackCover.jpg" : type == "Back Image" ? "BackImage.jpg" : Convert.ToString(row.Cells["Image"].Value);
                string size = Convert.ToString(row.Cells["Size"].Value);
                string toFolder = Convert.ToString(row.Cells["ColToFolder"].Value);
                // Example: with FolderMaxLength 20, a 25-character folder keeps its first 20
                // characters, so two folders that share those 20 end up in one album.
                if (toFolder.Length > Common.FolderMaxLength)
                    toFolder = toFolder.Substring(0, Common.FolderMaxLength);
                string source = Path.Combine(Convert.ToString(row.Cells["Folder"].Value), Convert.ToString(row.Cells["Image"].Value));
                string album = Common.GetUploadingPath() + "\\Uploads\\" + up["FolderName"] + "\\" + size + "_" + toFolder;
                string target = album + "\\" + photo;
                Directory.CreateDirectory(album);
                // Reading the bytes into memory keeps the Image from holding the source file open
                // while it is copied or re-encoded.
                using (MemoryStream input = new MemoryStream(File.ReadAllBytes(source)))
                using (Image img = Image.FromStream(input))
                {
                    if (jpegQuality >= 100)
                        File.Copy(source, target, true);
                    else
                        using (FileStream output = File.Create(target))
                            img.Save(output, jpeg, quality);
                    // Only the first selected row sets the album size; later rows of another size
                    // don't change it.
                    if (i == 0)
                    {
                        Common.ImagePropHeightWidthInch = size;
                        Common.ImagePropHeightWidthPix = img.Width + "X" + img.Height;
                    }
                    // Example: rows in album A and then album B, with the front image in B, leave
                    // B as the path.
                    if (Common.CompressedFolderPath == "" || photo == "FrontImage.jpg")
                        Common.CompressedFolderPath = album;
                    if (ebook)
                    {
                        // The e-book album applies RemoveSpecialCharacters to the folder name, and
                        // the file is copied from the staged target, so it has the same quality.
                        string ebookAlbum = Common.GetUploadingPath() + "\\Uploads\\" + up["FolderNameEbook"] + "\\" + size + "_" + _cmn.RemoveSpecialCharacters(toFolder);
                        Directory.CreateDirectory(ebookAlbum);
                        File.Copy(target, ebookAlbum + "\\" + photo, true);
                        // ImageIndex is 1-based in the order of the selected rows; an empty type
                        // is stored as Inner Images, and status starts at 0.
                        _cmn.UpdInsRecLocal("insert into ImageUploadedEbook (Photo, FromFolderPath, PaperSize, ToFolderPath, OrderNo, paper, imageType, albumid, ImageHeightPix, ImageWidthPix, ImageIndex, status) values (@Photo, @FromFolderPath, @PaperSize, @ToFolderPath, @OrderNo, @paper, @imageType, @albumid, @ImageHeightPix, @ImageWidthPix, @ImageIndex, 0)",
                            new OleDbParameter("@Photo", photo), new OleDbParameter("@FromFolderPath", Convert.ToString(row.Cells["Folder"].Value)), new OleDbParameter("@PaperSize", size),
                            new OleDbParameter("@ToFolderPath", toFolder), new OleDbParameter("@OrderNo", orderNo), new OleDbParameter("@paper", Convert.ToString(row.Cells[5].FormattedValue)),
                            new OleDbParameter("@imageType", type == "" ? "Inner Images" : type), new OleDbParameter("@albumid", Convert.ToString(up["albumid"])),
                            new OleDbParameter("@ImageHeightPix", img.Height), new OleDbParameter("@ImageWidthPix", img.Width), new OleDbParameter("@ImageIndex", i + 1));
                    }
                }
                string text = "Processing image " + (i + 1) + " of " + rows.Length;
                // Invoke runs the update on the label's UI thread and waits for it to finish.
                msg.Invoke((MethodInvoker)delegate { msg.Text = text; });
            }
            // Only CompressedFolderPath is cleared at the start, so with no selected rows this
            // writes whatever sizes the statics already held.
            _cmn.UpdInsRecLocal("update Uploads set ImagePropHeightWidthInch=@Inch, ImagePropHeightWidthPix=@Pix where OrderNo=@OrderNo",
                new OleDbParameter("@Inch", Common.ImagePropHeightWidthInch), new OleDbParameter("@Pix", Common.ImagePropHeightWidthPix), new OleDbParameter("@OrderNo", orderNo));
        }
    }
}
