/*
 * Holds a finished job: the same type, creation time, row id and five string and five int data
 * slots as JobQueue, plus a completion time and status.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class JobHistory
    {
        /// <summary>
        /// Nothing here enforces UTC; an unset value stays DateTime.MinValue.
        /// </summary>
        public DateTime CompletedTmspUtc { get; set; }
        public string? CompletedStatus { get; set; }
        public DateTime CreateTmspUtc { get; set; }
        public string? JobType { get; set; }
        public string? StringData1 { get; set; }
        public string? StringData2 { get; set; }
        public string? StringData3 { get; set; }
        public string? StringData4 { get; set; }
        public string? StringData5 { get; set; }
        public int IntData1 { get; set; }
        public int IntData2 { get; set; }
        public int IntData3 { get; set; }
        public int IntData4 { get; set; }
        public int IntData5 { get; set; }
        public long RowId { get; set; }
    }
}
