// Stand-in for Limilabs.FTP.Client.FtpItem from Limilabs' commercial Ftp.dll, which is not served:
// one entry of Ftp.GetList, read from FluentFTP's listing.
using System;
using FluentFTP;

namespace Limilabs.FTP.Client
{
    public class FtpItem
    {
        internal FtpItem(FtpListItem item)
        {
            Name = item.Name;
            Size = item.Size;
            IsFolder = item.Type == FtpObjectType.Directory;
            ModifyDate = item.Modified;
        }

        public string Name { get; private set; }

        /// <summary>Bytes; as the server lists it for a folder.</summary>
        public long Size { get; private set; }

        public bool IsFolder { get; private set; }

        /// <summary>The last change, as the server reports it.</summary>
        public DateTime ModifyDate { get; private set; }
    }
}
