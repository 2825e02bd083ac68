using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// A row of Supplier. CanOrderFrom is a comma-separated list of the supplier ids this
    /// supplier's orders may draw on (see GetOrderableCommoditesBySupplierId).
    /// </summary>
    [Table("Supplier")]
    public class SupplierPoco
    {
        [Key]
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierShortName { get; set; }
        public string SupplierAddress1 { get; set; }
        public string SupplierAddress2 { get; set; }
        public string SupplierCity { get; set; }
        public string SupplierState { get; set; }
        public string SupplierZip { get; set; }
        public string SupplierPhone { get; set; }
        public string SupplierPhone2 { get; set; }
        public string SupplierPhone3 { get; set; }
        public string SupplierFax { get; set; }
        public string SupplierModem { get; set; }
        public string SupplierContact { get; set; }
        public string OrderSendProgram { get; set; }
        public bool IsActive { get; set; }
        public bool IsHighRisk { get; set; }
        public bool IsTotalsOnly { get; set; }
        public bool IsAutoReconcile { get; set; }
        public bool IsApExport { get; set; }
        public bool IsDsd { get; set; }
        public string Notes { get; set; }
        public decimal TotalsOnlyMarkupAmount { get; set; }
        public bool IsAuthorizedForReceiving { get; set; }
        public bool IsAuthorizedForOrdering { get; set; }
        public decimal InvoiceToleranceValue { get; set; }
        public decimal InvoiceTolerancePercent { get; set; }
        public string InvoiceToleranceType { get; set; }
        public string DunsId { get; set; }
        public bool AllowAdjustCostDuringReceiving { get; set; }
        public bool AllowAdjustCostDuringReconciliation { get; set; }
        public string CanOrderFrom { get; set; }
    }
}
