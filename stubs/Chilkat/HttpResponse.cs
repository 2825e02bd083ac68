// Stand-in for Chilkat, which no registry serves: an HTTP response. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class HttpResponse
    {
        public dynamic BodyStr { get; set; }

        public dynamic Domain { get; set; }

        public dynamic GetCookieDomain(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetCookieDomain");
        }

        public dynamic GetCookieExpiresStr(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetCookieExpiresStr");
        }

        public dynamic GetCookieName(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetCookieName");
        }

        public dynamic GetCookieValue(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetCookieValue");
        }

        public dynamic GetHeaderField(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetHeaderField");
        }

        public dynamic GetHeaderName(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetHeaderName");
        }

        public dynamic GetHeaderValue(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.GetHeaderValue");
        }

        public dynamic Header { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic NumCookies { get; set; }

        public dynamic NumHeaderFields { get; set; }

        public dynamic SaveBodyBinary(params object[] args)
        {
            throw Unavailable.Member("HttpResponse.SaveBodyBinary");
        }

        public dynamic StatusCode { get; set; }
    }
}
