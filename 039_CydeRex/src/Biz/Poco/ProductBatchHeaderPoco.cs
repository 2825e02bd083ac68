/*
 * Maps a ProductBatchHeader row: a store's product batch with its type, start and optional end
 * date, and description. It also records send and release status, create and change times,
 * scheduled auto-apply on and off times with when each was sent, and notes from HQ and the store.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("ProductBatchHeader")]
    public class ProductBatchHeaderPoco
    {
        /// <summary>
        /// Insert leaves this Dapper.Contrib [Key] out and returns the generated value.
        /// </summary>
        [Key]
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        /// <summary>
        /// Its name matches ProductBatchType's key.
        /// </summary>
        public int ProductBatchTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Sent and ShowInProcessItemUpdates are bytes, not bools, so they can hold values from 0
        /// to 255, unlike IsReadOnly.
        /// </summary>
        public byte Sent { get; set; }
        public DateTime? DateSent { get; set; }
        public byte ShowInProcessItemUpdates { get; set; }
        public bool IsReadOnly { get; set; }
        public DateTime? DateSentToRCP { get; set; }
        public DateTime? ReleasedTime { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastChangeTime { get; set; }
        /// <summary>
        /// There are two pairs, on and off. In each, the time to apply sits next to the time it was
        /// sent, and every one of the four can be null.
        /// </summary>
        public DateTime? AutoApplyOnTime { get; set; }
        public DateTime? AutoApplyOnSentTime { get; set; }
        public DateTime? AutoApplyOffTime { get; set; }
        public DateTime? AutoApplyOffSentTime { get; set; }
        public string HqNotes { get; set; }
        public string StoreNotes { get; set; }
    }
}
