// Stand-in for Limilabs.FTP.Log from Limilabs' commercial Ftp.dll, which is not served.
namespace Limilabs.FTP
{
    public static class Log
    {
        /// <summary>When set, connections made from then on write FluentFTP's log to System.Diagnostics.Trace.</summary>
        public static bool Enabled { get; set; }
    }
}
