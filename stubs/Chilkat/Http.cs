// Stand-in for Chilkat, which no registry serves: an HTTP client. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class Http : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic BasicAuth { get; set; }

        public dynamic ClearInMemoryCookies(params object[] args)
        {
            throw Unavailable.Member("Http.ClearInMemoryCookies");
        }

        public dynamic ClientIpAddress { get; set; }

        public dynamic CookieDir { get; set; }

        public dynamic Download(params object[] args)
        {
            throw Unavailable.Member("Http.Download");
        }

        public dynamic FollowRedirects { get; set; }

        public dynamic GetHead(params object[] args)
        {
            throw Unavailable.Member("Http.GetHead");
        }

        public dynamic KeepResponseBody { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic LastMethodSuccess { get; set; }

        public dynamic LastStatus { get; set; }

        public dynamic Login { get; set; }

        public dynamic LoginDomain { get; set; }

        public dynamic MimicFireFox { get; set; }

        public dynamic MimicIE { get; set; }

        public dynamic NegotiateAuth { get; set; }

        public dynamic NtlmAuth { get; set; }

        public dynamic Password { get; set; }

        public dynamic OAuth1 { get; set; }

        public dynamic OAuthCallback { get; set; }

        public dynamic OAuthConsumerKey { get; set; }

        public dynamic OAuthConsumerSecret { get; set; }

        public dynamic OAuthToken { get; set; }

        public dynamic OAuthTokenSecret { get; set; }

        public dynamic OAuthVerifier { get; set; }

        public dynamic PostJson2(params object[] args)
        {
            throw Unavailable.Member("Http.PostJson2");
        }

        public dynamic PostJson2Async(params object[] args)
        {
            throw Unavailable.Member("Http.PostJson2Async");
        }

        public dynamic PostUrlEncoded(params object[] args)
        {
            throw Unavailable.Member("Http.PostUrlEncoded");
        }

        public dynamic PostUrlEncodedAsync(params object[] args)
        {
            throw Unavailable.Member("Http.PostUrlEncodedAsync");
        }

        public dynamic ProxyDomain { get; set; }

        public dynamic ProxyLogin { get; set; }

        public dynamic ProxyPassword { get; set; }

        public dynamic ProxyPort { get; set; }

        public dynamic QuickGetBd(params object[] args)
        {
            throw Unavailable.Member("Http.QuickGetBd");
        }

        public dynamic QuickGetStr(params object[] args)
        {
            throw Unavailable.Member("Http.QuickGetStr");
        }

        public dynamic QuickRequest(params object[] args)
        {
            throw Unavailable.Member("Http.QuickRequest");
        }

        public dynamic SaveCookies { get; set; }

        public dynamic SendCookies { get; set; }

        public dynamic SocksHostname { get; set; }

        public dynamic SocksPassword { get; set; }

        public dynamic SocksPort { get; set; }

        public dynamic SocksUsername { get; set; }

        public dynamic SocksVersion { get; set; }

        public dynamic SynchronousRequest(params object[] args)
        {
            throw Unavailable.Member("Http.SynchronousRequest");
        }

        public dynamic SynchronousRequestAsync(params object[] args)
        {
            throw Unavailable.Member("Http.SynchronousRequestAsync");
        }
    }
}
