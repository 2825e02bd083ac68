/*
 * Places a UPC at a sequence position within a location for one store.
 */
namespace CydeRex.Data.AppDb
{
    public class LocationItem
    {
        public int LocationKey { get; set; }
        public string? Upc { get; set; }
        public int Seq { get; set; }
        public int StoreId { get; set; }
    }
}
