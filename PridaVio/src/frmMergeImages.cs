/*
 * Shows user-chosen image files as a paged grid of square thumbnails. The form keeps shared state:
 * the sorted file list, the page size, the thumbnail size and the start and end index of the
 * current page. Loading files, the paging buttons, the page-size combo and the size track bar each
 * update that state and then call LoadImages, and a grid resize calls LoadImages directly.
 * LoadImages rebuilds the whole grid from that state. It does nothing until files are loaded or
 * while the form is minimized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PridaVio
{
    public partial class frmMergeImages : Form
    {
        /// <summary>
        /// Stays null until the file dialog first returns OK; LoadImages returns early while it is
        /// null.
        /// </summary>
        List<string> _files = null;
        /// <summary>
        /// Images per page; the form's Load handler replaces it with the first combo entry.
        /// </summary>
        int _numberPreviewImages = 100;
        /// <summary>
        /// Edge length in pixels of each thumbnail, from 50 to 300 as set by the track bar.
        /// </summary>
        int _imageSize = 50;

        /// <summary>
        /// The page is start inclusive to end exclusive; on the last page the end may pass the file
        /// count.
        /// </summary>
        int _currentStartImageIndex = 0;
        int _currentEndImageIndex = 0;


        public frmMergeImages()
        {
            InitializeComponent();
        }

        private void btnLoadImages_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;

            _files = new List<string>();
            _files.AddRange(openFileDialog.FileNames);
            // Sorting with the default string comparer makes pages follow full-path order, not the
            // order the files were picked in.
            _files.Sort();

            // A new set of files always starts at its first page.
            if (_numberPreviewImages == 1)
            {
                // With a page size of 1 this branch sets the same indices as the general one
                // below.
                _currentStartImageIndex = 0;
                _currentEndImageIndex = 1;
            }
            else
            {
                _currentStartImageIndex = 0;
                _currentEndImageIndex = _currentStartImageIndex + _numberPreviewImages;
            }

            LoadImages();
        }

        void LoadImages()
        {
            try
            {
                if (_files == null)
                    return;

                //Do not run whilst minimized
                if (this.WindowState == FormWindowState.Minimized)
                    return;


                // The thumbnails of the page shown so far are released with their rows.
                foreach (DataGridViewRow row in this.dataViewImages.Rows)
                    foreach (DataGridViewCell cell in row.Cells)
                        if (cell.Value is Image)
                            ((Image)cell.Value).Dispose();
                // Rows are cleared only after their images are disposed, so no cell keeps a
                // disposed bitmap.
                this.dataViewImages.Rows.Clear();
                this.dataViewImages.Columns.Clear();

                // Column count is what fits in the grid width at image size plus 20 pixels of
                // padding, e.g. (478 - 10) / (50 + 20) = 6, and at least one.
                int numOfColumns = Math.Max(1, (this.dataViewImages.Width - 10) / (this._imageSize + 20));

                int rows = 0;
                int numFiles = 0;

                // The end is clipped on the last page: with 23 files and 10 per page, start 20 and
                // end 30 give 30 - 20 - (30 - 23) = 3 files.
                if (_currentEndImageIndex > _files.Count)
                {
                    if (_currentStartImageIndex == 0)
                    {
                        numFiles = _files.Count;
                    }
                    else
                    {
                        numFiles = _currentEndImageIndex - _currentStartImageIndex -
                            (_currentEndImageIndex - _files.Count);
                    }
                }
                else
                {
                    numFiles = _currentEndImageIndex - _currentStartImageIndex;
                }

                // Rows are the ceiling of files over columns, e.g. 3 files in 6 columns need 1 row
                // and 13 files need 3.
                rows = numFiles / numOfColumns;
                if (numFiles % numOfColumns > 0)
                    rows++;

                // Fewer files than columns shrinks the grid to that many columns, so no empty
                // columns are drawn.
                if (numFiles < numOfColumns)
                {
                    numOfColumns = numFiles;
                }

                // The number of cells in the grid; any above the file count are blanked below.
                int viewSize = rows * numOfColumns;

                //Create the collumns
                for (int colNum = 0; colNum < numOfColumns; colNum++)
                {
                    DataGridViewImageColumn col = new DataGridViewImageColumn();
                    this.dataViewImages.Columns.Add(col);
                    this.dataViewImages.Columns[colNum].Width = this._imageSize + 20;
                }

                //Create the rows
                for (int rowNum = 0; rowNum < rows; rowNum++)
                {
                    this.dataViewImages.Rows.Add();
                    this.dataViewImages.Rows[rowNum].Height = this._imageSize + 20;
                }

                int fillColumn = 0;
                int fillRow = 0;

                for (int i = this._currentStartImageIndex; i < this._currentStartImageIndex + numFiles; i++)
                {
                    // Each page reloads and rescales its files from disk, so paging or resizing
                    // costs one file read per thumbnail.
                    Image resizedImage = Helper.ResizeImage(_files[i], this._imageSize, this._imageSize, false);
                    this.dataViewImages.Rows[fillRow].Cells[fillColumn].Value = resizedImage;
                    this.dataViewImages.Rows[fillRow].Cells[fillColumn].ToolTipText = System.IO.Path.GetFileName(_files[i]);

                    // Cells fill in row-major order, wrapping to the next row after the last
                    // column.
                    if (fillColumn == numOfColumns - 1)
                    {
                        fillRow++;
                        fillColumn = 0;
                    }
                    else
                    {
                        fillColumn++;
                    }
                }

                //Blank any remaining cells
                if (viewSize > numFiles)
                {
                    // fillRow and fillColumn now point at the cell after the last image,
                    // so blanks run from there to the end of that row.
                    for (int i = 0; i < viewSize - numFiles; i++)
                    {
                        DataGridViewCellStyle blank = new DataGridViewCellStyle();
                        // A null NullValue makes an empty image cell draw nothing instead of the
                        // image column's default placeholder.
                        blank.NullValue = null;
                        blank.Tag = "BLANK";
                        this.dataViewImages.Rows[fillRow].Cells[fillColumn + i].Style = blank;
                    }
                }

                // Previous is enabled only away from the first page, and Next only while the page
                // end is below the file count.
                if (_currentStartImageIndex == 0)
                {
                    btnPreviousImages.Enabled = false;
                }
                else
                {
                    btnPreviousImages.Enabled = true;
                }

                if (_currentEndImageIndex < _files.Count)
                {
                    btnNextImages.Enabled = true;
                }
                else
                {
                    btnNextImages.Enabled = false;
                }


            }
            catch (Exception ex)
            {
                // A failure, such as a file that cannot be read as an image, is shown as a
                // message, and the grid keeps whatever was filled before it.
                MessageBox.Show(this, ex.Message);
            } 

        }

        private void btnPreviousImages_Click(object sender, EventArgs e)
        {
            // Both indices move back by one page size, so the page keeps its width.
            this._currentStartImageIndex = this._currentStartImageIndex - this._numberPreviewImages;
            this._currentEndImageIndex = this._currentEndImageIndex - this._numberPreviewImages;
            LoadImages();
        }

        private void btnNextImages_Click(object sender, EventArgs e)
        {
            this._currentStartImageIndex = this._currentStartImageIndex + this._numberPreviewImages;
            this._currentEndImageIndex = this._currentEndImageIndex + this._numberPreviewImages;
            LoadImages();
        }

        private void trackBarImageSize_Scroll(object sender, EventArgs e)
        {
            // Track bar values 0 to 5 map to 50, 100, 150, 200, 250 and 300 pixels; value 0 gives
            // 50 in either branch.
            if (this.trackBarImageSize.Value == 0)
            {
                this._imageSize = 50;
            }
            else
            {
                this._imageSize = 50*(this.trackBarImageSize.Value+1);
            }

            LoadImages();

        }

        private void cboNumImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboNumImages.SelectedIndex == -1)
                return;

            int value = 0;
            bool success = int.TryParse(this.cboNumImages.Items[this.cboNumImages.SelectedIndex].ToString(), out value);

            if (!success)
                return;

            // Changing the page size always returns to the first page.
            this._numberPreviewImages = value;
            this._currentStartImageIndex = 0;
            this._currentEndImageIndex = this._currentStartImageIndex + this._numberPreviewImages;

            LoadImages();


        }

        private void dataViewImages_Resize(object sender, EventArgs e)
        {
            // The column count depends on the grid width, so every resize rebuilds the grid.
            LoadImages();
        }

        private void frmMergeImages_Load(object sender, EventArgs e)
        {
            this.btnNextImages.Enabled = false;
            this.btnPreviousImages.Enabled = false;

            // Setting the index raises SelectedIndexChanged, which sets these same fields and
            // calls LoadImages, which returns early because no files are loaded yet.
            this.cboNumImages.SelectedIndex = 0;
            int value = 0;
            bool success = int.TryParse(this.cboNumImages.Items[this.cboNumImages.SelectedIndex].ToString(), out value);

            if (success)
            {
                this._numberPreviewImages = value;
                if (_numberPreviewImages == 1)
                {
                    _currentStartImageIndex = 0;
                    _currentEndImageIndex = 1;
                }
                else
                {
                    _currentEndImageIndex = _currentStartImageIndex + _numberPreviewImages;
                }
            }
        }
    }
}
