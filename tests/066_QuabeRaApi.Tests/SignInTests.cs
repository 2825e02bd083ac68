using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DevExpress.Xpo;
using OAuthServer;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Api.Services;
using Xunit;

namespace QuabeRa.Api.Tests
{
    /// <summary>A stored account as the code parser writes one; its sign-in server grants a token.</summary>
    public class GrantedAccount : OauthAccount
    {
        public GrantedAccount(Session session) : base(session) { }

        protected override Auth2Service GetAuthService(AuthParams authParams) => new GrantedSignIn(authParams);

        private class GrantedSignIn : Auth2Service
        {
            public GrantedSignIn(AuthParams parameters) : base(parameters) { }

            public override bool Authorize()
            {
                Token = "granted-token";
                return true;
            }
        }
    }

    public class SignInTests
    {
        /// <summary>A granted sign-in stores its token and returns it, with no dialog to wait on.</summary>
        [Fact]
        public void AGrantedSignInStoresTheTokenWithoutADialog()
        {
            var account = new GrantedAccount(new Session());
            string token = null;
            var thread = new Thread(() => token = account.GetToken()) { IsBackground = true };
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)), "the sign-in waits on a dialog");
            Assert.Equal("granted-token", token);
            Assert.Equal("granted-token", account.Token);
        }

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
