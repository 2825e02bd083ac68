/*
 * Turns a Part into an emissions line by reading the factor, quantity, type and descriptions from
 * the part. The Part property must be set before any of these are read.
 */
using ValmeDor.Calc.Enums;
using System;

namespace ValmeDor.Calc
{
    public class PartEmissionsItem : EmissionsItem
    {
        public Part Part { get; set; }
        /// <summary>
        /// These overrides supply only a getter. Assigning the property writes the inherited
        /// storage, which this getter ignores, so the value read always comes from Part.
        /// </summary>
        public override double? Emissions_Factor { get => Part.Emissions_Factor; }
        public override double? Emissions_Factor_Quantity { get => Part.Emissions_Factor_Quantity; }
        public override string UsDescription
        {
            get
            {
                if (!string.IsNullOrEmpty(Part.UsFinishedDimensions))
                {
                    // A null Name makes ?. produce null, and concatenation treats null as empty.
                    // For example, dimensions "12 X 4" then give ": 12 X 4".
                    return Part.Name?.ToUpper() + ": " + Part.UsFinishedDimensions;
                }
                else
                {
                    return Part.Name?.ToUpper();
                }
            }
        }

        public override string MetricDescrption
        {
            get
            {
                if (!string.IsNullOrEmpty(Part.MetricFinishedDimensions))
                {
                    return Part.Name?.ToUpper() + ": " + Part.MetricFinishedDimensions;
                }
                else
                {
                    return Part.Name?.ToUpper();
                }
            }
        }
        public override EmissionsFactorType EmissionsFactorType { get => Part.EmissionsFactorType; }
    }
}
