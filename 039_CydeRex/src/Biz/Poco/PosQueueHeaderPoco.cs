/*
 * Maps a row of the pos_queue_header table: a queued item's priority, when it was submitted and by
 * whom, its source and comments, and its processing start and stop times.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// Property names are written in snake_case so that they match this table's column names as
    /// they stand.
    /// </summary>
    [Table("pos_queue_header")]
    public class PosQueueHeaderPoco
    {
        [Key]
        public int header_key { get; set; }
        public int priority { get; set; }
        public DateTime submit_time { get; set; }
        public string login_name { get; set; }
        public string source { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// These times are non-nullable, so a new instance holds DateTime.MinValue until they are
        /// set.
        /// </summary>
        public DateTime process_start_time { get; set; } 
        public DateTime process_stop_time { get; set; }
    }
}
