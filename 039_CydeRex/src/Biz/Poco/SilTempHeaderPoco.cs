/*
 * Maps a SILTempHeader row with the same eight fields as SILTempMSRPHeaderPoco: batch id, source
 * and destination ids, original date, software revision, trailer count, and processing start and
 * end times.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("SILTempHeader")]
    public class SilTempHeaderPoco
    {
        /// <summary>
        /// BatchId is a string with no key attribute, so Insert writes it exactly as set.
        /// </summary>
        public string BatchId { get; set; }
        public string SourceId { get; set; }
        public string DestinationId { get; set; }
        public DateTime OriginalDate { get; set; }
        public string SoftwareRevision { get; set; }
        public int TrailerCount { get; set; }
        public DateTime ProcessStartTime { get; set; }
        public DateTime ProcessEndTime { get; set; }
    }
}
