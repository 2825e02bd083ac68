/*
 * Links a supplier to a UPC per store with primary, receiving and ordering flags;
 * IsPrimarySupplier is an int, not a bool.
 */
namespace CydeRex.Data.AppDb
{
    public class MultiStoreSupplier
    {
        public string? SupplierId { get; set; }
        public string? Upc { get; set; }
        public short StoreId { get; set; }
        public int IsPrimarySupplier { get; set; }
        public bool IsAuthorizedForReceiving { get; set; }
        public bool IsAuthorizedForOrdering { get; set; }
    }
}
