/*
 * Drives the merge-images form through paging and resizing. Twelve 300x200 JPEGs are handed to the
 * form, then shown 5 to a page: pages hold 1 to 5, 6 to 10, and 11 to 12. Each grid cell's tooltip
 * holds its file name, and FirstAndLast reads the names from those tooltips. The test then loads a
 * single new file through the form's file dialog, which PressOpen confirms from a timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PridaVio.Tests
{
    public class MergeImagesTests
    {
        [Fact]
        public void PagesThroughTheLoadedImagesAndResizesThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pv-merge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var files = new List<string>();
            // img01.jpg to img12.jpg, each 300x200.
            for (int i = 1; i <= 12; i++)
            {
                string path = Path.Combine(dir, "img" + i.ToString("00") + ".jpg");
                using (var bmp = new Bitmap(300, 200)) bmp.Save(path, ImageFormat.Jpeg);
                files.Add(path);
            }

            using (var form = new frmMergeImages())
            {
                form.Show();
                var grid = Priv.Field<DataGridView>(form, "dataViewImages");
                var next = Priv.Field<Button>(form, "btnNextImages");
                var previous = Priv.Field<Button>(form, "btnPreviousImages");
                Priv.SetField(form, "_files", files);

                // Choosing 5 fills the first page; Previous is off there.
                Priv.Field<ComboBox>(form, "cboNumImages").SelectedItem = "5";
                Assert.Equal(new[] { "img01.jpg", "img05.jpg" }, FirstAndLast(grid));
                Assert.False(previous.Enabled);
                Assert.True(next.Enabled);

                next.PerformClick();
                next.PerformClick();
                // Two clicks reach the third page, which holds only img11 and img12, so Next turns
                // off.
                Assert.Equal(new[] { "img11.jpg", "img12.jpg" }, FirstAndLast(grid));
                Assert.False(next.Enabled);

                previous.PerformClick();
                Assert.Equal(new[] { "img06.jpg", "img10.jpg" }, FirstAndLast(grid));

                var slider = Priv.Field<TrackBar>(form, "trackBarImageSize");
                // At size 2 the column is 170 wide and a thumbnail is 150x100, the 3:2 shape of
                // the 300x200 source.
                slider.Value = 2;
                Priv.Invoke(form, "trackBarImageSize_Scroll", slider, EventArgs.Empty);
                Assert.Equal(170, grid.Columns[0].Width);
                var thumb = (Image)grid.Rows[0].Cells[0].Value;
                Assert.Equal(new Size(150, 100), thumb.Size);

                // A grid narrower than one thumbnail still shows the page, in one column.
                grid.Width = 100;
                slider.Value = 5;
                Priv.Invoke(form, "trackBarImageSize_Scroll", slider, EventArgs.Empty);
                // At size 5 a 100-wide grid still gets one column, and the page stays 6 to 10.
                Assert.Equal(1, grid.Columns.Count);
                Assert.Equal(new[] { "img06.jpg", "img10.jpg" }, FirstAndLast(grid));

                // A new, smaller set of files starts at its own first page. Mono's file dialog
                // makes thumbnails of the images it lists on a thread of its own, which can hang
                // its Open button: the new file lies where the dialog lists no image.
                string single = Path.Combine(dir, "new", "single.picture");
                Directory.CreateDirectory(Path.GetDirectoryName(single));
                File.Copy(files[0], single);
                Priv.Field<OpenFileDialog>(form, "openFileDialog").FileName = single;
                // The timer must be started before the click, because the click shows the dialog
                // modally and returns only once the dialog is closed.
                PressOpen();
                Priv.Field<Button>(form, "btnLoadImages").PerformClick();
                // A single file is both the first and the last cell, and paging starts again at
                // page one.
                Assert.Equal(new[] { "single.picture", "single.picture" }, FirstAndLast(grid));
                Assert.False(previous.Enabled);
            }
            Directory.Delete(dir, true);
        }

        /// <summary>Presses Open in the file dialog that comes next, as a user would.</summary>
        static void PressOpen()
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the modal
            // dialog's message loop runs.
            Timer timer = new Timer() { Interval = 200 };
            timer.Tick += delegate
            {
                // Every 200 ms it looks for a modal form; on the first one found it stops, then
                // clicks that form's Open button.
                foreach (Form open in Application.OpenForms)
                    if (open.Modal)
                    {
                        timer.Stop();
                        Find(open, "Open").PerformClick();
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches depth first for a button whose text, with the &amp; mnemonic removed, matches;
        /// returns null if there is none.
        /// </summary>
        static Button Find(Control parent, string text)
        {
            foreach (Control child in parent.Controls)
            {
                Button found = child as Button;
                if (found != null && found.Text.Replace("&", "") == text) return found;
                found = Find(child, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Reads the cells row by row and skips cells with no image, such as the tail of a
        /// part-filled last row; a grid with no images makes names[0] throw.
        /// </summary>
        static string[] FirstAndLast(DataGridView grid)
        {
            var names = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Value != null) names.Add(cell.ToolTipText);
            return new[] { names[0], names[names.Count - 1] };
        }
    }
}
