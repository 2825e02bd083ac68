/*
 * Finds a free local port. It collects every port at or above a starting number that is used by
 * active TCP connections, TCP listeners or UDP listeners, then returns the lowest number not in
 * that set. The result is a snapshot, so another process can take the port before the caller binds
 * it.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRa.Core.Services
{
    using Utils;
    using System.Net.Sockets;

    public class PortService
    {
        private PortService instance;

        public PortService Instance
        {
            get
            {
                if(this.instance == null)
                {
                    this.instance = new PortService();
                }
                return this.instance;
            }
        }

        /// <summary>
        /// List of currently open ports.
        /// </summary>
        private List<TcpClient> openPorts = new List<TcpClient>();

        public PortService()
        {
        }

        public void OpenPort(int port)
        {

        }

        public static int GetAvailablePort()
        {
            // With no starting port given, the search starts at 1000.
            return GetAvailablePort(1000);
        }

        public static int GetAvailablePort(int startingPort)
        {
            List<int> portArray = new List<int>();

            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

            //getting active connections
            TcpConnectionInformation[] connections = properties.GetActiveTcpConnections();
            portArray.AddRange(from n in connections
                               where n.LocalEndPoint.Port >= startingPort
                               select n.LocalEndPoint.Port);

            //getting active tcp listners - WCF service listening in tcp
            IPEndPoint[] endPoints = properties.GetActiveTcpListeners();
            portArray.AddRange(from n in endPoints
                               where n.Port >= startingPort
                               select n.Port);

            //getting active udp listeners
            endPoints = properties.GetActiveUdpListeners();
            portArray.AddRange(from n in endPoints
                               where n.Port >= startingPort
                               select n.Port);

            portArray.Sort();

            // Scans upward from startingPort. For example, with 1000 and 1001 in use and a start
            // of 1000, the result is 1002. The loop stops at 65534, and 0 is returned when every
            // port in range is in use or startingPort is 65535 or higher.
            for (int i = startingPort; i < UInt16.MaxValue; i++)
                if (!portArray.Contains(i))
                    return i;

            return 0;
        }
    }
}
