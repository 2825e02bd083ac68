/*
 * Maps a ReceiveHeader row, one receiving document for a store. It holds PO and invoice
 * references, the supplier, document type and status, and the receiver's totals next to the
 * supplier's totals for cases, units, cost and weight. Deal and charge amounts, department, return
 * totals, a note, a totals-only flag, the software version and export tracking follow.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("ReceiveHeader")]
    public class ReceiveHeaderPoco
    {
        /// <summary>
        /// ReceiveId and ReceiveStoreId are both [Key], so Update and Delete match on the pair, and
        /// Dapper.Contrib's single-key Get&lt;T&gt; cannot load this type.
        /// </summary>
        [Key]
        public int ReceiveId { get; set; }

        [Key]
        public short ReceiveStoreId { get; set; }

        public DateTime ReceiveDate { get; set; }

        public string PONumber { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string SupplierId { get; set; }

        public int DocType { get; set; }

        public int DocStatus { get; set; }

        /// <summary>
        /// The case and unit counts here and below are Int16, so each holds at most 32,767.
        /// </summary>
        public Int16 TotalCase { get; set; }

        public Int16 TotalUnit { get; set; }

        public decimal TotalCost { get; set; }

        public decimal TotalWeight { get; set; }

        /// <summary>
        /// The Supplier fields repeat the Total fields as the supplier states them, so the two sets
        /// can be compared.
        /// </summary>
        public Int16 SupplierCase { get; set; }

        public decimal SupplierCost { get; set; }

        public Int16 SupplierUnits { get; set; }

        public decimal SupplierWeight { get; set; }

        public string DealType { get; set; }

        public decimal DealAmount { get; set; }

        public string ChargeType { get; set; }

        public decimal ChargeAmount { get; set; }

        public Int16 DepartmentId { get; set; }

        public Int16 ReturnTotalUnits { get; set; }

        public decimal ReturnTotalWeight { get; set; }

        public Int16 SuppReturnTotalUnits { get; set; }

        public decimal SuppReturnTotalWght { get; set; }

        public string Note { get; set; }

        public bool IsTotalsOnly { get; set; }

        public string SwVersion { get; set; }

        public int ExportStatus { get; set; }

        /// <summary>
        /// ExportCount and ExportStatus are plain ints, and ExportTime is null until a time is
        /// stored.
        /// </summary>
        public int ExportCount { get; set; }

        public DateTime? ExportTime { get; set; }

    }
}
