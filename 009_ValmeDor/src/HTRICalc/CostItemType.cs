/*
 * Three cost item categories, numbered 0 to 2, one for each CostItem array in the costing results.
 */
using System.Runtime.InteropServices;

namespace HTRICalc
{
    [TypeIdentifier("79e29101-6878-11d0-87a1-444553540000", "HTRICalc.CostItemType")]
    public enum CostItemType
    {
        FabricationCostItems = 0,
        InstallationCostItems = 1,
        OperatingCostItems = 2,
    }
}
