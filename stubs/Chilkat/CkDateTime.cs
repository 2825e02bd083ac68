// Stand-in for Chilkat, which no registry serves: a date and time. The QuabeRa proxies reach it only behind
// Global.UnlockBundle, which the stand-in refuses; QuabeRa.Api's RFC 3339, RFC 822 and Unix-time JSON date converters
// call it directly, so dates written or read through them fail here. The methods report that the library is not there.
using System;

namespace Chilkat
{
    public class CkDateTime : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic GetAsDateTimeTicks(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsDateTimeTicks");
        }

        public dynamic GetAsIso8601(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsIso8601");
        }

        public dynamic GetAsRfc822(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsRfc822");
        }

        public dynamic GetAsTimestamp(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsTimestamp");
        }

        public dynamic GetAsUnixTime(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsUnixTime");
        }

        public dynamic SetFromDateTime(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.SetFromDateTime");
        }

        public dynamic SetFromRfc822(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.SetFromRfc822");
        }

        public dynamic SetFromUnixTime(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.SetFromUnixTime");
        }
    }
}
