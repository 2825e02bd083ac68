/*
 * Holds a batch type with its group, pricing effect, priority, enabled state and sort keys.
 */
#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductBatchType
{
    public int ProductBatchTypeId { get; set; }

    public string TypeName { get; set; }

    public string GroupName { get; set; }

    public bool AffectsPricing { get; set; }

    public short? Priority { get; set; }

    public bool? IsPromoted { get; set; }

    public bool? IsDisabled { get; set; }
    public int group_sort { get; set; }
    public int bucket_sort { get; set; }
    /// <summary>
    /// Joins group and type: group "Sales" and type "Weekly" give "Sales: Weekly". A null group
    /// gives ": Weekly".
    /// </summary>
    public string GroupAndType => $"{GroupName}: {TypeName}";
}
