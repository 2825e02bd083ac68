/*
 * Holds the header of a receiving document for one store: receive and invoice dates, PO and
 * invoice numbers, supplier, document type and status codes, and totals both as counted and as
 * stated by the supplier. It also holds return totals, a deal and a charge, a note, and export
 * tracking.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ReceiveHeader
{
    public int ReceiveId { get; set; }

    public short ReceiveStoreId { get; set; }

    public DateTime ReceiveDate { get; set; }

    public string PONumber { get; set; }

    public string InvoiceNumber { get; set; }

    public DateTime InvoiceDate { get; set; }

    public string SupplierId { get; set; }

    /// <summary>
    /// DocType and DocStatus are int codes. DocTypeDescription and DocStatusDescription carry their
    /// text alongside.
    /// </summary>
    public int DocType { get; set; }

    public int DocStatus { get; set; }

    public int? TotalCase { get; set; }

    public int? TotalUnit { get; set; }

    public decimal? TotalCost { get; set; }

    public decimal? TotalWeight { get; set; }

    public int? SupplierCase { get; set; }

    public decimal? SupplierCost { get; set; }

    public int? SupplierUnits { get; set; }

    public decimal? SupplierWeight { get; set; }

    public string DealType { get; set; }

    /// <summary>
    /// DealAmount and ChargeAmount are non-nullable, so on a new object they read 0 rather than
    /// null.
    /// </summary>
    public decimal DealAmount { get; set; }

    public string ChargeType { get; set; }

    public decimal ChargeAmount { get; set; }

    public short? DepartmentId { get; set; }

    public int? ReturnTotalUnits { get; set; }

    public decimal? ReturnTotalWeight { get; set; }

    public int? SuppReturnTotalUnits { get; set; }

    public decimal? SuppReturnTotalWght { get; set; }

    public string Note { get; set; }

    public bool IsTotalsOnly { get; set; }

    public string SwVersion { get; set; }

    public int ExportStatus { get; set; }

    public int ExportCount { get; set; }

    public DateTime? ExportTime { get; set; }

    public string DocTypeDescription { get; set; }

    public string DocStatusDescription { get; set; }
}
