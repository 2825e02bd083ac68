/*
 * Holds one emissions line: a factor, a quantity and their product, with US and metric
 * descriptions. The total is null whenever either the factor or the quantity is null.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class EmissionsItem
    {
        public double? Emissions_Total => Emissions_Factor * Emissions_Factor_Quantity;
        public virtual double? Emissions_Factor { get; set; }
        public virtual double? Emissions_Factor_Quantity { get; set; }
        public virtual string UsDescription { get; set; }
        public virtual string MetricDescrption { get; set; }
        public virtual EmissionsFactorType EmissionsFactorType { get; set; }
        public EmissionsItemCategory EmissionsItemCategory { get; set; }
    }
}
