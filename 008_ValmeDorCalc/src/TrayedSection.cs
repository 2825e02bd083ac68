/*
 * Estimates weight and cost for a column section of trays. CalcWeight sets a default material if
 * none is set, then picks a tray thickness from whether the material's Pnumber is "1". From that
 * thickness and the tray diameter it derives unit weight, spacing and support-bar weight, the bar
 * weight coming from a lookup table. Per-tray area and weight times TrayCount give the section
 * weight. Each size has an Input that overrides its Calc value, and CalcCost reads the area
 * CalcWeight stores, so CalcWeight must run first.
 */
using System;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Self supporting trays with internal walkways (not removable)
    /// </summary>
    public class TrayedSection : ColumnInternal
    {
        /// <summary>
        /// Option to allow user to force a certain diameter.
        /// </summary>
        public double? TrayDiameter => TrayDiameterInput ?? TrayDiameterCalc;
        public double? TrayDiameterInput { get; set; }
        /// <summary>
        /// Defaults to the shell section's input diameter, in inches, as the 12-inch thresholds and
        /// the /144 area step assume.
        /// </summary>
        public double? TrayDiameterCalc => VesselShellSection.DiameterInput;

        #region Tray Count

        public int? TrayCount => TrayCountInput ?? TrayCountCalc;
        public int? TrayCountInput { get; set; }

        public int? TrayCountCalc { get; set; }

        #endregion

        /// <summary>
        /// Defaults to 1.
        /// </summary>
        public int? TrayPasses => TrayPassesInput ?? TrayPassesCalc;
        public int? TrayPassesCalc { get; } = 1;
        public int? TrayPassesInput { get; set; }

        public double? TrayThickness => TrayThicknessInput ?? TrayThicknessCalc;
        public double? TrayThicknessInput { get; set; }
        /// <summary>
        /// Replaced by CalcWeight with .1345 or .0747, the two thicknesses the support table is
        /// built for.
        /// </summary>
        public double? TrayThicknessCalc { get; private set; } = 1.0;

        /// <summary>
        /// The spacing between the rays. This may be user-defined (see inputs above), or may be
        /// set per whatever heuristic we want in <see cref="EstimatedTraySpacing"/>.
        /// </summary>
        public double? TraySpacing => TraySpacingInput ?? TraySpacingCalc;
        public double? TraySpacingInput { get; set; }
        public double? TraySpacingCalc { get; private set; }

        public double? TrayUnitWeightFt2 => TrayUnitWeightFt2Input ?? TrayUnitWeightFt2Calc;
        public double? TrayUnitWeightFt2Input { get; set; }
        public double? TrayUnitWeightFt2Calc { get; private set; }

        public double? TrayFinishedWeightPerSectionCalc =>
            TrayFinishedWeightForOneTray * TrayCount;
        public double? TrayFinishedWeightForOneTray { get; private set; }

        public double? TrayUnitPriceFt2 => TrayUnitPriceFt2Input ?? TrayUnitPriceFt2Calc;
        public double? TrayUnitPriceFt2Input { get; set; }
        public double? TrayUnitPriceFt2Calc { get; private set; }

        public double? TraySquareFeetForOneTray { get; private set; }
        /// <summary>
        /// Null when either the single-tray area or TrayCount is null.
        /// </summary>
        public double? TraySquareFeetPerSection => TraySquareFeetForOneTray * TrayCount;

        public double? SupportAndDowncomerBarWeightPerSection { get; private set; }

        public double? TrayLiquidDepthInput { get; set; }

        public double? LiquidSpecificGravity
            => LiquidSpecificGravityInput ?? LiquidSpecificGravityCalc;
        public double? LiquidSpecificGravityInput { get; set; }
        public double? LiquidSpecificGravityCalc { get; set; }

        public double? SupportAndDowncomerBarWeightPerTray
            => SupportAndDowncomerBarWeightPerTrayInput ?? SupportAndDowncomerBarWeightPerTrayCalc;
        /// <summary>
        /// User input for the bar weight support.
        /// </summary>
        public double? SupportAndDowncomerBarWeightPerTrayInput { get; set; }

        /// <summary>
        /// Calculated input for the bar weight support.
        /// </summary>
        public double? SupportAndDowncomerBarWeightPerTrayCalc { get; set; }

        #region MiscVesselProperties

        #region Metric

        public override string MetricFinishedDimensions =>
            $"{TrayDiameter.InToMeter()} O.D. x {TrayThickness.ToMm(3)} THK. x {TrayCount} TRAYS";

        #endregion

        #region US

        public override string UsFinishedDimensions =>
            $"{FormatExtensions.InToFt(TrayDiameter)} O.D. x {FormatExtensions.ToInch(TrayThickness, 3)} THK. x {TrayCount} TRAYS";

        #endregion

        #endregion

        #region CalculationMethods

        internal override void CalcWeight()
        {
            if (this.Material == null)
            {
                this.Material = Material.GetDefaultCarbonSteel();
            }

            var isCarbonSteel = this.Material.Pnumber == "1";
            // Thickness has to be set before the unit-weight and support lookups, since both read
            // TrayThickness.
            this.TrayThicknessCalc = isCarbonSteel ? .1345 : .0747;
            this.TrayUnitWeightFt2Calc = this.EstimatedTrayWeightPerFt2(isCarbonSteel);
            this.TraySpacingCalc = this.EstimatedTraySpacing();

            this.SupportAndDowncomerBarWeightPerTrayCalc = LookupTraySupportWeight(this.TrayDiameter, this.TrayThickness);

            // Full-disc plate area in square feet: a 120 in tray gives π/4 × 14400 / 144 ≈ 78.5.
            this.TraySquareFeetForOneTray = Math.PI / 4 * this.TrayDiameter.Square() / 144;
            this.TrayFinishedWeightForOneTray = this.TrayUnitWeightFt2 * this.TraySquareFeetForOneTray;
            this.SupportAndDowncomerBarWeightPerSection = this.SupportAndDowncomerBarWeightPerTray * this.TrayCount;
            this.WeightFinishedSingleCalc = this.TrayFinishedWeightPerSectionCalc + this.SupportAndDowncomerBarWeightPerSection;
            // No scrap allowance: rough weight equals finished weight.
            this.WeightRoughSingleCalc = this.WeightFinishedSingleCalc;
        }


        internal override void CalcCost()
        {
            // Null until both the area and a unit price are set.
            this.CostCalcPerExch = this.TraySquareFeetPerSection * this.TrayUnitPriceFt2;
        }

        private double EstimatedTraySpacing()
        {
            // Thresholds are 16, 24 and 32 ft in inches; a 200 in tray gets 30, and a null
            // diameter fails every test and gets 42.
            if (this.TrayDiameter <= 16 * 12)
            {
                return 24;
            }
            if (this.TrayDiameter <= 24 * 12)
            {
                return 30;
            }
            if (this.TrayDiameter <= 32 * 12)
            {
                return 36;
            }

            return 42;
        }

        /// <summary>
        /// Rows rise by 6 in diameter from 30 to 240, so a lookup can stop at the first large
        /// enough row.
        /// </summary>
        private static double[,] TraySupportWeights = new double[,]{
            // diameter, weight at 0.1345 thk, weight at 0.0747 thk
            {30,	25,	    17 },
            {36,	28,	    19 },
            {42,	34,	    23 },
            {48,	37,	    25 },
            {54,	44,	    35 },
            {60,	47,	    38 },
            {66,	50,	    40 },
            {72,	53,	    44 },
            {78,	55,	    46 },
            {84,	99,	    62 },
            {90,	103,	65 },
            {96,	109,	68 },
            {102,	113,	72 },
            {108,	119,	75 },
            {114,	123,	77 },
            {120,	176,	108 },
            {126,	183,	112 },
            {132,	188,	116 },
            {138,	195,	119 },
            {144,	202,	122 },
            {150,	244,	149 },
            {156,	251,	152 },
            {162,	271,	162 },
            {168,	278,	167 },
            {174,	287,	174 },
            {180,	294,	178 },
            {186,	344,	207 },
            {192,	354,	212 },
            {198,	362,	218 },
            {204,	374,	226 },
            {210,	385,	231 },
            {216,	396,	239 },
            {222,	407,	245 },
            {228,	418,	252 },
            {234,	428,	259 },
            {240,	440,	265 },
        };

        /// <summary>
        /// Looks up the weight of the tray support and downcomer bars for a tray diameter,
        /// interpolated by tray thickness.
        /// Beyond the table:
        /// x = diameter
        /// y = weight = diameter * 1.106 + ((thickness - .0747) * ((diameter * 1.8333) - (diameter * 1.106))) / 0.0598
        /// </summary>
        public static double? LookupTraySupportWeight(double? diameter, double? trayThickness)
        {
            // Thickness below .0747 is raised to it, so results never fall under the light column;
            // above .1345 the formula extrapolates past the heavy one.
            trayThickness = OptimizerMath.Max(trayThickness, .0747);
            for (var i = 0; i < TraySupportWeights.GetLength(0); i++)
            {
                // The first tabled diameter at or above the request is used, rounding up: 100 in
                // reads the 102 row, giving 72 at .0747 and 113 at .1345.
                if (TraySupportWeights[i, 0] >= diameter)
                {
                    return TraySupportWeights[i, 2] + (trayThickness - .0747) * (TraySupportWeights[i, 1] - TraySupportWeights[i, 2]) / (.1345 - .0747);
                }
            }
            // Past 240 in the weight is linear in diameter, 1.106 per inch at .0747 up to 1.8333
            // at .1345; 252 in at .0747 gives about 278.7, and a null diameter yields null.
            double? heavyWeight = diameter * 1.1060;
            var heavyJump = trayThickness - .0747;
            var baseJump = diameter * 1.8333 - diameter * 1.1060;
            return heavyWeight + heavyJump * baseJump / (.1345 - .0747);
        }

        private double? EstimatedTrayWeightPerFt2(bool isCarbonSteel)
        {
            double gfactor = 0;
            // Two passes add 1 and four or more add 3 in all; diameters up to 180 add 0.5 and up
            // to 84 add 1.5 in all; null passes or diameter add nothing.
            if (this.TrayPasses > 1)
            {
                gfactor++;
            }

            if (this.TrayPasses >= 4)
            {
                gfactor = gfactor + 2;
            }

            if (this.TrayDiameter <= 180)
            {
                gfactor = gfactor + .5;
            }

            if (this.TrayDiameter <= 84)
            {
                gfactor++;
            }

            // A one-pass 96 in tray at .1345 gives 0.5 + 4.573 + 6.927 = 12.0, then scaled by
            // relative density; a negative thickness counts as zero.
            return (gfactor + OptimizerMath.Max(0, this.TrayThickness) * 34 + 6.927) * this.Material.RelativeDensity;
        }

        #endregion
    }
}
