/*
 * Pairs a brand id with an optional brand name.
 */
namespace CydeRex.Data.AppDb
{
    public class Brand
    {
        public int BrandId { get; set; }
        public string? BrandName { get; set; }
    }
}
