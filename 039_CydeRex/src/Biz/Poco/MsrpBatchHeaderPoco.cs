/*
 * Maps a row of MsrpBatchHeader: an MSRP batch for a store and supplier, with the date the MSRP
 * starts and an apply date.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("MsrpBatchHeader")]
    public class MsrpBatchHeaderPoco
    {
        /// <summary>
        /// Insert omits this Dapper.Contrib [Key] and returns the value the database generates.
        /// </summary>
        [Key]
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string SupplierId { get; set; }
        public DateTime MsrpStartDate { get; set; }
        public DateTime ApplyDate { get; set; }
    }
}
