/*
 * Holds one queue item, linked to its header by header_key, with priority, UPC, optional batch id,
 * processing times, success flag and status text.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class PosQueueItem
    {
        public int header_key { get; set; }
        public int item_priority { get; set; }
        public string? upc { get; set; }
        public int? batchid { get; set; }
        public DateTime? process_start_time { get; set; }
        public DateTime? process_stop_time { get; set; }
        public bool? successful { get; set; }
        public string? process_status { get; set; }
    }
}
