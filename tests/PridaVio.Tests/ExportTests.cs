/*
 * Checks the three Excel exports: the download grid, one order's images as fetched from the web
 * service, and one upload order's images with their status. Each export goes through Sheet, which
 * watches a temp folder and reads back the single .csv file that the export adds there. Every test
 * seeds rows into the local database, builds the form, and fills its grid. It then sets any
 * private state the handler reads, runs the handler, and checks the title line, the header line
 * and the rows. The constructor seeds the database once and signs in, because the grids are read
 * for party 101.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>
    /// The three exports to Excel, through the Excel stand-in, which writes the sheet it is shown
    /// as a .csv file under the temp folder (PridaVio-Excel).
    /// </summary>
    public class ExportTests : IClassFixture<WebServiceStandIn>
    {
        readonly Common cmn = new Common();

        public ExportTests(WebServiceStandIn standIn)
        {
            LocalDb.Seed();
            Assert.True(Login.SignIn("studio", "studio123"));
            // Clears the current thread's synchronization context, so code that captures
            // SynchronizationContext.Current finds none.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        /// <summary>The lines of the one sheet that the export showed.</summary>
        static string[] Sheet(Action export)
        {
            // The export's output folder; it is created in case no export has run yet.
            string folder = Path.Combine(Path.GetTempPath(), "PridaVio-Excel");
            Directory.CreateDirectory(folder);
            // Files already in the folder, for example from earlier runs, are left out by this
            // snapshot, so only the file that this export writes is counted.
            var before = Directory.GetFiles(folder);
            export();
            // Fails unless the export added exactly one file.
            string sheet = Assert.Single(Directory.GetFiles(folder).Except(before));
            return File.ReadAllLines(sheet);
        }

        string LocalOrder(string orderNo)
        {
            // Adds one order for today, for party 101, with 2 files selected and isCloudData 'Y',
            // and returns its number. The folder is today's date, then studio, then the order
            // number; for "EXP-001" that gives "yyyy-MM-dd\studio\EXP-001".
            cmn.UpdInsRecLocal("insert into Orders (OrderNo, OrderDate, PartyId, AlbumName, FolderName, NoOfFilesSelected, isCloudData) values ('" + orderNo + "', '"
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 101, 'Wedding', '" + DateTime.Now.ToString("yyyy-MM-dd") + @"\studio\" + orderNo + "', 2, 'Y')");
            return orderNo;
        }

        [Fact]
        public void TheDownloadGridGoesToOneSheetWithItsTitleHeadersAndRows()
        {
            // Empties Orders first, so the grid holds just the three orders below.
            cmn.UpdInsRecLocal("delete from Orders");
            string[] orders = { LocalOrder("EXP-001"), LocalOrder("EXP-002"), LocalOrder("EXP-003") };
            using (var form = new Download())
            {
                Priv.Invoke(form, "fillGridFromDatabase");
                DataGridView grid = Priv.Field<DataGridView>(form, "dgv_Downloads");
                string[] lines = Sheet(() => Priv.Invoke(form, "btnExport_Click", null, EventArgs.Empty));

                Assert.StartsWith("Download Images Detail", lines[0]);
                Assert.Equal(grid.Columns[4].HeaderText, lines[1].Split(',')[0]);
                // The header line holds 6 fewer columns than the grid; its first cell is the
                // grid's fifth column.
                Assert.Equal(grid.Columns.Count - 6, lines[1].Split(',').Length);
                // One title line, one header line and one line for each of the 3 orders: 1 + 1 + 3
                // = 5.
                Assert.Equal(5, lines.Length);
                foreach (string orderNo in orders)
                    Assert.Contains(lines.Skip(2), line => line.Contains(orderNo));
                // Runs the form's closing handler before the using block disposes the form.
                Priv.Invoke(form, "Download_FormClosed", null, null);
            }
        }

        [Fact]
        public void AnOrdersImagesFromTheServerGoToASheetWithTheOrderInItsTitle()
        {
            // Places an order with two photos through the web service; web[1] is read as the order
            // number.
            string[] web = ServiceProcess.insertOrderOnlineWithEbook(101, 1, "f", 2, 2, 0, 0, "Album", "Matt", "Leather", "", "12x36", 1, "Wedding", "", "Wedding", "Courier", "Cash", "", "", "Y",
                "[{\"Photo\":\"p1.jpg\",\"PaperSize\":\"12x36\",\"paper\":\"Matt\",\"imageType\":\"Inner Images\"},{\"Photo\":\"p2.jpg\",\"PaperSize\":\"12x36\",\"paper\":\"Matt\",\"imageType\":\"Front Image\"}]",
                "", "", "", "", "", "", "", "", "", "", "[]");
            cmn.UpdInsRecLocal("delete from Orders");
            // The server's order number is stored as the only local order, so grid row 0 is that
            // order.
            LocalOrder(web[1]);
            using (var form = new Download())
            {
                Priv.Invoke(form, "fillGridFromDatabase");
                // rowIndex 0 picks that one row, as a right-click on it would.
                Priv.SetField(form, "rowIndex", 0);
                string[] lines = Sheet(() => Priv.Invoke(form, "exportImagesDetailsToolStripMenuItem_Click", null, EventArgs.Empty));

                Assert.Contains("Order No. '" + web[1] + "' Images Detail", lines[0]);
                Assert.Equal("Photo,PaperSize,Paper,ImageType", lines[1]);
                // The rows follow the order of the photos in the JSON, with the "paper" field in
                // the Paper column.
                Assert.Equal(new[] { "p1.jpg,12x36,Matt,Inner Images", "p2.jpg,12x36,Matt,Front Image" }, lines.Skip(2));
                Priv.Invoke(form, "Download_FormClosed", null, null);
            }
        }

        [Fact]
        public void AnUploadOrdersImagesGoToASheetWithTheirStatus()
        {
            // Six hex characters plus "-EXPU" give a number unlikely to match an Uploads row from
            // an earlier run; Uploads itself is not emptied.
            string orderNo = Guid.NewGuid().ToString("N").Substring(0, 6) + "-EXPU";
            cmn.UpdInsRecLocal("INSERT INTO Uploads (CompId, OrderDate, PartyId, NoOfFilesUploaded, NoOfFilesSelected, OrderNo, OrderPriority, orderpaused) Values (1, '"
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 101, 1, 2, '" + orderNo + "', 1, 'YES')");
            // Leaves only this order's two images; status 1 shows as "Uploaded" and status 0 as
            // "Pending".
            cmn.UpdInsRecLocal("delete from ImageUploaded");
            cmn.UpdInsRecLocal("Insert into ImageUploaded(Photo, PaperSize, Paper, ImageType, OrderNo, Status) Values('p1.jpg', '12X36', 'Matt', 'Inner Images', '" + orderNo + "', 1)");
            cmn.UpdInsRecLocal("Insert into ImageUploaded(Photo, PaperSize, Paper, ImageType, OrderNo, Status) Values('p2.jpg', '12X36', 'Matt', 'Inner Images', '" + orderNo + "', 0)");
            using (var master = new Master())
            {
                master.Show();
                var form = new UploadImages { MdiParent = master };
                form.Show();
                // Pumps messages until the form has put an order number in its text box, which
                // shows that it has finished loading.
                Priv.Pump(() => Priv.Field<TextBox>(form, "txtOrderNo").Text != "");
                Priv.Invoke(form, "fillOrder");
                DataGridView queue = Priv.Field<DataGridView>(form, "dgvOrderQueue");
                // Selects the queue row of this order, wherever it sorts among other rows.
                Priv.SetField(form, "rowIndex", queue.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["OrderNo"].Value) == orderNo).Index);
                // 1 is the order's 2 selected files minus its 1 uploaded file.
                Priv.SetField(form, "remainingFiles", 1);
                string[] lines = Sheet(() => Priv.Invoke(form, "exportOrderImagesDetailsToolStripMenuItem_Click", null, EventArgs.Empty));

                Assert.Contains("Order No. '" + orderNo + "' Images Detail", lines[0]);
                Assert.Equal("Photo,PaperSize,Paper,ImageType,Status", lines[1]);
                Assert.Equal(new[] { "p1.jpg,12X36,Matt,Inner Images,Uploaded", "p2.jpg,12X36,Matt,Inner Images,Pending" }, lines.Skip(2));
                // Closing the MDI parent closes the upload form as well.
                master.Close();
            }
        }
    }
}
