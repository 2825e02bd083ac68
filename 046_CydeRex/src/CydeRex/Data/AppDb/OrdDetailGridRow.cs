/*
 * Flattens an order line's fields together with product, supplier, department, cost, allowance and
 * on-hand values into a single row.
 */
namespace CydeRex.Data.AppDb
{
    public class OrdDetailGridRow
    {
        public int LineNmbr { get; set; }
        public string? LineType { get; set; }
        public string? OrderCd { get; set; }
        public int OrderQty { get; set; }
        /// <summary>
        /// ExtCost is carried as given; the class does not compute it from OrderQty or ProductCost.
        /// </summary>
        public decimal ExtCost { get; set; }
        public string? Upc { get; set; }
        public int PackageSize { get; set; }
        public string? ShipType { get; set; }
        public decimal ProductCost { get; set; }
        public string? Fac { get; set; }
        public decimal AllowAmt { get; set; }
        public int AllowCnt { get; set; }
        public int QtyOnHand { get; set; }
        public string? ReclaimFlg { get; set; }
        public string? SupplierId { get; set; }
        public string? SupplierName { get; set; }
        public string? BrandName { get; set; }
        public string? BrandItemDescription { get; set; }
        public decimal ProductSize { get; set; }
        public string? ProductUom { get; set; }
        /// <summary>
        /// Non-nullable numbers and flags read 0 or false when never set, which looks the same as a
        /// real zero or false.
        /// </summary>
        public bool PosValid { get; set; }
        public int DepartmentId { get; set; }
        public string? DepartmentName { get; set; }
    }
}
