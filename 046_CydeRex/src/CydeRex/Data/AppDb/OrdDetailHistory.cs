/*
 * Holds one past order line with its order's delivery date, confirmation and PO numbers, custom
 * mix flag, status and supplier.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class OrdDetailHistory
    {
        public int OrdId { get; set; }
        public DateTime DelivDt { get; set; }
        public string? OrderCd { get; set; }
        public int OrderQty { get; set; }
        public string? ConfNmbr { get; set; }
        public string? PoNmbr { get; set; }
        public string? CustomMixFlg { get; set; }
        public string? OrderStatus { get; set; }
        public string? SupplierId { get; set; }
        public string? SupplierName { get; set; }
    }
}
