// Stand-in for Chilkat, which no registry serves: the connecting that MailMan (SMTP, POP3) and Imap share, handed to
// MailKit: host and port, plain or TLS from the start, through the SOCKS or HTTP proxy that is set, then the login.
using System.Net;
using MailKit;
using MailKit.Net.Proxy;
using MailKit.Security;

namespace Chilkat
{
    internal static class MailConnection
    {
        /// <summary>A SOCKS proxy (version 4 or 5) when its host is set, else an HTTP proxy when its host is set, else none.</summary>
        public static IProxyClient Proxy(string socksHost, int socksPort, int socksVersion, string socksUser, string socksPassword,
            string httpHost, int httpPort, string httpUser, string httpPassword)
        {
            if (!string.IsNullOrEmpty(socksHost) && socksVersion == 4)
            {
                return new Socks4Client(socksHost, socksPort, Credential(socksUser, socksPassword));
            }
            if (!string.IsNullOrEmpty(socksHost) && socksVersion == 5)
            {
                return new Socks5Client(socksHost, socksPort, Credential(socksUser, socksPassword));
            }
            if (!string.IsNullOrEmpty(httpHost))
            {
                return new HttpProxyClient(httpHost, httpPort, Credential(httpUser, httpPassword));
            }
            return null;
        }

        /// <summary>Connects the client and, when a user is given, logs in.</summary>
        public static void Open(MailService client, string host, int port, bool ssl, IProxyClient proxy, string user, string password)
        {
            client.ProxyClient = proxy;
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            if (!string.IsNullOrEmpty(user))
            {
                client.Authenticate(user, password ?? string.Empty);
            }
        }

        private static NetworkCredential Credential(string user, string password)
        {
            return string.IsNullOrEmpty(user) ? null : new NetworkCredential(user, password);
        }
    }
}
