/*
 * Adds the supplier name to every OrdHeader field.
 */
namespace CydeRex.Data.AppDb
{
    public class OrdHeaderExt : OrdHeader
    {
        public string? SupplierName { get; set; }
    }
}
