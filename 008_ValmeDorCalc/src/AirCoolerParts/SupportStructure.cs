/*
 * Models the galvanized support steel under an air cooler, deciding whether a center column is
 * needed, computing column spacings and estimating steel weight and column count. CalcColumns sets
 * HasCenterColumn, which CalcWeight then reads, so CalcColumns must run first or CalcWeight uses a
 * stale or default false value. Each spacing exposes a user Input that overrides its Calc value. A
 * pipe rack shares one column set across all exchangers, while other types get a separate set per
 * bay.
 */
using ValmeDor.Calc.Enums;
using System;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class SupportStructure : AirCoolerStructuralSteelPart
    {
        public override string Id => "support_structure";

        public override string Name { get; set; } = "Support Structure";
        /// <summary>
        /// Both unit variants return the same text; a null ColumnCount interpolates as empty,
        /// leaving just " Columns".
        /// </summary>
        public override string MetricFinishedDimensions
        {
            get
            {
                switch (SupportStructureType)
                {
                    case SupportStructureType.PipeRack:
                        return $"{ColumnCount} Columns";
                    default:
                        return $"{ColumnCount} Columns Each Bay";
                }
            }
        }
        public override string UsFinishedDimensions
        {
            get
            {
                switch (SupportStructureType)
                {
                    case SupportStructureType.PipeRack:
                        return $"{ColumnCount} Columns";
                    default:
                        return $"{ColumnCount} Columns Each Bay";
                }
            }
        }

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public override string MaterialSpec => "Galvanized Steel";

        /// <summary>
        /// Center column occurs if forced draft bundles have a straight tube length >33.5 feet.
        /// </summary>
        public bool HasCenterColumn { get; private set; }

        public int? ColumnCount { get; set; }

        public Enums.SupportStructureType SupportStructureType { get; set; }

        /// <summary>
        /// This pattern repeats for all three spacings: a non-null user input always wins over the
        /// calculated value.
        /// </summary>
        public double? ColumnSpacingWidth => ColumnSpacingWidthInput ?? ColumnSpacingWidthCalc;
        public double? ColumnSpacingWidthInput { get; set; }
        public double? ColumnSpacingWidthCalc { get; set; }

        public double? ColumnSpacingLength => ColumnSpacingLengthInput ?? ColumnSpacingLengthCalc;
        public double? ColumnSpacingLengthInput { get; set; }
        public double? ColumnSpacingLengthCalc { get; set; }

        public double? ColumnWidth => ColumnWidthInput ?? ColumnWidthCalc;
        public double? ColumnWidthInput { get; set; }
        /// <summary>
        /// The default of 6 keeps ColumnWidth non-null in CalcLegSpacings unless a null is assigned
        /// here explicitly.
        /// </summary>
        public double? ColumnWidthCalc { get; set; } = 6;

        internal void CalcColumns()
        {
            // Requires HeatExch to be an AirCooler; otherwise thisAC is null and the property
            // access below throws.
            var thisAC = HeatExch as AirCooler;
            if (thisAC.FanArrangement == FanArrangement.ForcedDraft)
            {
                // The comparison is strict, so a straight length of exactly 33.5 ft gives no
                // center column.
                if (thisAC.Bundle.Tubes.StraightLengthFeet > 33.5)
                {
                    HasCenterColumn = true;
                }
                else
                {
                    HasCenterColumn = false;
                }
            }
            else
            {
                HasCenterColumn = false;
            }
        }

        internal void CalcLegSpacings()
        {
            // Without an air cooler, the calculated spacings are left at their previous values.
            if (AirCooler == null) return;

            // Width separation
            SetUserDefinedProperties();

            // A pipe rack subtracts one column width, other types subtract two. Example: bay width
            // 120 and column width 6 give 114 for a pipe rack and 108 otherwise.
            if (SupportStructureType == SupportStructureType.PipeRack)
                ColumnSpacingWidthCalc = AirCooler.BayWidthExcludingDucts - ColumnWidth;
            else
                ColumnSpacingWidthCalc = AirCooler.BayWidthExcludingDucts - (2 * ColumnWidth);

            if (AirCooler.FanArrangement == FanArrangement.ForcedDraft)
            {
                // Example with StraightLength 480: forced draft gives 456, and the other branch
                // gives Math.Ceiling(480 / 1.34) = Math.Ceiling(358.2) = 359.
                ColumnSpacingLengthCalc = AirCooler.Bundle.Tubes.StraightLength - 24;
            }
            else
            {
                ColumnSpacingLengthCalc = Math.Ceiling(AirCooler.Bundle.Tubes.StraightLength / 1.34);
            }
        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            var thisAC = HeatExch as AirCooler;
            // Starts as 15 per foot of structure height, e.g. a height of 20 gives 300 per column
            // before the tube-length adjustment below.
            var baseSteelHeightFeetFeet = thisAC.Structure.HeightFeet * 15;
            double? numBaseMembers;
            // For lengths above 30.5 and below 46.5 ft, 300 becomes 300 / 490 × 750 ≈ 459.2; at
            // 46.5 ft or more it becomes 300 / 1100 × 750 ≈ 204.5; at 30.5 ft or less it stays
            // 300.
            if (thisAC.Bundle.Tubes.StraightLengthFeet > 30.5 && thisAC.Bundle.Tubes.StraightLengthFeet < 46.5)
            {
                numBaseMembers = baseSteelHeightFeetFeet / 490;
                baseSteelHeightFeetFeet = numBaseMembers * 750;
            }
            else if (thisAC.Bundle.Tubes.StraightLengthFeet >= 46.5)
            {
                numBaseMembers = baseSteelHeightFeetFeet / 1100;
                baseSteelHeightFeetFeet = numBaseMembers * 750;
            }

            double assumedColumnWeightPerFoot = 0.08;
            // Example: StraightLength 480 and bay width 120 give 480 × 120 × 0.08 = 4608.
            var totalColumnWeight = thisAC.Bundle.Tubes.StraightLength * thisAC.BayWidthExcludingDucts * assumedColumnWeightPerFoot;
            if (SupportStructureType == SupportStructureType.PipeRack)
            {
                PartCountPerExch = 0;
                AdditionalPartCount = 1;
                // Pipe rack columns are shared, so ExchCount + 1 column lines are used and the
                // structure is counted once as an additional part. Example: 3 exchangers with a
                // center column give 4 × 3 = 12 columns, and the weight adds 4608 × 3 for the
                // per-bay column term.
                ColumnCount = (thisAC.ExchCount + 1) * (HasCenterColumn ? 3 : 2);
                WeightFinishedSingleCalc = baseSteelHeightFeetFeet * ColumnCount + (totalColumnWeight * thisAC.ExchCount);

            }
            else
            {
                PartCountPerExch = 1;
                AdditionalPartCount = 0;
                // A per-bay structure uses 4 corner columns, or 6 with a center column, counted
                // once per exchanger.
                ColumnCount = HasCenterColumn ? 6 : 4;
                WeightFinishedSingleCalc = (baseSteelHeightFeetFeet * ColumnCount) + totalColumnWeight;
            }
            // Rough weight is taken through WeightFinishedSingle rather than
            // WeightFinishedSingleCalc.
            WeightRoughSingleCalc = WeightFinishedSingle;
        }
    }
}
