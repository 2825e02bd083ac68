/*
 * Pairs a product status code with its description.
 */
namespace CydeRex.Data.AppDb
{
    public class ProductStatus
    {
        public string? ProductStatusCd { get; set; }
        public string? ProductStatusDescription { get; set; }
    }
}
