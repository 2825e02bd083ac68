/*
 * Maps a ProductCostAdjustment row: an amount and inflation factor applied to a UPC between a
 * start and an end date, with a type, a group code, create and change times, and an optional
 * batch.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("ProductCostAdjustment")]
    public class ProductCostAdjustmentPoco
    {
        /// <summary>
        /// Insert omits RowId because it is the Dapper.Contrib [Key], and returns the generated
        /// value.
        /// </summary>
        [Key]
        public int RowId { get; set; }
        public string Upc { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal Amount { get; set; }
        public decimal InflationFactor { get; set; }
        public string CostAdjustmentType { get; set; }
        public int GroupCode { get; set; }
        public DateTime CreateDateTime { get; set; }
        /// <summary>
        /// A null ChangeDateTime can be read back, and so can a null BatchId.
        /// </summary>
        public DateTime? ChangeDateTime { get; set; }
        public int? BatchId { get; set; }
    }

}
