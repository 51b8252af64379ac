// Stand-in for Limilabs.FTP.Client.ProgressEventArgs from Limilabs' commercial Ftp.dll, which is
// not served: the argument of Ftp.Progress.
using System;

namespace Limilabs.FTP.Client
{
    public class ProgressEventArgs : EventArgs
    {
        internal ProgressEventArgs(double percentage)
        {
            Percentage = percentage;
        }

        /// <summary>How much of the current file has been moved, 0 to 100.</summary>
        public double Percentage { get; private set; }
    }
}
