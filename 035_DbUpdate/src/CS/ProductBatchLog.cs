/*
 * Holds one batch log entry as plain properties. LogTimeUtc converts LogTime on every read and
 * treats an Unspecified kind as local time.
 */
using System;

namespace DbUpdate.CS
{
    class ProductBatchLog
    {
        public int RowId { get; set; }
        public int BatchId { get; set; }
        public DateTime LogTime { get; set; }
        public string UserName { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
        public DateTime LogTimeUtc { get { return LogTime.ToUniversalTime(); } }
    }
}
