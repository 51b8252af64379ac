// Stand-in for Limilabs.FTP.Client.FtpMode from Limilabs' commercial Ftp.dll, which is not served.
namespace Limilabs.FTP.Client
{
    /// <summary>Who opens the data connection: the server (Active) or the client (Passive).</summary>
    public enum FtpMode
    {
        Active,
        Passive
    }
}
