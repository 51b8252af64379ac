using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Limilabs.FTP.Client;
using Xunit;

namespace PridaVio.Tests
{
    /// <summary>
    /// Against the FTP server stand-in (stubs/ftp/serve, which .ci/run starts) with the seeded lab
    /// details: 127.0.0.1:2121, lab / lab123.
    /// </summary>
    public class FtpTests
    {
        const string Server = "127.0.0.1:2121";

        static Ftp Connect()
        {
            var ftp = new Ftp();
            try
            {
                ftp.Connect(Server);
            }
            catch (FtpException ex)
            {
                throw new InvalidOperationException("No FTP server on " + Server + ": start stubs/ftp/serve. " + ex.Message, ex);
            }
            return ftp;
        }

        [Fact]
        public void UploadsListsOrdersAndDownloadsAnAlbumFolder()
        {
            string folder = "pv-test-" + Guid.NewGuid().ToString("N");
            string local = Path.Combine(Path.GetTempPath(), folder);
            Directory.CreateDirectory(local);
            var photo = new byte[300000];
            new Random(5).NextBytes(photo);
            File.WriteAllBytes(Path.Combine(local, "a.jpg"), photo);
            File.WriteAllBytes(Path.Combine(local, "c.jpg"), new byte[1000]);
            try
            {
                using (Ftp ftp = Connect())
                {
                    ftp.Login("lab", "lab123");
                    // Backslashes, as the e-book upload builds its album folder.
                    string album = folder + "\\2024\\03\\0000000007";
                    ftp.CreateAllFolders(album);
                    Assert.True(ftp.FolderExists(album));

                    double percent = 0;
                    ftp.Progress += (sender, e) => percent = e.Percentage;
                    ftp.Upload(album + "/a.jpg", Path.Combine(local, "a.jpg"));
                    Assert.Equal(100, percent);
                    ftp.Upload(album + "/c.jpg", Path.Combine(local, "c.jpg"));
                    ftp.Upload(album + "//token.txt", Encoding.Default.GetBytes("1,2"));
                    Assert.Equal(photo.Length, ftp.GetFileSize(album + "/a.jpg"));

                    // As the download walks <date>//<client>//<order>//<album>.
                    List<FtpItem> files = ftp.GetList(folder + "//2024//03//0000000007");
                    CommonLinq.OrderBySize(ref files);
                    Assert.Equal(new[] { "token.txt", "c.jpg", "a.jpg" }, files.Select(f => f.Name));
                    Assert.Equal(new long[] { 3, 1000, photo.Length }, files.Select(f => f.Size));
                    CommonLinq.OrderByNameDesc(ref files);
                    Assert.Equal(new[] { "token.txt", "c.jpg", "a.jpg" }, files.Select(f => f.Name));
                    CommonLinq.OrderByName(ref files);
                    Assert.Equal(new[] { "a.jpg", "c.jpg", "token.txt" }, files.Select(f => f.Name));
                    Assert.All(files, f => Assert.False(f.IsFolder));
                    Assert.All(files, f => Assert.True(Math.Abs((f.ModifyDate - DateTime.UtcNow).TotalHours) < 24));
                    Assert.True(ftp.GetList(folder + "//2024").Single().IsFolder);

                    string downloaded = Path.Combine(local, "down.jpg");
                    ftp.Download(folder + "//2024//03//0000000007//a.jpg", downloaded);
                    Assert.Equal(photo, File.ReadAllBytes(downloaded));
                }
            }
            finally
            {
                Directory.Delete(local, true);
                string root = Environment.GetEnvironmentVariable("PRIDAVIO_FTP_ROOT");
                string remote = Path.Combine(string.IsNullOrEmpty(root) ? "/tmp/pridavio-ftp" : root, folder);
                if (Directory.Exists(remote))
                    Directory.Delete(remote, true);
            }
        }

        [Fact]
        public void AWrongPasswordIsAnFtpException()
        {
            using (Ftp ftp = Connect())
            {
                Assert.Throws<FtpException>(() => ftp.Login("lab", "wrong"));
            }
        }
    }
}
