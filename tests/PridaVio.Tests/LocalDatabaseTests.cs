/*
 * Runs the program's sign-in and its Access SQL against the freshly seeded local database. The
 * first test checks that only the right password signs in, and that signing in fills the static
 * Common values. The second test inserts three upload orders and checks the order-queue query: its
 * date window, its FORMAT of the date, and its progress arithmetic. It also checks the query for
 * today's last order and that a query with no rows gives "".
 */
using System;
using System.Data;
using System.Globalization;
using Xunit;

namespace PridaVio.Tests
{
    public class LocalDatabaseTests
    {
        public LocalDatabaseTests()
        {
            LocalDb.Seed();
        }

        [Fact]
        public void SignInAcceptsTheSeededUserAndRefusesAWrongPassword()
        {
            // Set to "0" first, to show that failed sign-ins leave it unchanged.
            Common.PartyId = "0";
            Assert.False(Login.SignIn("studio", "wrong"));
            // The password check is case-sensitive.
            Assert.False(Login.SignIn("studio", "STUDIO123"));
            Assert.Equal("0", Common.PartyId);

            Assert.True(Login.SignIn("studio", "studio123"));
            Assert.Equal("studio", Common.loginUserName);
            Assert.Equal("101", Common.PartyId);
            Assert.Equal("Demo Photo Lab", Common.compName);
            Assert.Equal("FTP", Common.SERVERTYPE);
        }

        [Fact]
        public void AccessQueriesOfTheOrderQueueRunOnTheLocalDatabase()
        {
            var cmn = new Common();
            cmn.UpdInsRecLocal("delete from Uploads");
            cmn.UpdInsRecLocal("delete from ImageUploaded");
            DateTime now = DateTime.Now;
            int id = 0;
            // One order 10 days old and two from today; each gets 1 of 4 files uploaded.
            foreach (var order in new[] { new { No = "OLD-001", Date = now.AddDays(-10) }, new { No = "NEW-001", Date = now }, new { No = "NEW-002", Date = now } })
            {
                // The upload screen writes OrderDate as 'yyyy-MM-dd hh:mm:ss tt' (UploadImages.Prepare.cs).
                id = cmn.UpdInsRecLocalWithIdentity("INSERT INTO Uploads (CompId, OrderDate, PartyId, NoOfFilesUploaded, NoOfFilesSelected, OrderNo, OrderPriority) Values (1, '"
                    + order.Date.ToString("yyyy-MM-dd hh:mm:ss tt", CultureInfo.InvariantCulture) + "', 101, 1, 4, '" + order.No + "', 1)");
                // One pending image (status 0) per order, so all three pass the status subquery
                // and only the date window can drop one.
                cmn.UpdInsRecLocal("Insert into ImageUploaded(Photo, OrderNo, Status) Values('a.jpg', '" + order.No + "', 0)");
            }
            // The identity returned for the last insert is the highest ID.
            Assert.Equal(id.ToString(), cmn.getOneRecordLocal("select max(ID) from Uploads"));

            // The order queue of UploadImages.Transfer.cs: the DateValue window, FORMAT and a float division.
            DataTable dt = cmn.ToDataTableLocal(@"Select  0 as SNo, OrderNo, FORMAT(OrderDate,'dd-mmm-yy HH:mm') as OrderDate,NoOfFilesSelected,NoOfFilesUploaded,(NoOfFilesSelected-NoOfFilesUploaded) as RemainingFiles,(NoOfFilesUploaded/NoOfFilesSelected)*100 as OrderProgress, '' as OrderStatus, WebOrderNo from Uploads where  Uploads.NoOfFilesSelected >0 and Uploads.OrderDate > DateValue(CStr(Now())) - " + Common.displayDaysforDownloadGrid + " AND OrderNo in (select distinct orderno from imageuploaded where status = 0 or status = -1)  and PartyId=101 order by orderpriority,OrderDate asc");
            // The test expects the display window to drop the 10-day-old order, leaving the two
            // from today.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("NEW-001", dt.Rows[0]["OrderNo"]);
            Assert.Equal(now.ToString("dd-MMM-yy HH:mm", CultureInfo.InvariantCulture), dt.Rows[0]["OrderDate"]);
            // 1 / 4 * 100 = 25.0, so the division is not done in integers.
            Assert.Equal(25.0, Convert.ToDouble(dt.Rows[0]["OrderProgress"]));
            // The returned table's rows can be written, as the queue does when it numbers them.
            dt.Rows[0]["SNo"] = 1;

            // SetOrderNo (UploadImages.cs): today's last order of the party.
            Assert.Equal("NEW-002", cmn.getOneRecordLocal("SELECT top 1 OrderNo FROM Uploads WHERE Format(OrderDate,'yyyy-MM-dd') = Format(Date(),'yyyy-MM-dd') and PartyId=101 ORDER BY ID DESC"));
            // No matching row gives "".
            Assert.Equal("", cmn.getOneRecordLocal("SELECT top 1 OrderNo FROM Uploads WHERE PartyId=999"));
            // 'new-002' in lower case still finds NEW-002, and its stored date reads back as
            // today.
            Assert.Equal(now.Date, Convert.ToDateTime(cmn.getOneRecordLocal("select OrderDate from Uploads where OrderNo='new-002'")).Date);
        }
    }
}
