using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using OAuthServer;
using QuabeRa.Api.Services;
using Xunit;

namespace QuabeRa.Api.Tests
{
    public class SignInTests
    {
        private static string FreePrefix()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://localhost:" + port + "/";
        }

        /// <summary>
        /// An OAuth 2 sign-in over HTTPS redirects: the sign-in page opens in the embedded browser
        /// of AuthForm; the sign-in server (the stand-in, on this machine) refuses and sends the
        /// browser back to the redirect address without a code, so the sign-in ends there.
        /// </summary>
        [Fact]
        public void AnOAuth2SignInRefusedByTheServerEndsWithoutACode()
        {
            string prefix = FreePrefix();
            using (var server = new SignInServer(null))
            {
                server.Start(prefix);
                Exception error = null;
                var thread = new Thread(() =>
                {
                    var parameters = new AuthParams
                    {
                        ClientId = "made-up-client",
                        ClientSecret = "made-up-secret",
                        AuthorizationEndpoint = prefix + "authorize",
                        TokenEndpoint = prefix + "token",
                        Scope = "read",
                        UseHttps = true
                    };
                    using (var service = new Auth2Service(parameters))
                    {
                        try
                        {
                            service.Authorize();
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                        }
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the sign-in window did not close");
                Assert.Equal("Authorization code was not found", error?.Message);
                string asked = server.Requests.Single();
                Assert.StartsWith("GET /authorize?response_type=code&client_id=made-up-client&redirect_uri=https://localhost/", asked);
                Assert.Contains("scope=read", asked);
            }
        }
    }
}
