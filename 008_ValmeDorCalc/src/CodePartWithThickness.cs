/*
 * Extends CodePart with wall thickness, corrosion, design pressure and liquid-head values.
 * Thickness and operating static head each resolve to a user-entered input when one is set, and
 * otherwise to a calculated value. Static head comes from liquid height, specific gravity and the
 * WaterDensity constant, and is added onto design pressure.
 */
using ValmeDor.Data;
namespace ValmeDor.Calc
{
    public class CodePartWithThickness : CodePart
    {
        public const double WaterDensity = 0.036083;
        public virtual double? Thickness 
        { 
            get
            {
                // A user-entered value overrides the calculated one, so the result is null only
                // when both are null.
                return this.ThicknessInput ?? this.ThicknessCalc;
            }
        }
        public double? ThicknessInput { get; set; }
        public virtual double? ThicknessCalc { get; internal set; }
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            if (this.UserCustomizedPart is CodePartWithThickness customizedPart)
            {
                // The customized part's input wins, but a null there keeps this part's existing
                // input.
                this.ThicknessInput = customizedPart.ThicknessInput ?? this.ThicknessInput;
            }
        }
        public double? WeightFinishedSingleCorroded { get; set; }
        public virtual double CorrosionAllowance { get; set; }
        public double DesignPress { get; set; }
        public double? OperatingStaticHead
        {
            get
            {
                return OperatingStaticHeadInput ?? OperatingStaticHeadCalc;
            }
        }
        public double? OperatingStaticHeadInput { get; set; }
        public double? OperatingStaticHeadCalc
        {
            get
            {
                if (this.OperatingLiquidHeight == null || this.OperatingLiquidSpecificGravity == null)
                {
                    return null;
                }
                // Example: a height of 100 and a specific gravity of 1.0 give 100 × 1.0 × 0.036083
                // = 3.6083.
                return this.OperatingLiquidHeight.Value * this.OperatingLiquidSpecificGravity.Value * WaterDensity;
            }
        }
        /// <summary>
        /// Starts at 0 rather than null, so the calculated head stays null only while specific
        /// gravity is unset.
        /// </summary>
        public double? OperatingLiquidHeight { get; set; } = 0;
        public double? OperatingLiquidSpecificGravity { get; set; }
        public virtual double? WeightFinishedTotalCCorroded 
        {
            get
            {
                // Null whenever the single corroded weight is null.
                return WeightFinishedSingleCorroded * PartCountTotal;
            }
        }
        public double? OperatingLiquidDensity 
        { 
            get
            {
                return this.OperatingLiquidSpecificGravity * WaterDensity;
            }
        }
        public double DesignPressWithStaticHead
        {
            get
            {
                // A missing head counts as zero, so this sum never returns null.
                return this.DesignPress + (this.OperatingStaticHead ?? 0);
            }
        }
    }
}
