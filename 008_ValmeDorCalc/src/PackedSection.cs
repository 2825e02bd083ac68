/*
 * Models a packed bed inside a column as a cylinder, deriving its volume, weight and material cost
 * from diameter, height, density and a price per cubic foot. An entered diameter or unit price
 * takes precedence over the calculated one, and the calculated diameter is the shell section's
 * entered diameter. CalcWeight must run before CalcCost, because the cost reads the bed volume
 * that CalcWeight stores.
 */
using System;

namespace ValmeDor.Calc
{
    public class PackedSection : ColumnInternal
    {
        public double? BedDiameter => this.BedDiameterInput ?? this.BedDiameterCalc;
        /// <summary>
        /// Reads through VesselShellSection, so an unset section throws when BedDiameter falls back
        /// to this value.
        /// </summary>
        public double? BedDiameterCalc => this.VesselShellSection.DiameterInput;
        public double? BedDiameterInput { get; set; }
        public double? BedHeightInput { get; set; }
        public double? BedDensityInput { get; set; }
        public double? LiquidHoldupWeightFactorInput { get; set; }
        public double? UnitPriceFt3 => this.UnitPriceFt3Input ?? this.UnitPriceFt3Calc;
        public double? UnitPriceFt3Input { get; set; }
        public double? UnitPriceFt3Calc { get; set; }
        public double? BedVolumeFt3Calc { get; private set; }
        public double? OperatingLiquidWeightSingle => this.LiquidHoldupWeightFactorInput * this.WeightFinishedSingle;

        public override string MetricFinishedDimensions =>
            $"{this.BedDiameter.InToMeter()} O.D. x {this.BedHeightInput.InToMeter()} TALL = {this.BedVolumeFt3Calc.ToFt3toM3()}";

        public override string UsFinishedDimensions =>
            $"{this.BedDiameter.InToFt()} O.D. x {this.BedHeightInput.InToFt()} TALL = {this.BedVolumeFt3Calc.ToFt3()}";

        internal override void CalcWeight()
        {
            // Inches in, cubic feet out: a 36 in bed 48 in tall gives π/4·1296·48 ≈ 48858 in³, and
            // dividing by 1728 gives ≈ 28.3 ft³. A null diameter or height makes the volume and
            // everything derived from it null.
            this.BedVolumeFt3Calc = (Math.PI / 4.0 * this.BedDiameter.Square() * this.BedHeightInput) / 1728.0;
            this.WeightFinishedSingleCalc = this.BedVolumeFt3Calc * this.BedDensityInput;
            this.WeightRoughSingleCalc = this.WeightFinishedSingleCalc;
        }
        internal override void CalcCost()
        {
            this.CostCalcPerExch = this.BedVolumeFt3Calc * this.UnitPriceFt3;
        }
    }
}
