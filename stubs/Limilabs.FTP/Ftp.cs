// Stand-in for Limilabs.FTP.Client.Ftp from Limilabs' commercial Ftp.dll, which is not served.
// It holds only the members PridaVio calls; FluentFTP's FtpClient does the real work.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using FluentFTP;

namespace Limilabs.FTP.Client
{
    /// <summary>
    /// One FTP session, used in the order Connect, optionally AuthTLS, then Login. Any failure of
    /// the connection, a command or a transfer is thrown as FtpException. Errors opening a local
    /// file keep their own type (IOException ...).
    /// </summary>
    public class Ftp : IDisposable
    {
        // From Connect until Login: the plain control connection that greets and answers AUTH TLS.
        private TcpClient _control;
        private StreamReader _reader;
        private string _host;
        private int _port;
        private bool _tls;
        // From Login on: FluentFTP's session, which connects and logs in in one step.
        private Session _client;
        private FtpMode _mode = FtpMode.Passive;

        /// <summary>Raised while Upload and Download move data.</summary>
        public event EventHandler<ProgressEventArgs> Progress;

        public bool Connected
        {
            get { return (_control != null && _control.Connected) || (_client != null && _client.IsConnected); }
        }

        /// <summary>Passive (the default) or Active data connections.</summary>
        public FtpMode Mode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                if (_client != null)
                    _client.Config.DataConnectionType = DataConnection(value);
            }
        }

        /// <summary>
        /// Opens the control connection and reads the server's greeting. host is a name or
        /// address, optionally followed by ":port"; the port is 21 when none is given.
        /// </summary>
        public void Connect(string host)
        {
            int port = 21;
            int colon = host.LastIndexOf(':');
            // Exactly one colon separates a port; an IPv6 address has several.
            if (colon > 0 && colon == host.IndexOf(':'))
            {
                port = int.Parse(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            Close();
            _host = host;
            _port = port;
            _tls = false;
            _control = new TcpClient();
            Run(() =>
            {
                _control.Connect(host, port);
                _reader = new StreamReader(_control.GetStream(), Encoding.ASCII);
                Expect("220");
            });
        }

        /// <summary>
        /// Asks for TLS (AUTH TLS) before Login; a server without TLS makes this throw. FluentFTP
        /// negotiates TLS only while it connects, so the session that Login opens does the
        /// handshake. The server certificate must be trusted by this machine.
        /// </summary>
        public void AuthTLS()
        {
            if (_control == null)
                throw new FtpException("Not connected.");
            Run(() =>
            {
                byte[] command = Encoding.ASCII.GetBytes("AUTH TLS\r\n");
                _control.GetStream().Write(command, 0, command.Length);
                Expect("234");
            });
            _tls = true;
        }

        /// <summary>Logs in; the session is FluentFTP's from here on.</summary>
        public void Login(string user, string password)
        {
            if (_control == null)
                throw new FtpException("Not connected.");
            CloseControl();
            _client = new Session(_host, user, password, _port);
            _client.Config.DataConnectionType = DataConnection(_mode);
            _client.Config.EncryptionMode = _tls ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
            if (Log.Enabled)
                _client.LegacyLogger = (level, message) => Trace.WriteLine(message, "Ftp");
            Session client = _client;
            Run(() => client.Connect());
        }

        public void ChangeFolder(string folder)
        {
            Session client = Client;
            Run(() => client.SetWorkingDirectory(folder));
        }

        public bool FolderExists(string folder)
        {
            Session client = Client;
            return Run(() => client.DirectoryExists(folder));
        }

        /// <summary>Creates the folder and every missing folder above it.</summary>
        public void CreateAllFolders(string folder)
        {
            Session client = Client;
            Run(() => client.CreateDirectory(folder, true));
        }

        /// <summary>The files and folders in folder.</summary>
        public List<FtpItem> GetList(string folder)
        {
            Session client = Client;
            FtpListItem[] items = Run(() => client.GetListing(folder));
            return new List<FtpItem>(Array.ConvertAll(items, item => new FtpItem(item)));
        }

        public bool FileExists(string remotePath)
        {
            Session client = Client;
            return Run(() => client.FileExists(remotePath));
        }

        public long GetFileSize(string remotePath)
        {
            Session client = Client;
            long size = Run(() => client.GetFileSize(remotePath, -1));
            if (size < 0)
                throw new FtpException("The size of " + remotePath + " could not be read.");
            return size;
        }

        /// <summary>Downloads remotePath into the local file localPath, replacing it.</summary>
        public void Download(string remotePath, string localPath)
        {
            Session client = Client;
            using (FileStream local = File.Create(localPath))
            {
                if (!Run(() => client.DownloadStream(local, remotePath, 0, OnProgress)))
                    throw new FtpException("Download of " + remotePath + " failed.");
            }
        }

        /// <summary>Uploads the local file localPath to remotePath, replacing it.</summary>
        public void Upload(string remotePath, string localPath)
        {
            Session client = Client;
            using (FileStream local = File.OpenRead(localPath))
            {
                Check(Run(() => client.UploadStream(local, remotePath, FtpRemoteExists.Overwrite, false, OnProgress)), remotePath);
            }
        }

        /// <summary>Uploads data to remotePath, replacing it.</summary>
        public void Upload(string remotePath, byte[] data)
        {
            Session client = Client;
            Check(Run(() => client.UploadBytes(data, remotePath, FtpRemoteExists.Overwrite, false, OnProgress)), remotePath);
        }

        /// <summary>
        /// Drops the control connection at once, without QUIT; a transfer running on another
        /// thread then fails.
        /// </summary>
        public void Abort()
        {
            CloseControl();
            if (_client != null)
                _client.Drop();
        }

        public void Dispose()
        {
            Close();
        }

        private Session Client
        {
            get
            {
                if (_client == null)
                    throw new FtpException("Not connected.");
                return _client;
            }
        }

        private void Close()
        {
            CloseControl();
            if (_client != null)
            {
                try
                {
                    _client.Dispose();
                }
                catch (Exception)
                {
                    // The connection is being dropped anyway.
                }
                _client = null;
            }
        }

        private void CloseControl()
        {
            if (_control != null)
            {
                _control.Close();
                _control = null;
                _reader = null;
            }
        }

        /// <summary>Reads one reply, all its lines, from the control connection; another code than code throws.</summary>
        private void Expect(string code)
        {
            string line = _reader.ReadLine();
            string reply = line;
            // A reply of several lines starts with "nnn-" and ends with "nnn ".
            while (line != null && line.Length > 3 && line[3] == '-')
            {
                line = _reader.ReadLine();
                reply = line;
            }
            if (reply == null || !reply.StartsWith(code + " "))
                throw new FtpException(reply ?? "The server closed the connection.");
        }

        private void OnProgress(FtpProgress progress)
        {
            EventHandler<ProgressEventArgs> handler = Progress;
            if (handler != null && progress.Progress >= 0)
                handler(this, new ProgressEventArgs(progress.Progress));
        }

        private static void Check(FtpStatus status, string remotePath)
        {
            if (status == FtpStatus.Failed)
                throw new FtpException("Upload of " + remotePath + " failed.");
        }

        private static FtpDataConnectionType DataConnection(FtpMode mode)
        {
            return mode == FtpMode.Active ? FtpDataConnectionType.PORT : FtpDataConnectionType.PASV;
        }

        private static void Run(Action call)
        {
            Run(() => { call(); return 0; });
        }

        private static T Run<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (Exception ex) when (!(ex is FtpException))
            {
                throw new FtpException(ex.Message, ex);
            }
        }

        /// <summary>FluentFTP's client, with a way to drop its control connection from another thread.</summary>
        private class Session : FtpClient
        {
            public Session(string host, string user, string password, int port) : base(host, user, password, port)
            {
            }

            public void Drop()
            {
                if (m_stream != null)
                    m_stream.Close();
            }
        }
    }
}
