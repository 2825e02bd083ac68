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
    /// (the DATA text, headers and MIME parts). It offers no TLS and no AUTH.
    /// </summary>
    public sealed class SmtpReceiver : IDisposable
    {
        readonly TcpListener listener;
        public readonly BlockingCollection<string> Messages = new BlockingCollection<string>();

        /// <summary>The host hands the SMTP port over as a 16-bit number, so a free port below 32768 is taken.</summary>
        public SmtpReceiver()
        {
            for (int port = 20000 + new Random().Next(10000); ; port++)
            {
                try
                {
                    listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    break;
                }
                catch (SocketException) when (port < 32767)
                {
                }
            }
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
