/*
 * Pairs a unit of measure code with its description.
 */
namespace CydeRex.Data.AppDb
{
    public class UnitOfMeasure
    {
        public string? UOMCode { get; set; }
        public string? UOMDescription { get; set; }
    }
}
