/*
 * Runs a fake FTP server on a loopback port that the system picks, accepting each client on its
 * own pool thread. Each line a client sends is queued in Commands before the reply, so a test can
 * see what went over the wire in plain text, passwords included. AUTH is answered with 234, and
 * then the connection closes, so a client that starts TLS fails its handshake. Dispose stops the
 * listener, which ends the accept loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PridaVio.Tests
{
    /// <summary>
    /// An FTP server on 127.0.0.1 that takes AUTH TLS and then drops the connection, so the TLS
    /// handshake fails; any other command is answered as a plain server would. It keeps every
    /// command it reads in plain text.
    /// </summary>
    sealed class HandshakeFailingFtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port; Address reads it from LocalEndpoint after
        /// Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public readonly ConcurrentQueue<string> Commands = new ConcurrentQueue<string>();

        public HandshakeFailingFtpServer()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public string Address
        {
            get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// The loop ends when Dispose stops the listener; AcceptTcpClient then throws, and the
        /// exception is swallowed.
        /// </summary>
        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Queued before the reply, so the command is recorded even if the client
                        // drops right after.
                        Commands.Enqueue(line);
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        if (verb == "AUTH")
                        {
                            // Confirms AUTH and closes the socket, so the client's TLS handshake
                            // meets a closed connection.
                            writer.WriteLine("234 go ahead");
                            return;
                        }
                        // Answers USER, PASS, FEAT, PWD and SYST with their usual codes, and any
                        // other verb with 200.
                        writer.WriteLine(verb == "USER" ? "331 password" : verb == "PASS" ? "230 logged in" : verb == "FEAT" ? "211 end"
                            : verb == "PWD" ? "257 \"/\"" : verb == "SYST" ? "215 UNIX" : "200 ok");
                    }
                }
            }
            catch (IOException) { }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
