/*
 * Holds a label batch header: output type, creator and creation time, comments, and an optional
 * completion time and completing user.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class LabelBatchHeader
    {
        public int LabelBatchId { get; set; }
        public string? OutputType { get; set; }
        public DateTime CreateTime { get; set; }
        public string? LoginName { get; set; }
        public string? Comments { get; set; }
        public DateTime? CompletedTime { get; set; }
        public string? CompletedLoginName { get; set; }
    }
}
