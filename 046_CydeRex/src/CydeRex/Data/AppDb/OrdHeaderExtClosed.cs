/*
 * Adds a UTC sent time and exposes it again through SentTmsp, converted to local time.
 */
using System;

namespace CydeRex.Data.AppDb
{
    public class OrdHeaderExtClosed : OrdHeaderExt
    {
        public DateTime SentTmspUtc { get; set; }
        public DateTime SentTmsp { get => SentTmspUtc.ToLocalTime(); }
    }
}
