/*
 * Connects to the FTP server named in the local database's FTP details, in the same order as the
 * program: Connect, Common.HandleSsl, then Login. One test uploads two files to a new folder,
 * lists that folder, and sorts the list by date and by label. It then downloads one of the files
 * back. The other test checks that a wrong password raises FtpException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Limilabs.FTP.Client;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>
    /// Against the FTP server stand-in (stubs/start) with the lab's seeded FTP details, connected
    /// as the program connects: Connect, Common.HandleSsl, Login.
    /// </summary>
    public class FtpTests
    {
        public FtpTests()
        {
            LocalDb.Seed();
        }

        /// <summary>
        /// Returns a client that is connected but not logged in; callers log in with the details'
        /// UserName and Pwd. A failed connect is rethrown with the server's address and a hint to
        /// start the server.
        /// </summary>
        static Ftp Connect(DataTable details)
        {
            var ftp = new Ftp();
            try
            {
                ftp.Connect(Convert.ToString(details.Rows[0]["FtpServer"]));
            }
            catch (FtpException ex)
            {
                throw new InvalidOperationException("No FTP server on " + details.Rows[0]["FtpServer"] + ": run stubs/start first. " + ex.Message, ex);
            }
            Common.HandleSsl(ref ftp, null, Convert.ToString(details.Rows[0]["FtpServer"]).Trim());
            return ftp;
        }

        [Fact]
        public void ListsAnOrderFolderAndSortsItByDateAndLabel()
        {
            // A new folder on every run, so the listing holds only the two files uploaded here.
            string folder = "pv-test-" + Guid.NewGuid().ToString("N");
            string local = Path.Combine(Path.GetTempPath(), folder);
            Directory.CreateDirectory(local);
            // The sizes 3000 and 1000 tell the files apart in the listing and after the download.
            File.WriteAllBytes(Path.Combine(local, "b.jpg"), new byte[3000]);
            File.WriteAllBytes(Path.Combine(local, "a.jpg"), new byte[1000]);
            try
            {
                DataTable details = new Common().getFtpDetail(false, false);
                using (Ftp ftp = Connect(details))
                {
                    ftp.Login(Convert.ToString(details.Rows[0]["UserName"]), Convert.ToString(details.Rows[0]["Pwd"]));
                    string album = folder + "\\2024-01-01\\studio\\0101-1000-001";
                    ftp.CreateAllFolders(album);
                    ftp.Upload(album + "//b.jpg", Path.Combine(local, "b.jpg"));
                    // Uploads a.jpg more than a second after b.jpg, so a.jpg is the newer file and
                    // comes first when sorted by date DESC.
                    Thread.Sleep(1100);
                    ftp.Upload(album + "//a.jpg", Path.Combine(local, "a.jpg"));

                    List<FtpItem> files = ftp.GetList(folder + "//2024-01-01//studio//0101-1000-001");
                    CommonDownload.SortByDate(ref files, "DESC");
                    Assert.Equal(new[] { "a.jpg", "b.jpg" }, files.Select(f => f.Name));
                    // By name, ascending gives a, b and descending gives b, a; the sizes 3000 and
                    // 1000 move with their names.
                    CommonDownload.SortByLabel(ref files, "asc");
                    Assert.Equal(new[] { "a.jpg", "b.jpg" }, files.Select(f => f.Name));
                    CommonDownload.SortByLabel(ref files, "DESC");
                    Assert.Equal(new[] { "b.jpg", "a.jpg" }, files.Select(f => f.Name));
                    Assert.Equal(new long[] { 3000, 1000 }, files.Select(f => f.Size));

                    string downloaded = Path.Combine(local, "down.jpg");
                    ftp.Download(album + "//b.jpg", downloaded);
                    Assert.Equal(3000, new FileInfo(downloaded).Length);
                }
            }
            finally
            {
                // Removes the local files, and the test folder under the FTP server's root if it
                // was created there.
                Directory.Delete(local, true);
                string remote = Path.Combine(LocalDb.FtpRoot, folder);
                if (Directory.Exists(remote))
                    Directory.Delete(remote, true);
            }
        }

        [Fact]
        public void AWrongPasswordIsAnFtpException()
        {
            DataTable details = new Common().getFtpDetail(true, true);
            using (Ftp ftp = Connect(details))
            {
                // A refused login throws; it does not just return.
                Assert.Throws<FtpException>(() => ftp.Login(Convert.ToString(details.Rows[0]["UserName"]), "wrong"));
            }
        }
    }
}
