/*
 * Holds a POS queue header: key, priority, submit time, login name, source, comments, and optional
 * processing start and stop times.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class PosQueueHeader
    {
        public int header_key { get; set; }
        public int priority { get; set; }
        public DateTime submit_time { get; set; }
        public string? login_name { get; set; }
        public string? source { get; set; }
        public string? comments { get; set; }
        public DateTime? process_start_time { get; set; }
        public DateTime? process_stop_time { get; set; }
    }
}
