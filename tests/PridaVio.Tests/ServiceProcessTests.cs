/*
 * Tests the ServiceProcess calls against the running web service. Each test inserts its own order
 * through insertOrderOnlineWithEbook and reads it back with raw SQL through getDataTableOnline or
 * getOneRecordOnline, so no test depends on rows from another. WebServiceStandIn is a class
 * fixture that xUnit builds before a class's tests run. It throws when nothing accepts a TCP
 * connection on the address it checks, so every test fails with its message instead of a socket
 * timeout.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>Fails every test at once, with the fix, when the web service stand-in is not running.</summary>
    public class WebServiceStandIn
    {
        public WebServiceStandIn()
        {
            // Only opens a connection and disposes it at once; any SocketException, such as
            // connection refused, becomes the InvalidOperationException, with the original kept as
            // the inner exception.
            try { using (new TcpClient("127.0.0.1", 8735)) { } }
            catch (SocketException ex)
            {
                throw new InvalidOperationException("The web service stand-in does not answer on 127.0.0.1:8735: run stubs/start first.", ex);
            }
        }
    }

    public class ServiceProcessTests : IClassFixture<WebServiceStandIn>
    {
        /// <summary>
        /// Taking the fixture as a parameter makes xUnit build it before any test here.
        /// </summary>
        public ServiceProcessTests(WebServiceStandIn standIn) { }

        /// <summary>
        /// Every argument is fixed except folder and isCloudData. The JSON lists two images, so the
        /// order gets two OrderImages rows. The tests read element 0 of the result as the web id,
        /// element 1 as the order number and element 2 as the folder.
        /// </summary>
        static string[] NewOrder(string folder, string isCloudData)
        {
            return ServiceProcess.insertOrderOnlineWithEbook(101, 1, folder, 0, 2, 1000, 2000, "Album$12x36", "Matt", "Leather", "", "12x36", 1,
                "Album", "", "Wedding", "Courier", "Cash", "", "", isCloudData,
                "[{\"Photo\":\"p1.jpg\",\"PaperSize\":\"12x36\",\"paper\":\"Matt\",\"imageType\":\"Page\"},{\"Photo\":\"p2.jpg\",\"PaperSize\":\"12x36\",\"paper\":\"Matt\",\"imageType\":\"Page\"}]",
                "", "", "1", "", "0", "", "", "Y", "Y", "", "[]");
        }

        [Fact]
        public void RegistersAnOrderWithItsImagesAndTheProgramVersion()
        {
            // A fresh Guid makes the folder unique, so a matching obj[2] can only come from this
            // call.
            string folder = @"2024-01-01\studio\Album_" + Guid.NewGuid().ToString("N");
            var obj = NewOrder(folder, "N");

            Assert.True(Convert.ToInt32(obj[0]) > 0);
            Assert.Equal(folder, obj[2]);
            // The order number is quoted because it is compared as text.
            var images = ServiceProcess.getDataTableOnline("SELECT ImageName as Photo,PaperSize, Paper,  ImageType FROM OrderImages WHERE CompId=1 AND  OrderNo='" + obj[1] + "'");
            Assert.Equal(new object[] { "p1.jpg", "12x36", "Matt", "Page" }, images.Rows[0].ItemArray);
            Assert.Equal(2, images.Rows.Count);
            // The order row must hold the test process's Application.ProductVersion.
            Assert.Equal(Application.ProductVersion, ServiceProcess.getOneRecordOnline("select AppVersion from Orders where id=" + obj[0]));
        }

        [Fact]
        public void RunsTheProgramsUpdateSqlOnline()
        {
            var obj = NewOrder("f", "N");

            // As Download.GridActions.cs and UploadImages.cs send them: a quoted id, a datetime literal, an IN list ending in ''.
            Assert.Equal("1", ServiceProcess.insertUpdateRecordOnline("update orders set FolderOpenDt='2024-05-06 07:08:09' where id='" + obj[0] + "' and compid=1"));
            // The '' entry in the IN list matches no order, so only this order's remarks change.
            ServiceProcess.insertUpdateRecordOnline("update orders set remarks='Aborted due to DateTime Period Expired' where orderno in ('" + obj[1] + "','') and compid=1");

            Assert.Equal("2024-05-06 07:08:09", ServiceProcess.getOneRecordOnline("select FolderOpenDt from Orders where id=" + obj[0]));
            Assert.Equal("Aborted due to DateTime Period Expired", ServiceProcess.getOneRecordOnline("select remarks from Orders where id=" + obj[0]));
        }

        [Fact]
        public void RecordsWhoUploadedToTheCloudAndACancelledOrder()
        {
            // "Y" for isCloudData makes this a cloud order.
            int id = Convert.ToInt32(NewOrder("f", "Y")[0]);

            ServiceProcess.UpdateCloudUploadBy(id, "User");
            ServiceProcess.UpdateRemarkOrderCancelByUser(id, 1, "Cancelled by user");

            var row = ServiceProcess.getDataTableOnline("select CloudUploadBy, NoOfFilesUploaded, Remarks from Orders where id=" + id).Rows[0];
            // After both calls NoOfFilesUploaded is 1. It comes back as a 64-bit integer, so the
            // object array must hold 1L; a plain 1 would not be equal.
            Assert.Equal(new object[] { "User", 1L, "Cancelled by user" }, row.ItemArray);
        }

        [Fact]
        public void CountsTheListedCloudOrdersStillPending()
        {
            string cloud = NewOrder("f", "Y")[1];
            string lab = NewOrder("f", "N")[1];

            // Of the two listed orders only the cloud one is counted, giving "1"; the list is
            // passed as a ready-quoted SQL fragment.
            Assert.Equal("1", ServiceProcess.getPendingOrderCloud(1, "'" + cloud + "','" + lab + "'").Rows[0][0].ToString());
            // An IN list holding only '' matches nothing, so the count is "0".
            Assert.Equal("0", ServiceProcess.getPendingOrderCloud(1, "''").Rows[0][0].ToString());
        }

        [Fact]
        public void TakesTheDateAndTimeFromTheServer()
        {
            // Allows a minute either way, so the server's clock and this machine's local time must
            // agree within that window.
            Assert.InRange(ServiceProcess.GetCurrentDateTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }
    }
}
