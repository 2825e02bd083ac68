/*
 * Maps a SILTempMSRPHeader row. It has the same eight fields as SilTempHeaderPoco: batch id,
 * source and destination ids, original date, software revision, trailer count, and processing
 * start and end times.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("SILTempMSRPHeader")]
    public class SILTempMSRPHeaderPoco
    {
        /// <summary>
        /// BatchId is a string here with no key attribute, so Insert writes it as given.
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
