using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System.Xml.Serialization;

namespace ValmeDor.Calc
{
    /// <summary>
    ///     Defines the <see cref="Skirt" />
    ///     Ref: WRC-297, Att G
    ///     Ref: WRC-432, pages 19, 20, 21, 23
    /// </summary>
    public class Skirt : Cylinder
    {
        /// <summary>
        ///     Gets or sets the Name
        /// </summary>
        public override string Name { get; set; } = "Skirt";

        /// <summary>
        ///     Gets or sets the Base ring OD
        /// </summary>
        public double? BaseRingOD { get; set; }

        /// <summary>
        ///     Gets or sets the Base ring height
        /// </summary>
        public double? BaseRingHeight { get; set; }

        /// <summary>
        ///     Gets the Base ring weight
        /// </summary>
        public double? BaseRingWeight => BaseRingWeightInput ?? BaseRingWeightCalc;

        /// <summary>
        ///     Gets or sets the Base ring weight
        /// </summary>
        public double? BaseRingWeightInput { get; set; }

        /// <summary>
        ///     Gets or sets the base ring weight
        /// </summary>
        public double? BaseRingWeightCalc { get; private set; }

        #region results finished volume

        /// <summary>
        ///     OK for skirts
        /// </summary>
        public override double? InternalVolumeSinglePartNew => null;

        /// <summary>
        ///     OK for skirts
        /// </summary>
        public override double? InternalVolumeSinglePartCorroded => null;

        #endregion

        /// <summary>
        ///     Override joint efficiency for skirt.  Skirt as a whole part has 70% joint efficiency not 50%, even when
        ///     stamped leg-leg weld
        /// </summary>
        /// <returns></returns>
        protected override double? CalcJointEfficiencyCircum() => 0.7;

        /// <summary>
        /// Skirts are never checked for deficiencies, so no design warnings are raised for them
        /// here.
        /// </summary>
        internal override void CheckForDeficiencies()
        {
            // Do nothing.  skirt does not get tested yet.
        }

        /// <summary>
        /// Calculate weight including the base ring plate
        /// </summary>
        internal override void CalcWeight()
        {
            // Get weight of single skirt part
            base.CalcWeight();

            // Create base ring next

            // Ref: D 7489-07- report - basering calculation - rev d

            // 1.08 is assumed diameter of hold down lug
            BaseRingOD = OptimizerMath.Max(OutsideDiameter * 1.08, OutsideDiameter + 4.0);
            // BaseRingOD and BaseRingHeight are overwritten on every weight calculation, so values
            // set from outside do not survive it.
            BaseRingHeight = 4.0; // Ref: PD-5500 - 5.2.6.4

            // Calc weight of base ring as a simply flat plate welded to skirt
            BaseRingWeightCalc = 45.0 * OutsideDiameter * Thickness * Material.Density;

            // Knowing base ring weight (required for cost), calc final weight of skirt
            WeightFinishedSingleCalc = WeightFinishedSingleCalc + BaseRingWeight;
            // The base ring is added after base.CalcWeight, so the ring is counted once on top of
            // the cylinder weight. Calling CalcWeight again without rerunning the base adds it a
            // second time.
            WeightRoughSingleCalc = WeightRoughSingleCalc + BaseRingWeight;
            // If BaseRingWeightInput is set, that value is added to all three weights instead of
            // the calculated ring weight.
            WeightFinishedSingleCorroded = WeightFinishedSingleCorroded + BaseRingWeight;
        }

        internal override void CalcCost()
        {
            // Product forms other than Pipe and Plate leave CostCalcPerExch unchanged.
            if (ProductForm == ProductForm.Pipe)
            {
                // Skirt and casing material cost should be estimated based on seamless pipe material, no forgings or lap joint outside
                //   diameter (Ref: PVP 53209-2004)
                double unitCost = this.Material.GetPipingMatCost(InsideDiameter.GetValueOrDefault(10));
                // A missing inside diameter falls back to 10 for the cost lookup, and a missing
                // rough weight gives zero cost.
                CostCalcPerExch = unitCost * WeightRoughPerExch.GetValueOrDefault(0);
            }
            else if (ProductForm == ProductForm.Plate)
            {
                // Plate cost takes the rough weight per exchanger, so it includes the base ring
                // added in CalcWeight.
                CostCalcPerExch = PlateHelpers.GetPlateCost(this.Material, this.Lining,
                    Thickness.GetValueOrDefault(), WeightRoughPerExch.GetValueOrDefault(0), PurchaseTwoParts, false);
            }
        }
    }
}
