/*
 * Maps a row of the Batch table: a store's batch with its type, a short description, and who
 * created it and when. Nullable times record later steps, such as closing, polling, certifying and
 * moving to history, each with a login name where one is kept.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("Batch")]
    public class IvBatchPoco
    {
        /// <summary>
        /// No property has a key attribute, and none is named Id, so Dapper.Contrib's Insert writes
        /// BatchId as an ordinary column with whatever value the caller sets.
        /// </summary>
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string BatchType { get; set; }
        public string ShortDescription { get; set; }
        public DateTime CreateDatetime { get; set; }
        public string CreateLoginName { get; set; }
        /// <summary>
        /// These DateTime? columns can read back as null, which the non-nullable CreateDatetime
        /// cannot.
        /// </summary>
        public DateTime? ClosedDatetime { get; set; }
        public DateTime? PolledDatetime { get; set; }
        public DateTime? CertifyDatetime { get; set; }
        public string CertifyLoginName { get; set; }
        public string Comments { get; set; }
        public DateTime? HistoryDatetime { get; set; }
        public string HistoryLoginName { get; set; }

    }
}
