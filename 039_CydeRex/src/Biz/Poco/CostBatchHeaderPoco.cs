/*
 * Maps a row of the CostBatchHeader table for Dapper.Contrib: a batch for one store and supplier,
 * with a description and a start date.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("CostBatchHeader")]
    public class CostBatchHeaderPoco
    {
        /// <summary>
        /// BatchId is a Dapper.Contrib [Key], so Insert leaves it out and returns the value the
        /// database generates.
        /// </summary>
        [Key]
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string SupplierId { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
    }
}
