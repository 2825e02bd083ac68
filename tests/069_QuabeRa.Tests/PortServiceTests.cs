using System.Net;
using System.Net.Sockets;
using QuabeRa.Core.Services;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class PortServiceTests
    {
        [Fact]
        public void APortInUseIsSkipped()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int taken = ((IPEndPoint)listener.LocalEndpoint).Port;

                int free = PortService.GetAvailablePort(taken);

                Assert.True(free > taken);
                var check = new TcpListener(IPAddress.Loopback, free);
                check.Start();
                check.Stop();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
