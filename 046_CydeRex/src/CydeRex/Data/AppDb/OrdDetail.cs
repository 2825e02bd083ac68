/*
 * Holds one order line: order and supplier ids, UPC and order code, quantity, case cost and deal,
 * extended cost, conversion units, line type and line number.
 */
namespace CydeRex.Data.AppDb
{
    public class OrdDetail
    {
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
