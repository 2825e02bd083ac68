/*
 * Holds one item line of an allowance batch, keyed by UPC, batch and store, with the allowance
 * type, threshold, amount, percent and deal type.
 */
namespace CydeRex.Data.AppDb
{
    public class AllowanceBatchDetail
    {
        public string? UPC { get; set; }
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public int AllowanceThreshold { get; set; }
        public string? AllowanceType { get; set; }
        public decimal AllowanceAmount { get; set; }
        public decimal AllowancePercent { get; set; }
        public decimal CommonDealType { get; set; }
    }
}
