using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaVio.Tests
{
    /// <summary>
    /// A fresh local database made by the program's own start step, with the demo data of
    /// stubs/seed/local.sql, once per test run.
    /// </summary>
    static class LocalDb
    {
        static bool ready;

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "PridaVio.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        /// <summary>The FTP server stand-in's root, as stubs/ftp/serve takes it.</summary>
        public static string FtpRoot
        {
            get { string root = Environment.GetEnvironmentVariable("PRIDAVIO_FTP_ROOT"); return string.IsNullOrEmpty(root) ? "/tmp/pridavio-ftp" : root; }
        }

        public static void Seed()
        {
            if (ready) return;
            if (File.Exists(Common.DatabaseFile)) File.Delete(Common.DatabaseFile);
            Common.CreateLocalDatabase();
            var cmn = new Common();
            foreach (string statement in File.ReadAllText(Path.Combine(RepoRoot, "stubs", "seed", "local.sql")).Split(';'))
                if (statement.Trim().Length > 0) cmn.UpdInsRecLocal(statement);
            Common.LoadCompanyValues();
            ready = true;
        }
    }
}
