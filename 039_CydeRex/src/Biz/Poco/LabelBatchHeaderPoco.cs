/*
 * Maps a row of the LabelBatchHeader table: a label batch with its output type, its creator and
 * creation time, and optional completion details.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("LabelBatchHeader")]
    public class LabelBatchHeaderPoco
    {
        /// <summary>
        /// As a Dapper.Contrib [Key], LabelBatchId is left out of Insert and taken from the
        /// database.
        /// </summary>
        [Key]
        public int LabelBatchId { get; set; }
        public string OutputType { get; set; }
        public DateTime CreateTime { get; set; }
        public string LoginName { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// CompletedTime is nullable and can read back as null; CompletedLoginName is a string kept
        /// alongside it.
        /// </summary>
        public DateTime? CompletedTime { get; set; }
        public string CompletedLoginName { get; set; }
    }
}
