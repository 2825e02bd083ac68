/*
 * Holds an order header: supplier, delivery date, PO number, flags, status, totals and
 * confirmation number.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class OrdHeader
    {
        public int OrdId { get; set; }
        public string? SupplierId { get; set; }
        public DateTime DelivDt { get; set; }
        /// <summary>
        /// A new header starts with empty PO and confirmation numbers, both flags at N and status
        /// Open, so these are never null unless set so.
        /// </summary>
        public string PoNmbr { get; set; } = "";
        public string CustomMixFlg { get; set; } = "N";
        public string AbsFlg { get; set; } = "N";
        public OrderStatus OrderStatus { get; set; } = OrderStatus.Open;

        public decimal TotalCost { get; set; }
        public int CaseCount { get; set; }
        public int LineCount { get; set; }
        public string ConfNmbr { get; set; } = "";
    }
}
