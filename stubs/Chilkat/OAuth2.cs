// Stand-in for Chilkat, which no registry serves: an OAuth 2 sign-in through the system browser and a local listener. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class OAuth2 : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AccessToken { get; set; }

        public dynamic AuthFlowState { get; set; }

        public dynamic AuthorizationEndpoint { get; set; }

        public dynamic Cancel(params object[] args)
        {
            throw Unavailable.Member("OAuth2.Cancel");
        }

        public dynamic ClientId { get; set; }

        public dynamic ClientSecret { get; set; }

        public dynamic CodeChallenge { get; set; }

        public dynamic CodeChallengeMethod { get; set; }

        public dynamic ListenPort { get; set; }

        public dynamic RedirectAllowHtml { get; set; }

        public dynamic RedirectDenyHtml { get; set; }

        public dynamic RefreshAccessToken(params object[] args)
        {
            throw Unavailable.Member("OAuth2.RefreshAccessToken");
        }

        public dynamic RefreshToken { get; set; }

        public dynamic Scope { get; set; }

        public dynamic SleepMs(params object[] args)
        {
            throw Unavailable.Member("OAuth2.SleepMs");
        }

        public dynamic StartAuth(params object[] args)
        {
            throw Unavailable.Member("OAuth2.StartAuth");
        }

        public dynamic TokenEndpoint { get; set; }
    }
}
