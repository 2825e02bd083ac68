/*
 * Names a tag in a group, with flags for pricing, allowance and cost batch use and for being
 * active.
 */
namespace CydeRex.Data.AppDb
{
    public class Tag
    {
        public int TagId { get; set; }
        public string? TagName { get; set; }
        public string? TagGroup { get; set; }
        public bool UseForPricing { get; set; }
        public bool UseForAllowance { get; set; }
        public bool UseForCostBatch { get; set; }
        public bool IsActive { get; set; }
    }
}
