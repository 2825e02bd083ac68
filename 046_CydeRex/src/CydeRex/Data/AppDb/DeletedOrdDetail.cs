/*
 * Repeats every OrdDetail field and adds a SessionId, a property DeletedOrdHeader also carries,
 * next to the OrdId both classes share.
 */
namespace CydeRex.Data.AppDb
{
    public class DeletedOrdDetail
    {
        public string? SessionId { get; set; }
        public int OrdId { get; set; }
        public string? OrderCd { get; set; }
        public string? SupplierId { get; set; }
        public string? Upc { get; set; }
        public int OrderQty { get; set; }
        public decimal CaseCost { get; set; }
        public decimal CaseDeal { get; set; }
        public decimal ExtCost { get; set; }
        public int ConvUnits { get; set; }
        public string? LineType { get; set; }
        public int LineNmbr { get; set; }
    }
}
