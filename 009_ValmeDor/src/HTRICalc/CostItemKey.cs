/*
 * Field keys 14250 to 14255 for one cost item. TypeIdentifier lets equivalent copies of this enum
 * in other assemblies count as a single type.
 */
using System.Runtime.InteropServices;

namespace HTRICalc
{
    [TypeIdentifier("79e29101-6878-11d0-87a1-444553540000", "HTRICalc.CostItemKey")]
    public enum CostItemKey
    {
        CostItem_Name = 14250,
        CostItem_LaborHours = 14251,
        CostItem_LaborCost = 14252,
        CostItem_MaterialCost = 14253,
        CostItem_IndirectCost = 14254,
        CostItem_CostSubTotal = 14255
    }
}
