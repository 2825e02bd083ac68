// Stand-in for Chilkat, which no registry serves: a date and time, kept in UTC, set from and given as .NET dates, RFC 822
// text, RFC 3339 timestamps and Unix seconds (the local forms in this machine's time zone). The QuabeRa proxies reach it
// only behind their refused Global.UnlockBundle; QuabeRa.Api's RFC 3339, RFC 822 and Unix-time JSON date converters
// call it directly. GetAsIso8601 is called only by 069's SetFromDateTime extension, which the instance member hides,
// and still reports that the library is not there.
using System;
using System.Globalization;

namespace Chilkat
{
    public class CkDateTime : IDisposable
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private DateTime utc = Epoch;

        public void Dispose()
        {
        }

        /// <summary>A date of unspecified kind is taken as local time.</summary>
        public bool SetFromDateTime(DateTime dt)
        {
            utc = dt.Kind == DateTimeKind.Utc ? dt : dt.ToUniversalTime();
            return true;
        }

        /// <summary>Takes text such as "Tue, 10 Jun 2003 09:41:01 +0200" or "... GMT"; false, with the date kept, when it is not a date.</summary>
        public bool SetFromRfc822(string rfc822Str)
        {
            DateTimeOffset value;
            string text = (rfc822Str ?? string.Empty).Trim();
            int zone = text.LastIndexOf(' ');
            if (zone > 0 && text.Length - zone == 6 && (text[zone + 1] == '+' || text[zone + 1] == '-'))
            {
                text = text.Substring(0, zone + 4) + ":" + text.Substring(zone + 4);
            }
            if (!DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out value)) return false;
            utc = value.UtcDateTime;
            return true;
        }

        /// <summary>Seconds since 1970-01-01, counted on UTC or, when bLocal is true, on this machine's clock.</summary>
        public bool SetFromUnixTime(bool bLocal, long t)
        {
            DateTime time = Epoch.AddSeconds(t);
            utc = bLocal ? DateTime.SpecifyKind(time, DateTimeKind.Local).ToUniversalTime() : time;
            return true;
        }

        private DateTime Get(bool bLocal)
        {
            return bLocal ? utc.ToLocalTime() : utc;
        }

        public DateTime GetAsDateTime(bool bLocal)
        {
            return Get(bLocal);
        }

        public long GetAsDateTimeTicks(bool bLocal)
        {
            return Get(bLocal).Ticks;
        }

        public string GetAsRfc822(bool bLocal)
        {
            DateTime time = Get(bLocal);
            TimeSpan offset = time - utc;
            return time.ToString("ddd, dd MMM yyyy HH:mm:ss ", CultureInfo.InvariantCulture)
                + (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hhmm", CultureInfo.InvariantCulture);
        }

        /// <summary>RFC 3339: "2024-05-01T09:30:00Z", or with this machine's offset when bLocal is true.</summary>
        public string GetAsTimestamp(bool bLocal)
        {
            return bLocal
                ? new DateTimeOffset(utc).ToLocalTime().ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture)
                : utc.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        public long GetAsUnixTime(bool bLocal)
        {
            return (long)(Get(bLocal) - Epoch).TotalSeconds;
        }

        public dynamic GetAsIso8601(params object[] args)
        {
            throw Unavailable.Member("CkDateTime.GetAsIso8601");
        }
    }
}
