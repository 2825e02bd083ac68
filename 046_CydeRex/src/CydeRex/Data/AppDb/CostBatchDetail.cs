/*
 * Holds one item line of a cost batch, keyed by UPC, batch and store, with SKU, cost, primary
 * flag, case and container data, and a processed flag.
 */
namespace CydeRex.Data.AppDb
{
    public class CostBatchDetail
    {
        public string? Upc { get; set; }
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string? SKU { get; set; }
        public decimal Cost { get; set; }
        public bool IsPrimary { get; set; }
        public string? CaseUpc { get; set; }
        public int PackSize { get; set; }
        public string? ContainerUpc { get; set; }
        public bool HasProcessed { get; set; }
    }
}
