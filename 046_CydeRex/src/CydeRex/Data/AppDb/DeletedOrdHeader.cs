/*
 * Holds an order header as it stood when deleted, plus who deleted it, when and from which source,
 * and a SessionId that DeletedOrdDetail also carries.
 */
using System;

namespace CydeRex.Data.AppDb
{
    public class DeletedOrdHeader
    {
        public string? SessionId { get; set; }
        public string? DeleteUser { get; set; }
        public DateTime DeleteTime { get; set; }
        public string? DeleteSource { get; set; }
        public int OrdId { get; set; }
        public string? SupplierId { get; set; }
        public DateTime DelivDt { get; set; }
        public string? PoNmbr { get; set; }
        public string? CustomMixFlg { get; set; }
        public string? AbsFlg { get; set; }
        /// <summary>
        /// A plain string here, while OrdHeader types its status as the OrderStatus enum.
        /// </summary>
        public string? OrderStatus { get; set; }
        public decimal TotalCost { get; set; }
        public int CaseCount { get; set; }
        public int LineCount { get; set; }
        public string? ConfNmbr { get; set; }
    }
}
