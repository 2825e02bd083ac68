// Stand-in for the Sentinel admin API (SafeNet.Sentinel), which no registry serves: looks for the licence manager service on port 1947 of the named host, which these machines lack.
using System;
using System.Net.Sockets;

namespace SafeNet.Sentinel
{
    public class AdminApi
    {
        private const int AdminPort = 1947;

        private readonly string _host;
        private bool _connected;

        public AdminApi(string host)
        {
            _host = host;
        }

        /// <summary>
        /// Opens a TCP connection to the service within two seconds; CannotConnect when nothing
        /// answers there.
        /// </summary>
        public AdminStatus connect()
        {
            try
            {
                using (var client = new TcpClient())
                {
                    _connected = client.ConnectAsync(_host, AdminPort).Wait(TimeSpan.FromSeconds(2)) && client.Connected;
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is AggregateException)
            {
                _connected = false;
            }

            return _connected ? AdminStatus.StatusOk : AdminStatus.CannotConnect;
        }

        /// <summary>
        /// The stand-in does not speak the service's admin protocol, so even a reached service
        /// gives RequestFailed.
        /// </summary>
        public AdminStatus adminGet(string scope, string format, ref string info)
        {
            info = null;
            return _connected ? AdminStatus.RequestFailed : AdminStatus.NotConnected;
        }
    }
}
