/*
 * Estimates the weight and cost of the aluminum fins on a high-fin tube bundle. CalcWeight reads
 * tube geometry from the owning air cooler, sets the rough single weight by fin type (zero when
 * the tubes are not high-fin) and copies it to the finished weight. CalcCost then prices
 * WeightRoughPerExch at a per-pound rate chosen by fin type, applies the aluminum markup and the
 * shop site's carbon steel material factor, and records an emissions factor. CalcCost uses the
 * weight, so it should run after CalcWeight.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class HighFins : Part
    {
        public override string Id => "high_fins";
        public override string MetricFinishedDimensions => "";
        public override string UsFinishedDimensions => "";
        public override string Name => this.HighFinType.Description() + " High Fins";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        /// <summary>
        /// Fins per inch of tube. Only the serrated and tension-wound branches of CalcWeight use
        /// it, to count fins.
        /// </summary>
        public double FinsPerInch { get; set; } = 10.0;
        public double FinHeight { get; set; } = 0.625;
        public HighFinType HighFinType { get; set; }
        public double OverFinDiameter { get; set; }
        /// <summary>
        /// Multiplier on the raw aluminum cost. The default of 1.2 adds 20 percent.
        /// </summary>
        internal double AluminumMarkup { get; set; } = 1.2;
        /// <summary>
        /// Extruded fins are priced at 2.0 per pound and every other fin type at 1.7.
        /// </summary>
        internal double AluminumPricePerPound => this.HighFinType != HighFinType.Extruded ? 1.7 : 2.0;
        public override string MaterialSpec => "Aluminum";

        internal override void CalcCost()
        {
            double carbonSteelMaterialFactor = this.HeatExch.ShopSite.CarbonSteelMaterialFactor;
            double aluminumPricePerPound = this.AluminumPricePerPound;
            double? weightRoughPerExch = this.WeightRoughPerExch;
            double? materialCost;
            // Each stage below keeps a missing weight missing instead of multiplying it. For
            // example, serrated fins weighing 100 lb give 1.7 × 100 = 170, then × 1.2 = 204, then
            // × a site factor of 1.1 = 224.4.
            if (!weightRoughPerExch.HasValue)
            {
                materialCost = new double?();
            }
            else
                materialCost = new double?(aluminumPricePerPound * weightRoughPerExch.GetValueOrDefault());
            double? costBeforeMarkup = materialCost;
            double aluminumMarkup = this.AluminumMarkup;
            double? markedUpCost;
            if (!costBeforeMarkup.HasValue)
            {
                markedUpCost = new double?();
            }
            else
                markedUpCost = new double?(costBeforeMarkup.GetValueOrDefault() * aluminumMarkup);
            double? costBeforeSiteFactor = markedUpCost;
            double? costPerExch;
            if (!costBeforeSiteFactor.HasValue)
            {
                costPerExch = new double?();
            }
            else
                costPerExch = new double?(costBeforeSiteFactor.GetValueOrDefault() * carbonSteelMaterialFactor);
            // GetValueOrDefault turns a missing result into a cost of 0 rather than leaving the
            // cost unset.
            this.CostCalcPerExch = new double?(costPerExch.GetValueOrDefault());
            this.Emissions_Factor_Input = new double?(AirCoolerEmissionFactors.AluminumHighFins);
        }

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            AirCooler heatExch = this.HeatExch as AirCooler;
            Tubes tubes = heatExch.Bundle.Tubes;
            // Fins are weighed only for high-fin tubes. Any other tube type falls to the else
            // branch and gets zero weight.
            if (heatExch.Bundle.Tubes.Type == TubeType.HighFin)
            {
                double finThickness = 0.17;
                double stripThickness = 0.016;
                double aluminumDensity = 0.098;
                int? tubesheetHoleCount = heatExch.Bundle.Tubes.TubesheetHoleCount;
                if (this.HighFinType == HighFinType.Extruded)
                {
                    // The outer diameter adds one fin thickness on each side of the tube. The
                    // difference of squared diameters times π/4 gives the annular ring area, which
                    // is then multiplied by hole count and straight length.
                    double squaredDiameterDifference = (tubes.OutsideDiameter + 2.0 * finThickness) * (tubes.OutsideDiameter + 2.0 * finThickness) - tubes.OutsideDiameter * tubes.OutsideDiameter;
                    this.WeightRoughSingleCalc = tubesheetHoleCount * tubes.StraightLengthFeet * System.Math.PI / 4.0 * squaredDiameterDifference;
                }
                else if (this.HighFinType == HighFinType.Serrated)
                {
                    // Total fins wound on all tubes: fins per inch × tube count × length converted
                    // to inches. For example, 10 × 100 × 30 × 12 = 360,000.
                    double? finCount = this.FinsPerInch * tubesheetHoleCount * tubes.StraightLengthFeet * 12.0;
                    // Strip length is the square root of the squared circumferential run (π × OD ×
                    // fin count) plus hole count × straight length.
                    double? stripLength = OptimizerMath.Pow((System.Math.PI * tubes.OutsideDiameter * finCount).Square() + tubesheetHoleCount * tubes.StraightLengthFeet, 0.5);
                    // Strip width is half the gap between the over-fin and tube diameters plus a
                    // fixed allowance. The three strip-wound fin types differ only in this
                    // allowance.
                    double stripWidth = (this.OverFinDiameter - tubes.OutsideDiameter) / 2.0 + 0.012;
                    // Weight is strip length × width × thickness × aluminum density. If
                    // HighFinType matches none of the four branches, WeightRoughSingleCalc keeps
                    // its previous value.
                    this.WeightRoughSingleCalc = stripLength * stripWidth * stripThickness * aluminumDensity;
                }
                else if (this.HighFinType == HighFinType.TensionWound)
                {
                    double? finCount = this.FinsPerInch * tubesheetHoleCount * tubes.StraightLengthFeet * 12.0;
                    double? stripLength = OptimizerMath.Pow((System.Math.PI * tubes.OutsideDiameter * finCount).Square() + tubesheetHoleCount * tubes.StraightLengthFeet, 0.5);
                    double stripWidth = (this.OverFinDiameter - tubes.OutsideDiameter) / 2.0 + 0.068;
                    this.WeightRoughSingleCalc = stripLength * stripWidth * stripThickness * aluminumDensity;
                }
                else if (this.HighFinType == HighFinType.TensionWoundOverlapped)
                {
                    double? finCount = this.FinsPerInch * tubesheetHoleCount * tubes.StraightLengthFeet * 12.0;
                    double? stripLength = OptimizerMath.Pow((System.Math.PI * tubes.OutsideDiameter * finCount).Square() + tubesheetHoleCount * tubes.StraightLengthFeet, 0.5);
                    double stripWidth = (this.OverFinDiameter - tubes.OutsideDiameter) / 2.0 + 0.136;
                    this.WeightRoughSingleCalc = stripLength * stripWidth * stripThickness * aluminumDensity;
                }
            }
            else
            {
                this.WeightRoughSingleCalc = new double?(0.0);
            }
            // The finished weight is set from the rough weight, so fins have no separate machining
            // loss.
            this.WeightFinishedSingleCalc = this.WeightRoughSingle;
        }
    }
}
