/*
 * Holds one row of an allowance search, combining allowance terms with batch, supplier and cost
 * values.
 */
using System;

namespace CydeRex.Data.AppDb
{
    public class AllowanceFindResult
    {
        public int Sort { get; set; }
        public string? Type { get; set; }
        public int Days { get; set; }
        public decimal Amount { get; set; }
        public int Threshold { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int BatchId { get; set; }
        /// <summary>
        /// The properties above match AllowStartingEnding by name and type; those from here on add
        /// the batch description, supplier and cost figures.
        /// </summary>
        public string? Description { get; set; }
        public string? SupplierId { get; set; }
        public string? SupplierName { get; set; }
        public int PackageSize { get; set; }
        public decimal ProductCost { get; set; }
        public decimal UnitCost { get; set; }
        public decimal UnitAllowance { get; set; }
    }
}
