/*
 * Ties a batch, store and UPC together; the discountable flag starts false.
 */
namespace CydeRex.Data.AppDb
{
    public class ProductBatchDetailStore
    {
        public int BatchId { get; set; }
        public int StoreId { get; set; }
        public string? Upc { get; set; }

        public bool EnableDiscountableAtBatchEnd { get; set; } = false;
    }
}
