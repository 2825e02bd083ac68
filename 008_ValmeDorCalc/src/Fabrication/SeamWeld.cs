using ValmeDor.Calc;
using ValmeDor.Calc.Entities;
using System;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Represents an instance of a seam weld.
    /// </summary>
    public class SeamWeld : JoiningWeldBase
    {
        /// <summary>
        /// The tube sheet outside diameter (mm) of the weld (applicable to kettle and exchanger types only).
        /// </summary>
        public double? OutsideDiameter;

        /// <summary>
        /// The type of seam weld.
        /// </summary>
        public WeldEntityTypes Type;

        /// <summary>
        /// Calculates the application specific weld properties.
        /// </summary>
        internal override void CalcWeldProperties()
        {
            // The base call runs first, so the volume set below replaces whatever it computed,
            // while Size, Length, Count and Material stay as it left them.
            base.CalcWeldProperties();

            // The volume formula depends on Size, so the result jumps at the 1 and 2 boundaries;
            // for example, Size 0.9 gives 0.56 but Size 1.0 gives 0.69 per unit length.
            if (Size < 1)
            {
                Volume = (Size * Size * 0.577 * 1.2) * Length * Count;
            }
            else if (Size < 2)
            {
                Volume = (Size * 0.577 * 1.2) * Length * Count;
            }
            else
            {
                Volume = OptimizerMath.Pow(Size, 1.2) * Length * Count;
            }

            // Only these weld types pass their weight on to the rolled parts; every other type
            // resets it to zero, so a value left from an earlier call never remains.
            if (Type == WeldEntityTypes.KettleWeirPlate
                || Type == WeldEntityTypes.PassParitionWelds
                || Type == WeldEntityTypes.ConeToRingFlangeHub
                || Type == WeldEntityTypes.ConeToRingFlangeInsideDiameter
                || Type == WeldEntityTypes.CylinderToRingFlangeHub
                || Type == WeldEntityTypes.CylinderToRingFlangeInsideDiameter)
            {
                // These seam weld weights get added to the rolled body.

                AdditionalWeightToParts = Weight;
            }
            else
            {
                // No additional weight needed.

                AdditionalWeightToParts = 0;
            }

            // Cost follows Weight, which must already reflect the volume set above.
            MaterialCost = Weight * Material.WeldMaterialCost;
        }
    }
}
