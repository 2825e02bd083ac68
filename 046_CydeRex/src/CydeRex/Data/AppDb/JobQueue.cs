/*
 * Holds one queued job: its type, creation time, a row id, and five generic string slots and five
 * generic int slots.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class JobQueue
    {
        public DateTime CreateTmspUtc { get; set; }
        public string? JobType { get; set; }
        public string? StringData1 { get; set; }
        public string? StringData2 { get; set; }
        public string? StringData3 { get; set; }
        public string? StringData4 { get; set; }
        public string? StringData5 { get; set; }
        /// <summary>
        /// Unset int slots read as 0, while unset string slots read as null.
        /// </summary>
        public int IntData1 { get; set; }
        public int IntData2 { get; set; }
        public int IntData3 { get; set; }
        public int IntData4 { get; set; }
        public int IntData5 { get; set; }
        public long RowId { get; set; }
    }
}
