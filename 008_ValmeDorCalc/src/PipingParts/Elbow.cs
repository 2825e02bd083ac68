using ValmeDor.Calc.Installation;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Text;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    ///     Defines the <see cref="Elbow" />
    /// </summary>
    internal class Elbow : PipeFitting
    {

        /// <summary>
        /// Long radius is the default, so A is 1.5 times the nominal size unless LongRadius is
        /// cleared before CalcWeight.
        /// </summary>
        internal Elbow(Material material, double nominalSize, double designPress, double designTemp, double corrAllow, HeatExchanger heatExch)
            : base(material, nominalSize, designPress, designTemp, corrAllow)
        {
            HeatExch = heatExch;
            LongRadius = true;
            Name = "Elbow";
        }

        /// <summary>
        ///     Gets or sets a value indicating whether LongRadius
        /// </summary>
        internal bool LongRadius { get; set; }

        /// <summary>
        ///     Gets or sets the center-to-end dimension A
        /// </summary>
        internal double A { get; set; }

        #region user display

        /// <summary>
        ///     'DN##' text for ui grid
        /// </summary>
        public override string MetricFinishedDimensions => $"{PipeStandardConverter.Convert(NominalSize, "DN")} DN";

        /// <summary>
        ///     'NPS1.5' text for ui grid
        /// </summary>
        public override string UsFinishedDimensions => $"{NominalSize} NPS";

        #endregion

        internal void CalcDimensions()
        {
            // Outside diameter must be known before the thickness is calculated.
            CalcOutsidediam();
            CalcThickness();
            // Throws if NominalSize is null.
            A = LongRadius ? NominalSize.Value * 1.5 : NominalSize.Value;
        }

        #region weight

        /// <summary>
        ///     Calculates the weight of the elbow
        /// </summary>
        internal override void CalcWeight()
        {
            CalcDimensions();
            // The flow length is the 90° arc of radius A, converted from inches to feet. For
            // example, at NPS 4 long radius, A is 6 and the length is 6·π/2/12 ≈ 0.785 ft.
            FlowLengthFeet = A * Math.PI / 2 / 12;
            // The 5.5% uplift is applied on top of a plain straight-tube weight.
            double densityFactor = 1.055;
            WeightFinishedSingleCalc = densityFactor * (Math.Pow(OutsideDiameter, 2) -
                (OutsideDiameter - 2 * Thickness) * (OutsideDiameter - 2 * Thickness)) * FlowLengthFeet * 12 * Math.PI / 4.0 * this.Material.Density;
            // Elbows are bought finished, so the rough weight equals the finished weight.
            WeightRoughSingleCalc = WeightFinishedSingleCalc;
        }

        #endregion

        #region cost

        /// <summary>
        /// Calculates the cost of the single elbow
        /// <remarks>
        /// Ref: PVP 53209-2004, Figure 4.12-2
        /// </remarks>
        /// </summary>
        internal override void CalcCost()
        {
            // The result is null when neither an elbow cost nor a forging cost exists, and
            // CostCalcSingle then becomes null.
            double? unitCost = GetElbowMatCost(NominalSize.Value);
            CostCalcSingle = unitCost * WeightFinishedSingle;
        }

        /// <summary>
        /// Gets the cost of the elbow
        /// </summary>
        protected internal double? GetElbowMatCost(double nomSize)
        {
            // Forging cost is used only when the elbow cost is missing. The design message records
            // that substitution.
            if (Material.SmallElbowCost == null)
            {
                if (Material.ForgingCost != null)
                {
                    Messages.Design.Add($"Piping material cost for {Material.Name} is not found in the materials database.  Piping material estimate is based on the forging cost.");
                    return Material.ForgingCost;
                }
            }

            // Reached only when both costs are missing, because any forging cost already returned
            // above.
            if (Material.SmallElbowCost == null)
            {
                Messages.Warning.Add($"Piping material cost for {Material.Name} is not found in the materials database.  Specify elbow or forging material cost in the material manager.");
                return null;
            }

            // The price does not vary with size, so nomSize has no effect on the result.
            return Material.SmallElbowCost;
        }
        #endregion
    }
}
