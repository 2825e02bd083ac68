// Stand-in for Chilkat, which no registry serves: an HTTP request being built. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class HttpRequest : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AddHeader(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.AddHeader");
        }

        public dynamic AddParam(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.AddParam");
        }

        public dynamic ContentType { get; set; }

        public dynamic GetHeaderField(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetHeaderField");
        }

        public dynamic GetHeaderName(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetHeaderName");
        }

        public dynamic GetHeaderValue(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetHeaderValue");
        }

        public dynamic GetParam(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetParam");
        }

        public dynamic GetParamName(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetParamName");
        }

        public dynamic GetParamValue(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.GetParamValue");
        }

        public dynamic HttpVerb { get; set; }

        public dynamic HttpVersion { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic NumHeaderFields { get; set; }

        public dynamic NumParams { get; set; }

        public dynamic Path { get; set; }

        public dynamic SendCharset { get; set; }

        public dynamic SetFromUrl(params object[] args)
        {
            throw Unavailable.Member("HttpRequest.SetFromUrl");
        }
    }
}
