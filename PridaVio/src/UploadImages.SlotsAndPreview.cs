/*
 * Handles the image slots of the upload form and builds the album preview. Dropping a grid row or
 * the preview picture onto the front image, back image or back cover box marks that row's type in
 * the grid. It also keeps one bitmap in Common's field for that slot and shows a separate clone in
 * the box. A drag starts either from a grid cell, carrying the row's folder path as a string, or
 * from the preview box, carrying its Image, and every drop handler finds its grid row through
 * selectedrow. The preview button loads company and party details into Common. AlbumPreview then
 * restores an HTML template, fills it with the album folder's files and those details through
 * repeated RplaceInFile calls, and calls _cmn.albumPreview.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PridaVio
{
    public partial class UploadImages : Form
    {
        /// <summary>
        /// Assigns the dropped image to the front image slot for the grid row at selectedrow. The
        /// while(true) loop makes one pass, except when the user agrees to replace an existing
        /// front image: pictFIDel_Click then runs and continue repeats the checks against whatever
        /// slot state it leaves. A row already typed as anything other than Inner Images or blank
        /// is refused with a message.
        /// </summary>
        private void imgFrontImage_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                while (true)
                {
                    // An empty box always clears the flag. If the delete handler leaves the box
                    // empty, this check is what sends the next loop pass into the unassigned
                    // branch.
                    if (imgFrontImage.Image == null)
                    {
                        frontimage = false;
                    }
                    if (frontimage == false)
                    {
                        // Only a row whose type cell is Inner Images or blank can become the front
                        // image. Convert.ToString turns a null or DBNull cell into an empty
                        // string, so a never-set cell counts as blank.
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value = "Front Image";
                            // The row index is kept as text, e.g. row 4 is stored as "4".
                            FIRowIndex = selectedrow.ToString();
                            dgv_ImagesUpload.Refresh();
                            frontimage = true;
                            pictFIDel.Visible = true;
                            // The grid row is moved only when the old view is off. The first
                            // argument is 1 rather than 0 when a front cover is already set, one
                            // place further from the top of the grid.
                            if (!chkOldView.Checked)
                            {
                                if (frontcover)
                                    setrowup( 1, -1);
                                else
                                    setrowup(0, -1);
                            }
                            Bitmap bmp;
                            // A drag from the preview box carries an Image, read here as a Bitmap.
                            // A drag from the grid carries only a string, so this is null and the
                            // branch below loads the file from its path instead.
                            bmp = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            if (bmp != null)
                            {
                                // The stored bitmap and the displayed one are separate clones, so
                                // disposing the box's image never disposes Common.FIBmp. Each old
                                // object is disposed before its replacement is assigned.
                                if (Common.FIBmp != null)
                                {
                                    Common.FIBmp.Dispose();
                                    Common.FIBmp = null;
                                }
                                Common.FIBmp = (Bitmap)bmp.Clone();
                                if (imgFrontImage.Image != null)
                                {
                                    imgFrontImage.Image.Dispose();
                                    imgFrontImage.Image = null;
                                }
                                imgFrontImage.Image = (Image)Common.FIBmp.Clone();
                                imgFrontImage.Refresh();
                            }
                            else
                            {
                                // In the old view the dragged string is the whole file path.
                                // Otherwise it is a folder path with the row's image name
                                // appended, e.g. C:\Album plus 001.jpg gives C:\Album\001.jpg,
                                // which is loaded as C:/Album/001.jpg.
                                if (chkOldView.Checked)
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath;
                                    if (Common.FIBmp != null)
                                    {
                                        Common.FIBmp.Dispose();
                                        Common.FIBmp = null;
                                    }
                                    // If the file is missing or unreadable the Bitmap constructor
                                    // throws. By then the row type, FIRowIndex and frontimage are
                                    // already set, and Common.FIBmp is null.
                                    Common.FIBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgFrontImage.Image != null)
                                    {
                                        imgFrontImage.Image.Dispose();
                                        imgFrontImage.Image = null;
                                    }
                                    imgFrontImage.Image = (Image)Common.FIBmp.Clone();
                                    imgFrontImage.Refresh();
                                }
                                else
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath + @"\" + dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageName].Value;
                                    if (Common.FIBmp != null)
                                    {
                                        Common.FIBmp.Dispose();
                                        Common.FIBmp = null;
                                    }
                                    Common.FIBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgFrontImage.Image != null)
                                    {
                                        imgFrontImage.Image.Dispose();
                                        imgFrontImage.Image = null;
                                    }
                                    imgFrontImage.Image = (Image)Common.FIBmp.Clone();
                                    imgFrontImage.Refresh();
                                }
                            }
                        }
                        else
                        {
                            // A refused drop leaves the loop at once, so the row is neither moved
                            // nor given an image.
                            MessageBox.Show(Properties.Resources.SelectOtherImageForFrontImage);
                            break;
                        }
                    }
                    else
                    {
                        // With a front image already set, the same type rule is checked on the new
                        // row before the user is asked whether to replace the current one.
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            if (MessageBox.Show(Properties.Resources.FrontImageAlreadySelected, Properties.Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                EventArgs ee = new EventArgs();
                                // Yes runs the front image delete handler, then continue repeats
                                // the whole check with the flag and box as that handler leaves
                                // them.
                                pictFIDel_Click(sender, ee);
                                continue;
                            }
                            else
                            {
                                // Image cannot be null here, because frontimage only stays true
                                // while an image is shown.
                                imgFrontImage.Image.Dispose();
                                imgFrontImage.Image = null;
                                imgFrontImage.Refresh();
                                if (Common.FIBmp != null)
                                {
                                    imgFrontImage.Image = (Image)Common.FIBmp.Clone();
                                    imgFrontImage.Refresh();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.SelectOtherImageForFrontImage);
                            break;
                        }
                    }
                    // Every path that does not continue ends the loop here after one pass.
                    break;
                }
                // Forces a full collection and waits for pending finalizers after the bitmaps have
                // been swapped.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                // Disabling and then re-enabling leaves both the proceed button and the grid
                // enabled, whatever state they were in before the drop.
                btnProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                dgv_ImagesUpload.Enabled = true;
                btnProceed.Enabled = true;
            }
            catch (Exception)
            {
                // Exceptions, such as a failed Bitmap load, reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Accepts the drag as a copy only when it carries a bitmap or a string, the two forms
        /// imgBackImage_DragDrop can read. Any other data leaves the effect as it was.
        /// </summary>
        private void imgBackImage_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if ((e.Data.GetDataPresent(DataFormats.Bitmap)) ||
      (e.Data.GetDataPresent(DataFormats.StringFormat)))
                    e.Effect = DragDropEffects.Copy;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like imgFrontImage_DragDrop for the back image slot, using backimage, BIRowIndex,
        /// Common.BIBmp and pictBIDel. A row typed Front Image or Back Cover cannot also become the
        /// back image.
        /// </summary>
        private void imgBackImage_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (imgBackImage.Image == null)
                    {
                        backimage = false;
                    }
                    if (backimage == false)
                    {
                        // Only an Inner Images or blank row can take the back image, so one row
                        // never holds two special types.
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value = "Back Image";
                            BIRowIndex = selectedrow.ToString();
                            dgv_ImagesUpload.Refresh();
                            backimage = true;
                            pictBIDel.Visible = true;
                            // The first argument counts from the end of the grid: the last row
                            // index, or the one before it when a back cover is set. With 8 rows
                            // that is 7 without a back cover and 6 with one.
                            if (!chkOldView.Checked)
                            {
                                if (backcover)
                                    setrowdown(dgv_ImagesUpload.Rows.Count - 2, -1);
                                else
                                    setrowdown(dgv_ImagesUpload.Rows.Count - 1, -1);
                            }
                            Bitmap bmp;
                            // A null result means the drag came from the grid, so the image is
                            // loaded from the dragged path below.
                            bmp = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            if (bmp != null)
                            {
                                // Common.BIBmp and the box each get their own bitmap, and each old
                                // one is disposed before it is replaced.
                                if (Common.BIBmp != null)
                                {
                                    Common.BIBmp.Dispose();
                                    Common.BIBmp = null;
                                }
                                Common.BIBmp = (Bitmap)bmp.Clone();
                                if (imgBackImage.Image != null)
                                {
                                    imgBackImage.Image.Dispose();
                                    imgBackImage.Image = null;
                                }
                                imgBackImage.Image = (Image)Common.BIBmp.Clone();
                                imgBackImage.Refresh();
                            }
                            else
                            {
                                // Old view: the dragged string is the file itself. Otherwise the
                                // folder string is joined to this row's image name, with
                                // backslashes turned into forward slashes before loading.
                                if (chkOldView.Checked)
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath;
                                    if (Common.BIBmp != null)
                                    {
                                        Common.BIBmp.Dispose();
                                        Common.BIBmp = null;
                                    }
                                    // A bad path throws here after the row type and flag were
                                    // already set, leaving Common.BIBmp null.
                                    Common.BIBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgBackImage.Image != null)
                                    {
                                        imgBackImage.Image.Dispose();
                                        imgBackImage.Image = null;
                                    }
                                    imgBackImage.Image = (Image)Common.BIBmp.Clone();
                                    imgBackImage.Refresh();
                                }
                                else
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath + @"\" + dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageName].Value;
                                    if (Common.BIBmp != null)
                                    {
                                        Common.BIBmp.Dispose();
                                        Common.BIBmp = null;
                                    }
                                    Common.BIBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgBackImage.Image != null)
                                    {
                                        imgBackImage.Image.Dispose();
                                        imgBackImage.Image = null;
                                    }
                                    imgBackImage.Image = (Image)Common.BIBmp.Clone();
                                    imgBackImage.Refresh();
                                }
                            }
                        }
                        else
                        {
                            // A row already typed Front Image or Back Cover cannot take the back
                            // image.
                            MessageBox.Show(Properties.Resources.SelectOtherImageForBackImage);
                            break;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            // Yes runs pictBIDel_Click, and continue repeats the checks with the
                            // slot state it leaves.
                            if (MessageBox.Show(Properties.Resources.BackImageAlreadySelected, Properties.Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                EventArgs ee = new EventArgs();
                                pictBIDel_Click(sender, ee);
                                continue;
                            }
                            else
                            {
                                // Image is non-null here, since backimage can only stay true when
                                // the check above found an image. The box is reset to the stored bitmap,
                                // so the drop leaves the current back image unchanged.
                                imgBackImage.Image.Dispose();
                                imgBackImage.Image = null;
                                imgBackImage.Refresh();
                                if (Common.BIBmp != null)
                                {
                                    imgBackImage.Image = (Image)Common.BIBmp.Clone();
                                    imgBackImage.Refresh();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.SelectOtherImageForBackImage);
                            break;
                        }
                    }
                    break;
                }
                // Same forced collection and enable toggling as after a front image drop.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                btnProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                dgv_ImagesUpload.Enabled = true;
                btnProceed.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Accepts only bitmap or string data, the two forms imgBackCover_DragDrop reads.
        /// </summary>
        private void imgBackCover_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if ((e.Data.GetDataPresent(DataFormats.Bitmap)) ||
    (e.Data.GetDataPresent(DataFormats.StringFormat)))
                    e.Effect = DragDropEffects.Copy;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the other two drop handlers for the back cover slot, using backcover,
        /// BCRowIndex, Common.BCBmp and pictBCDel. Here the row is moved before the flag is set,
        /// and the target is always the last grid row.
        /// </summary>
        private void imgBackCover_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (imgBackCover.Image == null)
                    {
                        backcover = false;
                    }
                    if (backcover == false)
                    {
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value = "Back Cover";
                            BCRowIndex = selectedrow.ToString();
                            dgv_ImagesUpload.Refresh();
                            if (!chkOldView.Checked)
                            {
                                // With 8 rows the target index is 7, whatever the other slots
                                // hold.
                                setrowdown(dgv_ImagesUpload.Rows.Count - 1, -1);
                            }
                            backcover = true;
                            pictBCDel.Visible = true;
                            Bitmap bmp;
                            // The preview-box drag gives a Bitmap here; a grid drag gives null and
                            // takes the path branch.
                            bmp = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            if (bmp != null)
                            {
                                if (Common.BCBmp != null)
                                {
                                    Common.BCBmp.Dispose();
                                    Common.BCBmp = null;
                                }
                                Common.BCBmp = (Bitmap)bmp.Clone();
                                if (imgBackCover.Image != null)
                                {
                                    imgBackCover.Image.Dispose();
                                    imgBackCover.Image = null;
                                }
                                imgBackCover.Image = (Image)Common.BCBmp.Clone();
                                imgBackCover.Refresh();
                            }
                            else
                            {
                                // The same path rule as the other slots: the full path in the old
                                // view, otherwise folder plus the row's image name.
                                if (chkOldView.Checked)
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath;
                                    if (Common.BCBmp != null)
                                    {
                                        Common.BCBmp.Dispose();
                                        Common.BCBmp = null;
                                    }
                                    // A missing file throws here, after the row was already typed
                                    // Back Cover and the flag set.
                                    Common.BCBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgBackCover.Image != null)
                                    {
                                        imgBackCover.Image.Dispose();
                                        imgBackCover.Image = null;
                                    }
                                    imgBackCover.Image = (Image)Common.BCBmp.Clone();
                                    imgBackCover.Refresh();
                                }
                                else
                                {
                                    String draggedPath = (String)e.Data.GetData(DataFormats.StringFormat);
                                    string strPath = draggedPath + @"\" + dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageName].Value;
                                    if (Common.BCBmp != null)
                                    {
                                        Common.BCBmp.Dispose();
                                        Common.BCBmp = null;
                                    }
                                    Common.BCBmp = new Bitmap(strPath.Replace('\\', '/'));
                                    if (imgBackCover.Image != null)
                                    {
                                        imgBackCover.Image.Dispose();
                                        imgBackCover.Image = null;
                                    }
                                    imgBackCover.Image = (Image)Common.BCBmp.Clone();
                                    imgBackCover.Refresh();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.SelectOtherImageForBackCover);
                            break;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("Inner Images") || (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[ColImageType].Value).Equals("")))
                        {
                            // Yes clears the current back cover through pictBCDel_Click, and the
                            // loop then retries the drop.
                            if (MessageBox.Show(Properties.Resources.BackCoverAlreadySelected, Properties.Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                EventArgs ee = new EventArgs();
                                pictBCDel_Click(sender, ee);
                                continue;
                            }
                            else
                            {
                                // Declining leaves backcover true and the row types untouched. The
                                // box is rebuilt from a fresh clone of Common.BCBmp, so the
                                // earlier cover stays shown.
                                imgBackCover.Image.Dispose();
                                imgBackCover.Image = null;
                                imgBackCover.Refresh();
                                if (Common.BCBmp != null)
                                {
                                    imgBackCover.Image = (Image)Common.BCBmp.Clone();
                                    imgBackCover.Refresh();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.SelectOtherImageForBackCover);
                            break;
                        }
                    }
                    break;
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                btnProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                dgv_ImagesUpload.Enabled = true;
                btnProceed.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the preview with company and party details. The company and party lookups must
        /// each return at least one row, because Rows[0] is read directly. Any failure is
        /// logged, and the preview does not open.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The sound path is built whatever sound is chosen, e.g. value 9 gives
                // AppDir\BGMusic\9.mp3, but AlbumPreview uses it only when the value is "9". A
                // null SelectedValue joins as empty text here but makes the ToString call below
                // throw, which is then logged.
                string BGSoundPath = Common.AppDir.FullName + @"\BGMusic\" + cmbBGSound.SelectedValue + ".mp3";
                // The company comes from the local database and the party from the online service,
                // each looked up by the current id held in Common.
                DataTable compDt = _cmn.ToDataTableLocal("Select CompName,CompLocation from Company where CompId=" + Common.CompId);
                DataTable partyDt = ServiceProcess.getDataTableOnline("Select PartyName,City,Phone as PPhone from Party where Id=" + Common.PartyId);
                Common.PreviewCompName = compDt.Rows[0]["CompName"].ToString();
                Common.PreviewCompLocation = compDt.Rows[0]["CompLocation"].ToString();
                // The party line joins name and city with a comma, e.g. name A and city B give "A,
                // B".
                Common.PreviewPartyName = partyDt.Rows[0]["PartyName"].ToString() + ", " + partyDt.Rows[0]["City"].ToString(); 
                Common.PreviewPartyPhone = partyDt.Rows[0]["PPhone"].ToString();
                // Both detail flags are passed as true, so the company and party placeholders are
                // filled from the Common fields set just above.
                AlbumPreview(Common.CompressedFolderPath, txtAlbumName.Text, "Upload", cmbBGSound.SelectedValue.ToString(), Common.ImagePropHeightWidthInch,
                    Common.ImagePropHeightWidthPix, true, true, BGSoundPath);

            }
            catch (Exception ex)
            {
                _cmn.AddLog("Preview", ex, "");
            }
        }

        /// <summary>
        /// Rebuilds AlbumPreview\index.html from index1.html for the album folder at imgPath. The
        /// folder's .mp4, .jpg and .png files become page divs between a front cover and a back
        /// cover. The placeholders for album size, image size, company, album name, sheet count,
        /// party, phone and sound are then replaced one by one. Each replacement rewrites the whole
        /// file, so later steps see earlier results. Exceptions go up to btnPreview_Click, which
        /// logs them.
        /// </summary>
        private void AlbumPreview(string imgPath, string AlbumName, string PreviewSource, string AlbumBGSound, string AlbumSize, string ImageWidthHeight,
            bool showCompdet, bool showPartyDet, string BGSoundPath)
        {
            try
            {
                    // Input and output are the same file, so the template copy and every
                    // replacement work on index.html in place.
                    string inputPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AlbumPreview\index.html";
                    string outputPath = inputPath;

                    try
                    {
                        // Copying index1.html over index.html brings back the placeholders on each
                        // preview. A failed copy is ignored, and the replacements then run on
                        // whatever index.html already holds.
                        System.IO.File.Copy(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AlbumPreview\index1.html", outputPath, true);
                    }
                    catch { }
                    int pairStart = 0;
                    // The folder name is the last backslash-separated part of imgPath. A trailing
                    // backslash would make it empty.
                    string[] spli = imgPath.ToString().Split('\\');
                    string folName = spli[spli.Length - 1];
                    // For a name like 12_Album, fName is Album, the text after the first
                    // underscore. It is swapped for RemoveSpecialCharacters's result when it holds
                    // an apostrophe or when imgPath does not exist as given. Replace changes every
                    // occurrence of fName in the path, not only the last part.
                    if (folName.Contains("_"))
                    {
                        string fName = folName.Substring(folName.IndexOf('_') + 1);
                        string fName1 = "";
                        if (fName.Contains("'"))
                        {
                            fName1 = _cmn.RemoveSpecialCharacters(fName);
                            string folderName = imgPath.Replace(fName, fName1);
                            imgPath = folderName;
                        }
                        else if (!Directory.Exists(imgPath))
                        {
                            fName1 = _cmn.RemoveSpecialCharacters(fName); 
                            string folderName = imgPath.Replace(fName, fName1);
                            imgPath = folderName;
                        }
                    }
                    // The four show columns are literal 'Y' values, one row per Config row.
                    // Rows[0] below needs Config to have at least one row.
                    DataTable dt = _cmn.ToDataTableLocal("Select 'Y' as ShowCompNameinPreview,'Y' as ShowCompNoinPreview, 'Y' as ShowPartyNameinPreview, 'Y' as ShowPartyNoinPreview from Config");

                    DirectoryInfo di = new DirectoryInfo(imgPath);
                    // EndsWith is case-sensitive here, so e.g. .JPG files are left out. The order
                    // is whatever GetFiles returns, and the layout below checks the special files
                    // at fixed positions in it: FrontImage.jpg last and BackImage.jpg third from
                    // last.
                    FileInfo[] files = di.GetFiles().Where(s => s.Name.EndsWith(".mp4") || s.Name.EndsWith(".jpg") || s.Name.EndsWith(".png")).ToArray<FileInfo>();
                    string findText = "<div id=\"features\"></div>";
                    // The first cover is always FrontCover.jpg by name, followed by a blank left
                    // page.
                    string replaceText = "<div id=\"features\">" + "<div id='cover'><img src='file:///" + imgPath + "\\FrontCover.jpg' width='100%' height='100%' /></div>";
                    replaceText = replaceText + "<div id='div1'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                    // An empty folder makes files[files.Length - 1] throw
                    // IndexOutOfRangeException. When the last file is FrontImage.jpg it takes the
                    // first right page and pairing starts at index 0. Otherwise files[0] takes
                    // that page and pairStart becomes 1, so it is not placed again.
                    if (files[files.Length - 1].Name == "FrontImage.jpg")
                        replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\FrontImage.jpg' width='100%' height='100%'></div>";
                    else
                    {
                        replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[0].Name + "' width='100%' height='100%'></div>";
                        pairStart = 1;
                    }

                    // Each pass places a left page (div1) from files[ii++]. It then places a right
                    // page (div2) from files[ii], unless that file has one of the four special
                    // names. Together with the loop's own ii++, the index moves on by two per
                    // pass. For 10 files, passes start at 0, 2 and 4 and place files 0 to 5.
                    if (pairStart == 0)
                    {
                        for (int ii = 0; ii < files.Length - 4; ii++)
                        {
                            // An .mp4 file becomes a video element with a Flash object fallback;
                            // any other file becomes an img in a div.
                            if (files[ii].Extension == ".mp4")
                                replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + files[ii++].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                            else
                                replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + files[ii++].Name + "' width='100%' height='100%'></div>";
                            if (!files[ii].Name.Equals("FrontCover.jpg") && !files[ii].Name.Equals("FrontImage.jpg") && !files[ii].Name.Equals("BackImage.jpg") && !files[ii].Name.Equals("BackCover.jpg"))

                            {
                                if (files[ii].Extension == ".mp4")
                                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + files[ii].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                                else
                                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[ii].Name + "' width='100%' height='100%'></div>";
                            }
                        }
                    }
                    else if (pairStart == 1)
                    {
                        // Same pairing as above, starting at index 1 because files[0] is already
                        // on the first right page. For 10 files, passes start at 1, 3 and 5 and
                        // place files 1 to 6.
                        for (int ii = 1; ii < files.Length - 4; ii++)
                        {
                            if (files[ii].Extension == ".mp4")
                                replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + files[ii++].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                            else
                                replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + files[ii++].Name + "' width='100%' height='100%'></div>";
                            if (!files[ii].Name.Equals("FrontCover.jpg") && !files[ii].Name.Equals("FrontImage.jpg") && !files[ii].Name.Equals("BackImage.jpg") && !files[ii].Name.Equals("BackCover.jpg"))

                            {
                                if (files[ii].Extension == ".mp4")
                                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + files[ii].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                                else
                                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[ii].Name + "' width='100%' height='100%'></div>";
                            }
                        }
                    }
                    // The page before the back cover is BackImage.jpg when it is third from last.
                    // Otherwise, with at least four files, whatever file is third from last is
                    // used. With three files and no BackImage.jpg first, nothing is added here.
                    if (files.Length >= 3 && files[files.Length - 3].Name == "BackImage.jpg")
                        replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\BackImage.jpg' width='100%' height='100%'></div>";
                    else
                    {
                        if (files.Length >= 4)
                            replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[files.Length - 3].Name + "' width='100%' height='100%'></div>";
                    }

                    // An odd file count adds one extra blank right page, and one more blank always
                    // follows. For example, 9 files give two blanks and 10 files give one before
                    // the back cover.
                    if (files.Length % 2 != 0)
                    {
                        replaceText = replaceText + "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                    }
                    replaceText = replaceText + "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                    // The back cover is always BackCover.jpg by name, with alt text shown if that
                    // file is missing.
                    replaceText = replaceText + "<div id='last_cover'><img src='file:///" + imgPath + "\\BackCover.jpg' alt='Image Not Found' width='100%' height='100%' /></div>";
                    replaceText = replaceText + "</div>";
                    // The whole page list replaces the empty features div in the template.
                    RplaceInFile(inputPath, replaceText, findText);
                    // The album size and image size replace the template's default JavaScript
                    // values, e.g. AlbumSize 10X15 gives var Albm = '10X15';.
                    findText = "var Albm = '12X18';";
                    replaceText = "var Albm = '" + AlbumSize + "';";
                    RplaceInFile(inputPath, replaceText, findText);
                    findText = "var IMG_wXh = '2025X1350';";
                    replaceText = "var IMG_wXh = '" + ImageWidthHeight + "';";
                    RplaceInFile(inputPath, replaceText, findText);

                    // The template's placeholder company text becomes the company name, and the
                    // city span gets the company location. When company details are off, the text
                    // is removed and the span emptied.
                    findText = "Galnetor Systems";
                    if (showCompdet)
                    {
                        if (dt.Rows[0]["ShowCompNameinPreview"].ToString().Trim().Equals("Y"))
                        {
                            replaceText = Common.PreviewCompName.ToString();
                            RplaceInFile(inputPath, replaceText, findText);
                            findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                            replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">" + Common.PreviewCompLocation.ToString() + "</span>";
                            RplaceInFile(inputPath, replaceText, findText);
                        }
                        else
                        {
                            replaceText = "";
                            RplaceInFile(inputPath, replaceText, findText);
                            findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                            replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>";
                            RplaceInFile(inputPath, replaceText, findText);
                        }
                    }
                    else
                    {
                        replaceText = "";
                        RplaceInFile(inputPath, replaceText, findText);
                        findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                        replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>";
                        RplaceInFile(inputPath, replaceText, findText);
                    }
                    
                    // The template's demo title becomes the album name typed on the form.
                    findText = "Demo Album";
                    replaceText = AlbumName.ToString();
                    RplaceInFile(inputPath, replaceText, findText);
                    findText = "10 Sheets";
                    // The sheet count is the number of matched files, covers included, e.g. 12
                    // files give "12 Sheets".
                    replaceText = files.Length.ToString() + " Sheets";
                    RplaceInFile(inputPath, replaceText, findText);
                    findText = "Cyvetor Studio, Kanpur";
                    
                    if (showPartyDet)
                    {
                        if (dt.Rows[0]["ShowPartyNameinPreview"].ToString().Trim().Equals("Y"))
                        {
                            // This replacement is done by the shared call after the branches,
                            // which uses the findText set before them.
                            replaceText = Common.PreviewPartyName.ToString();
                        }
                        else
                        {
                            // With party names off, the Created By label is removed in its own
                            // call. findText is then reset to the party placeholder, so the shared
                            // call below blanks it.
                            findText = "Created By -";
                            replaceText = "";
                            RplaceInFile(inputPath, replaceText, findText);
                            findText = "Cyvetor Studio, Kanpur";
                            replaceText = "";
                        }
                    }
                    else
                    {
                        findText = "Created By -";
                        replaceText = "";
                        RplaceInFile(inputPath, replaceText, findText);
                        findText = "Cyvetor Studio, Kanpur";
                        replaceText = "";
                    }
                    RplaceInFile(inputPath, replaceText, findText);
                    // The placeholder phone number becomes the party phone, or is blanked when
                    // party details are off.
                    findText = "5550100199";
                    if (showPartyDet)
                    {
                        if (dt.Rows[0]["ShowPartyNoinPreview"].ToString().Trim().Equals("Y"))
                        {
                            replaceText = Common.PreviewPartyPhone.ToString();
                        }
                        else
                        {
                            replaceText = "";
                        }
                    }
                    else
                    {
                        replaceText = "";
                    }
                    RplaceInFile(inputPath, replaceText, findText);
                    // When no sound is chosen, findText and replaceText still hold the phone
                    // values, so the call below repeats that replacement.
                    if (!string.IsNullOrEmpty(AlbumBGSound) && AlbumBGSound != "0")
                    {
                        // The default sound reference is matched as a regex, where each '.'
                        // matches any character, including itself.
                        findText = "http://album.example/AlbumSoundFile/DefaultSound/1.mp3";
                        // Value 9 points at the local file built by btnPreview_Click. Any other
                        // value is looked up in AlbumBGMusic and prefixed with "..", e.g. a
                        // MusicPath of /Music/a.mp3 becomes ../Music/a.mp3.
                        if (AlbumBGSound.Equals("9"))
                        {
                            replaceText = "file:///" + BGSoundPath; 
                        }                        
                        else
                        {
                            replaceText = ".." + _cmn.getOneRecordLocal("Select MusicPath from AlbumBGMusic where ID=" + AlbumBGSound);
                        }
                      
                    }
                  
                    RplaceInFile(inputPath, replaceText, findText);

                    // Runs only after every replacement has been written to index.html. DoEvents
                    // then processes pending window messages.
                    _cmn.albumPreview();
                    Application.DoEvents();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// findText is used as a regular-expression pattern, so '.', '(' or '+' in it act as regex
        /// syntax. A '$' in replaceText acts as a substitution. Every match in the file is
        /// replaced. Errors are logged, and the file is left unchanged if the read fails.
        /// </summary>
        public void RplaceInFile(string filePath, string replaceText, string findText)
        {
            try
            {
                // The whole file is read and the reader closed before the writer opens the same
                // path.
                System.IO.StreamReader streamReader = new System.IO.StreamReader(filePath);
                string text = streamReader.ReadToEnd();
                streamReader.Close();
                // StreamReader detects the encoding, UTF-8 by default, and StreamWriter writes
                // UTF-8 without a byte-order mark. A template in another encoding is therefore
                // saved back as UTF-8.
                string newText = System.Text.RegularExpressions.Regex.Replace(text, findText, replaceText);
                System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath);
                writer.Write(newText);
                writer.Close();
            }
            catch (Exception ex)
            {
                _cmn.AddLog("RplaceInFile", ex, "");
            }
        }

        #region Drag Drop Code
        /// <summary>
        /// A single left click on the preview box starts a copy drag of its current Image, which
        /// the slot drop handlers read through DataFormats.Bitmap. An empty box starts nothing, and
        /// any exception is silently swallowed.
        /// </summary>
        private void imgPreview_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    imgPreview.Refresh();
                    Image _img = imgPreview.Image;
                    if (_img == null) return;
                    this.DoDragDrop(_img, DragDropEffects.Copy);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The checkbox and Paper columns neither select nor drag. Other columns first run the click handler, so
        /// the selected row is set before the drag starts, because the drop handlers read it.
        /// </summary>
        private void dgv_ImagesUpload_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Columns at or below ColChekboxIndex and the Paper column are skipped entirely.
                if (e.ColumnIndex > ColChekboxIndex && e.ColumnIndex != ColPaperInUploadGridIndex)
                {
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
                    dgv_ImagesUpload_CellClick(sender, ee);

                    if (e.Button == MouseButtons.Left && e.Clicks == 1)
                    {
                        // RowIndex is -1 for the column header, so a header press still reaches
                        // the click handler but never starts a drag.
                        if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !(e.RowIndex < 0))
                        {
                            // The dragged string is the row's folder path; outside the old view
                            // the drop handlers append the image name to it. A non-string value
                            // throws InvalidCastException, which the empty catch swallows, and a
                            // null cell starts no drag either.
                            string draggedPath = (string)dgv_ImagesUpload.Rows[e.RowIndex].Cells[ColFromFolderPath].Value;
                            if (draggedPath != null)
                                dgv_ImagesUpload.DoDragDrop(draggedPath, DragDropEffects.Copy);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void imgPreview_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void imgPreview_DragDrop(object sender, DragEventArgs e)
        {
        }

        #endregion

        private void btnProceed_Click(object sender, EventArgs e)
        {
            StartUploadQueue();
        }

        private void cmbBGSound_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
