using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GKReportViewer.Tests
{
    /// <summary>
    /// A small SMTP server on this machine's loopback address that keeps each message it receives
    /// (the DATA text, headers and MIME parts). It offers no TLS and no AUTH. BeforeAccept runs
    /// after a message's data arrived and before the server answers that it took it.
    /// </summary>
    public sealed class SmtpReceiver : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly BlockingCollection<string> Messages = new BlockingCollection<string>();
        public Action<string> BeforeAccept = message => { };

        public SmtpReceiver()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public short Port => (short)((IPEndPoint)listener.LocalEndpoint).Port;

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Converse(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Converse(TcpClient client)
        {
            try
            {
                using (client)
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.ASCII))
                using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                {
                    writer.WriteLine("220 localhost test SMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        if (command == "EHLO" || command == "HELO") writer.WriteLine("250 localhost");
                        else if (command == "DATA")
                        {
                            writer.WriteLine("354 end with <CRLF>.<CRLF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            BeforeAccept(data.ToString());
                            Messages.Add(data.ToString());
                            writer.WriteLine("250 queued");
                        }
                        else if (command == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            return;
                        }
                        else writer.WriteLine("250 OK");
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
