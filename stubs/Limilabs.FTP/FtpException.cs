// Stand-in for Limilabs.FTP.Client.FtpException from Limilabs' commercial Ftp.dll, which is not
// served: what every failed connection, command or transfer of Ftp throws.
using System;

namespace Limilabs.FTP.Client
{
    public class FtpException : Exception
    {
        public FtpException(string message) : base(message)
        {
        }

        public FtpException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
