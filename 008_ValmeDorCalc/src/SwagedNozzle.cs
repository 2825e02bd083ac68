/*
 * Sizes a swaged nozzle neck and derives its dimensions, weight and cost from that size.
 * CalcThickness drives the sizing. It loads the allowable stresses, fills BaseOutsideDiameter
 * through CalcOutsideDiam when it is unset, and computes a required pressure thickness. It then
 * takes the thinnest B36.10 schedule wall for the nominal size that meets this thickness, or a
 * rounded plate thickness when no wall does. The chosen thickness sets InsideDiameter, which
 * CalcWeight and the internal volume read, so CalcThickness must run before weight, cost or
 * volume. GetNozzleHeight is a separate lookup of a height by nozzle size and flange class.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class SwagedNozzle : CodePartWithThickness, INozzleNeck, ILinable, IInternalVolume
    {
        #region Properties
        public double JointEfficiencyLong { get => 1; }
        public override ValmeDor.Calc.Enums.PartProcurementForm ProcurementForm { get => PartProcurementForm.SwagedNozzle; }
        public Nozzle Nozzle { get; set; }
        public override double CorrosionAllowance { get; set; }
        public double? PressureThickness { get; set; }
        /// <summary>
        /// A user-entered LengthHold overrides the calculated length, which starts at 6.
        /// </summary>
        public double? Length => LengthHold ?? LengthCalc;
        public double? LengthHold { get; set; }//user input
        public double? LengthCalc { get; set; } = 6;
        public double? NominalSize { get; set; }
        public double? BaseOutsideDiameter { get; set; }
        public double? InsideDiameter { get; set; }
        public double? SmallWidthAtSwagedEnd { get; set; }
        /// <summary>
        /// The required wall is divided by this value on the way in and multiplied by it again on
        /// the plate path, so the plate path rounds twice the code thickness.
        /// </summary>
        internal double PipeMillTolerance { get; set; } = 0.875;
        internal double MinPlateThickness { get; set; } = 0.5;
        public double? InternalPressureThicknessWithoutTolerance { get; set; } = 0;
        public double ThicknessFactorForNozzleReinforcement { get; set; } = 2;

        /// <summary>
        /// GetNozzleHeight matches the first two columns as nominal size and flange rating and
        /// returns the third as the height.
        /// </summary>
        private static readonly List<double[]> NozzleHeights = new List<double[]>
        {
            new[] { 4.0, 150, 9.75, 4.00 },
            new[] { 4.0, 300, 9.75, 4.00 },
            new[] { 4.0, 600, 10.75, 4.00 },
            new[] { 4.0, 900, 10.75, 4.00 },
            new[] { 4.0, 1500, 11.75, 4.00 },
            new[] { 6.0, 150, 9.6875, 4.00 },
            new[] { 6.0, 300, 10.0625, 4.00 },
            new[] { 6.0, 600, 11.0625, 4.00 },
            new[] { 6.0, 900, 11.9375, 4.00 },
            new[] { 6.0, 1500, 13.1875, 4.00 },
            new[] { 8.0, 150, 10.1875, 4.00 },
            new[] { 8.0, 300, 10.5625, 4.00 },
            new[] { 8.0, 600, 11.6875, 4.00 },
            new[] { 8.0, 900, 12.8125, 4.00 },
            new[] { 8.0, 1500, 14.8125, 4.00 },
            new[] { 10.0, 150, 12.1875, 6.00 },
            new[] { 10.0, 300, 12.8125, 6.00 },
            new[] { 10.0, 600, 14.4375, 6.00 },
            new[] { 10.0, 900, 15.6875, 6.00 },
            new[] { 10.0, 1500, 18.4375, 6.00 },
            new[] { 12.0, 150, 12.6875, 6.00 },
            new[] { 12.0, 300, 13.3125, 6.00 },
            new[] { 12.0, 600, 14.5625, 6.00 },
            new[] { 12.0, 900, 16.3125, 6.00 },
            new[] { 12.0, 1500, 19.5625, 6.00 }
        };
        public override ProductForm ProductFormCalc { get => ProductForm.NozzleForging; }
        public override string Id { get => "swage_nozzle_" + Nozzle.Id; }
        public override string Name => "Nozzle " + Nozzle.Mark + " " + Nozzle.NozzleType.Description();
        public override string UsFinishedDimensions => $"{Nozzle.NominalSize} NPS x {FormatExtensions.ToInch(Thickness, 4)} THK. x {FormatExtensions.ToInch(Length, -1)} LNG.";
        public override string MetricFinishedDimensions => $"{PipeStandardConverter.Convert(Nozzle.NominalSize, "DN")} DN {Thickness.ToMm(0)} x THK. {Length.ToMm(0)} x LNG.";
        public override int? PartCountPerExch => Nozzle.QuantityPerExch;
        public bool IsB36Pipe { get; private set; }
        public double? ThicknessInternalHold { get; set; }
        public double LengthInsideAttachedParts { get; set; }
        public Lining Lining { get; set; }
        /// <summary>
        /// The volume is pi times ID squared over 4, times length, and it is null if either input
        /// is null. The corroded volume reuses the new volume unchanged.
        /// </summary>
        public double? InternalVolumeSinglePartNew => Math.PI * InsideDiameter.Square() / 4 * Length;
        public double? InternalVolumeSinglePartCorroded => InternalVolumeSinglePartNew;
        #endregion

        #region Methods
        private void Initialize()
        {
            SetUserDefinedProperties();
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
        }

        internal virtual void CalcThickness()
        {
            Initialize();

            B36_10PipeSchedule nozzlePipe;
            if (BaseOutsideDiameter == null) CalcOutsideDiam();

            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);

            #region Code Calcs
            // Take P = 300, OD = 8.625, S = 20000 and CA = 0.125. Then 2587.5 / 40240 = 0.0643,
            // and adding CA gives 0.1893. Dividing by 0.875 gives 0.2163, and the factor 2 gives a
            // PressureThickness of 0.4327.
            InternalPressureThicknessWithoutTolerance =
                DesignPress * BaseOutsideDiameter /
                    (2 * ((AllowableStressDesign * JointEfficiencyLong) + DesignPress * 0.4)) + CorrosionAllowance;
            PressureThickness = (InternalPressureThicknessWithoutTolerance / PipeMillTolerance) * ThicknessFactorForNozzleReinforcement;
            // A null NominalSize makes the comparison false, which gives 4.
            SmallWidthAtSwagedEnd = NominalSize > 8 == true ? 6 : 4;

            // A null in any nullable formula input makes PressureThickness null. The method then
            // stops, leaving ThicknessCalc and InsideDiameter as they were.
            if (PressureThickness == null) return;

            // Among the rows with the same NPS whose wall (OD - ID) / 2 meets the requirement, the
            // largest ID wins, which is the thinnest adequate wall.
            nozzlePipe = RefData.B36_10PipeScheduleList.
                            Where(x => x.NPS_Double == NominalSize && ((x.OD - x.ID) / 2d) >= PressureThickness).OrderByDescending(x => x.ID).
                            FirstOrDefault();
            #endregion

            if (nozzlePipe == null)
            {
                IsB36Pipe = false;
                // With 0.4327, 0.4327 × 0.875 = 0.3786, and 0.3786 × 8 = 3.03 rounds up to 4,
                // which gives 0.5. The 0.5 floor then leaves 0.5.
                ThicknessCalc = Math.Max(Math.Ceiling(PressureThickness.Value * PipeMillTolerance * 8) / 8, MinPlateThickness);
            }
            else
            {
                IsB36Pipe = true;
                // The schedule wall is raised to the API 661 minimum neck thickness, using NPS 2
                // when NominalSize is null.
                ThicknessCalc =
                    OptimizerMath.Max(API661.MinimumNozzleNeckThickness(NominalSize ?? 2),
                                                           (nozzlePipe.OD - nozzlePipe.ID) / 2);
            }

            InsideDiameter = BaseOutsideDiameter - (2 * Thickness);

            // A wall thicker than the radius gives a negative diameter. The diameter is clamped to
            // zero and a design message is recorded instead of an error being thrown.
            if (InsideDiameter <= 0)
            {
                InsideDiameter = 0;
                Messages.Design.Add(
                    $"Required thickness of {Name} is {Thickness.ToInchAndMM()} " +
                    "Consider using a material with a greater allowable stress, or reduce the design pressure or temperature.");
            }
        }

        /// <summary>
        /// Sets BaseOutsideDiameter from the B36.10 OD for NominalSize, first snapping NominalSize
        /// to a nearby size when it has no exact row.
        /// </summary>
        internal void CalcOutsideDiam()
        {
            var PipeStandard = RefData.B36_10PipeScheduleList.Find(x => x.NPS_Double == NominalSize);
            if (PipeStandard == null)
            {
                NominalSize = GetNearestNomPipeSize(NominalSize);
                PipeStandard = RefData.B36_10PipeScheduleList.Find(x => x.NPS_Double == NominalSize);
            }

            // Rounds the value to 3 decimals and returns the NPS of a row whose ID equals it.
            // Failing that, it returns the value itself when even, otherwise the next even
            // integer. For example, 5.3 gives 6, and 7.0 and 6.5 both give 8.
            double? GetNearestNomPipeSize(double? nomSize)
            {
                nomSize = OptimizerMath.Round(nomSize, 3);
                var foundSize = RefData.B36_10PipeScheduleList.Where(pipeSize => pipeSize.ID == nomSize)
                   .Select(pipeSize => pipeSize.NPS_Double).ToList();

                if (foundSize.Count == 0)
                {
                    if (nomSize % 2 == 0) return nomSize; //No lookup found, get a bigger one by 1 or 2
                    if (OptimizerMath.Ceiling(nomSize) % 2 == 0) return OptimizerMath.Ceiling(nomSize);
                    return OptimizerMath.Ceiling(nomSize + 1) % 2 == 0 ? OptimizerMath.Ceiling(nomSize + 1) : nomSize;
                }
                return foundSize[0];
            }

            // When even the snapped size has no row, the nominal size itself is used as the OD.
            if (PipeStandard == null)
            {
                IsB36Pipe = false;
                BaseOutsideDiameter = NominalSize;
            }
            else
            {
                BaseOutsideDiameter = PipeStandard.OD;
            }
        }

        /// <summary>
        /// A flange class other than 150 through 1500 leaves the rating at 0, which matches no row
        /// and returns null.
        /// </summary>
        internal double? GetNozzleHeight(FlangeDesign flangeDesign, double nozzleSize)
        {
            int rating = 0;

            if (flangeDesign == FlangeDesign.Class150) rating = 150;
            if (flangeDesign == FlangeDesign.Class300) rating = 300;
            if (flangeDesign == FlangeDesign.Class600) rating = 600;
            if (flangeDesign == FlangeDesign.Class900) rating = 900;
            if (flangeDesign == FlangeDesign.Class1500) rating = 1500;

            var foundHeight = NozzleHeights.FirstOrDefault(x => x[0] == nozzleSize && x[1] == rating);
            return foundHeight?[2];
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
        }

        internal override void CalcWeight()
        {
            // The rough weight is the annulus area times length times density. For example, OD
            // 8.625 and ID 7.625 give an area of pi × 16.25 / 4 = 12.76.
            WeightRoughSingleCalc = Math.PI * (OptimizerMath.Square(BaseOutsideDiameter) - OptimizerMath.Square(InsideDiameter)) / 4 * Length * Material.Density;
            WeightFinishedSingleCalc = WeightRoughSingle;
        }

        internal override void CalcCost()
        {
            // The cost uses the rough weight for the whole exchanger, with a 1.5 multiplier on
            // small pipe cost. A null anywhere gives cost 0.
            CostCalcPerExch = (WeightRoughPerExch * Material.SmallPipeCost * 1.5) ?? 0;
        }
        #endregion
    }
}
