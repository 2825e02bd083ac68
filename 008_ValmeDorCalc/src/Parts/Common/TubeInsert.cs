/*
 * Models a tube insert, which is a twisted tape or another insert type, priced and weighed per
 * foot of insert across a bundle. Most values come in pairs: a user "Hold" or "Input" value that
 * wins over a "Calc" value through `??`. SetUserDefinedProperties copies those user values from a
 * customized copy. CalcWeight derives tape dimensions and weight per foot. CalcCost then turns
 * cost per foot and total bundle length into the exchanger cost.
 */
using System;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Parts.ShellTubeParts;

namespace ValmeDor.Calc.Parts.Common
{
    public class TubeInsert : Part
    {
        #region Public Properties

        public TubeInsertType Type { get; set; }

        public Material TubeMaterial { get; set; }

        public double TubeOD { get; set; }

        public double TubeLengthFeet { get; set; }

        public double? TubeTotalLengthFeet { get; set; }

        public int? TubeCountPerBundle { get; set; }

        public bool IsUTube { get; set; }
        #region Costing

        public double? CostPerFoot => CostPerFootInput ?? CostPerFootCalc;

        public double? CostPerFootInput { get; set; }

        public double? CostPerFootCalc { get; set; }
		#endregion

		#region Sizes
        public int? InsertCount => InsertCountHold ?? InsertCountCalc;

        /// <summary>
        /// With no held count, the insert count equals the tubes per bundle, so each tube carries
        /// one insert.
        /// </summary>
        public int? InsertCountCalc => TubeCountPerBundle;

        public int? InsertCountHold { get; set; }

        public double? TotalBundleLengthFeetHold { get; set; }

        public double? TotalBundleLengthFeetCalc => TubeTotalLengthFeet;

        public double? TotalBundleLengthFeet => TotalBundleLengthFeetHold ?? TotalBundleLengthFeetCalc;
        #endregion

        #region Weights
        public double? WeightPerFoot => WeightPerFootHold ?? WeightPerFootCalc;

        public double? WeightPerFootCalc { get; set; }

        public double? WeightPerFootHold { get; set; }
		#endregion

		#region Twisted Tape Dims
        /// <summary>
        /// typically 0.065
        /// </summary>
        public double? Thickness => ThicknessInput ?? ThicknessCalc;

        public double? ThicknessInput { get; set; }

        public double? ThicknessCalc { get; private set; }

        /// <summary>
        /// typically tube OD minus 1/4 "
        /// </summary>
        public double? Width => WidthInput ?? WidthCalc;

        public double? WidthInput { get; set; }

        public double? WidthCalc { get; private set; }
        #endregion
        #endregion

        #region Override
        public override string Id { get; set; } = "tube_insert";

        /// <summary>
        /// Copies only the user-entered Hold and Input values, after the base copy. The Calc values
        /// stay as computed, and the `??` getters let the user values override them.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            if (UserCustomizedPart is TubeInsert part)
            {
                WeightPerFootHold = part.WeightPerFootHold;
                TotalBundleLengthFeetHold = part.TotalBundleLengthFeetHold;
                InsertCountHold = part.InsertCountHold;

                ThicknessInput = part.ThicknessInput;
                WidthInput = part.WidthInput;
                CostPerFootInput = part.CostPerFootInput;
            }
        }

        public override string Name => $"{Type.Description()} Tube Insert";

        public override string UsFinishedDimensions
        {
            get
            {
                if (Type != TubeInsertType.TwistedTape)
                    return $"{(TubeLengthFeet * 12).ToInch()} str. length - {Math.Round(TotalBundleLengthFeet ?? 0, 1)} ft per bundle";

                return $"{(TubeLengthFeet * 12).ToInch()} Str. Length, {Width.ToInch(forceDecimals: -1)} Width, {Thickness.ToInch(3)} Thk. - {Math.Round(TotalBundleLengthFeet ?? 0, 1)} ft per bundle";
            }
        }

        public override string MetricFinishedDimensions
        {
            get
            {
                if (Type != TubeInsertType.TwistedTape)
                    return $"{(TubeLengthFeet * 12).ToMm(0)} str. length - {Math.Round((TotalBundleLengthFeet ?? 0) * 0.3048, 1)} m per bundle";

                return $"{(TubeLengthFeet * 12).ToMm(0)} Str. Length, {Width.ToMm(0)} Width, {Thickness.ToMm(4)} Thk. - {Math.Round((TotalBundleLengthFeet ?? 0) * 0.3048, 1)} m per bundle";
            }
        }

        public override int? PartCountPerExch => InsertCount;

        internal override void CalcCost()
        {
            // A non-tape insert has no pricing formula, so a user cost per foot is required.
            // Without it the method records an input message and returns, leaving CostCalcPerExch
            // unset.
            if (!(CostPerFootInput is double) && Type != TubeInsertType.TwistedTape)
            {
                HeatExch.Messages.InvalidInput.Add("Tube insert price is required.");
                return;
            }

            if (Type == TubeInsertType.TwistedTape)
            {
                var partsPrice = 0.262;
                // These fixed rates depend on WeightPerFoot. If that is null, both terms become
                // null and so does CostPerFootCalc.
                var metalPrice = 0.629 * WeightPerFoot;

                CostPerFootCalc = (partsPrice + metalPrice) * Material.ScaledFactor 
                    + (2.21 * WeightPerFoot) * Material.PlatePriceSheet.BasePricePerLb;
            }

            // The `*` binds before `??`, so a null cost per foot or a null bundle length gives 0
            // and not an error.
            CostCalcPerExch = CostPerFoot * TotalBundleLengthFeet ?? 0;
        }

        internal override void CalcWeight()
        {
            // Tape dimensions are set on every call, whatever the Type. User inputs still take
            // precedence through Thickness and Width.
            ThicknessCalc = 0.065;
            WidthCalc = TubeOD - 0.25;

            if(Material == null)
                Material = TubeMaterial;

            var area = Thickness * Width;
            var weightPerCubicInch = area * Material.Density;
            // Area in square inches times density, times 12 inches, gives weight per foot. For
            // example, 0.065 × 0.5 in² × 0.29 × 12 ≈ 0.113 per foot.
            var twoFootSegment = weightPerCubicInch * 12;

            WeightPerFootCalc = twoFootSegment;

            // Spreads the bundle weight over the inserts. A null count or a null length makes the
            // single weight null.
            WeightFinishedSingleCalc = this.WeightPerFoot * this.TotalBundleLengthFeet / this.InsertCount;
            WeightRoughSingleCalc = WeightFinishedSingleCalc;
        }
        #endregion
    }
}
