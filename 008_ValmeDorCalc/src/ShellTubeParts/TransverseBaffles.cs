/*
 * Lays out the transverse baffles along a shell-and-tube bundle, then sizes, weighs, prices and
 * describes them as a plate part. CalcWeight sets the diameter and shell clearance and runs
 * CalcBaffleSpacing. It then takes the thickness as the larger of the TEMA and API 660 minimums,
 * picks the tube-hole clearance and computes weights and drilling stacks; CalcCost later reads the
 * rough weight. CalcBaffleSpacing adjusts the user inputs for the TEMA shell type and derives the
 * first-baffle distance and central spacing. It calls CalcBaffleLocations more than once, because
 * its spacing formulas read the span counts that the previous layout pass left in shared
 * properties. If a spacing still comes out negative, it clears the user spacings once and
 * recurses; CalculateUnsupportedSpans then works from the finished BaffleLocations list.
 */
using ValmeDor.Calc.Enums;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// Most layout results are nullable properties with private setters, written by CalcWeight,
    /// CalcBaffleSpacing, CalcBaffleLocations and CalculateUnsupportedSpans. Reading them before
    /// those methods run gives null, or the values from the previous run.
    /// </summary>
    public class TransverseBaffles : CodePartWithThickness, IPlateComponent, IExternalVolume
    {
        /// <summary>
        /// Set once CalcBaffleSpacing has thrown away the user spacings after a negative-spacing
        /// result. Nothing in this class clears it, so that fallback and its recursion run at most
        /// once per instance; later calls return whatever spacings they get.
        /// </summary>
        private bool _hasBaffleSpacingsBeenReset;

        /// <summary>
        /// Number of extra support plates for inlet and outlet vibration support plus one
        /// floating-head support. It is rebuilt inside every CalcBaffleSpacing call and added into
        /// PartCountPerExch.
        /// </summary>
        private int _miscSupportBaffles;

        /// <summary>
        /// Copy of Bundle.TotalLengthForBaffles taken in CalcBaffleSpacing. AverageSpan, the
        /// spacing formulas, the layout and AddFullSupportIfRequired all measure against this copy,
        /// so it is only refreshed by the next CalcBaffleSpacing call; CalculateUnsupportedSpans
        /// reads the bundle value directly instead.
        /// </summary>
        private double _totalLengthForBaffles;

        public override PartProcurementForm ProcurementForm
        {
            get
            {
                // Any non-default shop setting for baffle procurement yields finished baffles;
                // only the default value falls back to rectangular plate, which
                // GetProcurementDescription writes out as plate to be cut.
                return this.ShopConfiguration.BaffleProcurementForms != default(DrilledPartProcurementForm)
                    ? PartProcurementForm.FinishedBaffles
                    : PartProcurementForm.RectangularPlate;
            }
        }

        #region Design (User Input)

        /// <summary>
        /// Defaults to 1. CalcBaffleSpacing forces it to 0 when no U-bend full support is included,
        /// and back to 1 when a support is included but the value is null.
        /// </summary>
        public double? FullSupportDistanceToUBendTangentInput { get; set; } = 1;
        /// <summary>
        /// Read only by SpaceNeededForLastBaffleAtUBend, and only for U-tube bundles without a full
        /// support at the bend.
        /// </summary>
        public double? LastBaffleDistanceToTangentInput { get; set; } = 1;
        /// <summary>
        /// Datum distances of the full supports placed under nozzles. The list is cleared and
        /// rebuilt with BaffleLocations in each layout pass, so entries never carry over between
        /// passes.
        /// </summary>
        public List<double?> FullSupportUnderNozzleRefDistances { get; } = new List<double?>();
        /// <summary>
        /// Baffle midpoints measured from the datum, in the order the layout places them, with any
        /// U-bend full support appended last. Its Count drives PartCountPerExch and
        /// NTIWSupportBaffleCount, and CalculateUnsupportedSpans walks it by index.
        /// </summary>
        public List<BaffleLocation> BaffleLocations { get; } = new List<BaffleLocation>();
        public double? CutLength
        {
            get
            {
                // Non-helical baffles use the full circumference; helical ones use 1.3 times a
                // quarter circumference plus one diameter. Example for OD 40: 125.66 non-helical,
                // and 1.3 × (31.42 + 40) = 92.84 helical; a null OD gives null.
                return this.BaffleType != BaffleType.Helical ? Math.PI * this.OutsideDiameter : 1.3 * (this.OutsideDiameter*Math.PI/4 + this.OutsideDiameter);
            }
        }

        internal SealRods SealRods { get; set; }

        internal TieRods TieRods { get; set; }

        public double? TubeHoleDiameter
        {
            get
            {
                // Stays null until CalcWeight has set TubeToBaffleClearance; after that it is the
                // tube OD plus the clearance, e.g. 0.75 + 0.03125 = 0.78125.
                double tubeOd = this.TubeOD;
                double? tubeToBaffleClearance = this.TubeToBaffleClearance;
                return tubeToBaffleClearance.HasValue ? tubeOd + tubeToBaffleClearance.GetValueOrDefault() : new double?();
            }
        }

        public double? SealRodHoleDiameter
        {
            get
            {
                // The & on two bools evaluates both sides. The result is null when SealRods is
                // absent (the null-conditional yields null) or when the clearance has not been set
                // yet.
                double? outsideDiameter = this.SealRods?.OutsideDiameter;
                double? tubeToBaffleClearance = this.TubeToBaffleClearance;
                return outsideDiameter.HasValue & tubeToBaffleClearance.HasValue ? outsideDiameter.GetValueOrDefault() + tubeToBaffleClearance.GetValueOrDefault() : new double?();
            }
        }

        public double? TieRodHoleDiameter
        {
            get
            {
                // Same rule as the seal-rod hole: rod OD plus tube clearance, or null if either
                // value is missing.
                double? outsideDiameter = this.TieRods?.OutsideDiameter;
                double? tubeToBaffleClearance = this.TubeToBaffleClearance;
                return outsideDiameter.HasValue & tubeToBaffleClearance.HasValue ? outsideDiameter.GetValueOrDefault() + tubeToBaffleClearance.GetValueOrDefault() : new double?();
            }
        }

        /// <summary>
        /// Written only in CalcWeight, after the spacing has been calculated, because the choice
        /// depends on CentralSpacing.
        /// </summary>
        public double? TubeToBaffleClearance { get; private set; }
            
        public double? FirstBaffleDistance
        {
            get
            {
                // In normal mode a user input wins over the calculated value. In nozzle-centerline
                // mode both are ignored, so anything CalcBaffleSpacing writes into
                // FirstBaffleDistanceCalc has no effect.
                if (!(this.LocateBaffleAtNozzleCeterlineAsVibrationSupport))
                {
                    return FirstBaffleDistanceInput ?? FirstBaffleDistanceCalc;
                }
                else
                {
                    // The front nozzle centerline spacing is measured from BaffleStart, e.g. start
                    // 5 and spacing 30 give 35. The result is null when that spacing is unset.
                    double? frontVibrationSupportSpace = RequiredFrontBaffleSpaceForVibrationSupport;
                    double baffleStart = BaffleStart;
                    return frontVibrationSupportSpace.HasValue ? frontVibrationSupportSpace.GetValueOrDefault() + baffleStart : default(double?);
                }
            }
        }

        public double? FirstBaffleDistanceCalc { get; set; }
        public double? FirstBaffleDistanceInput { get; set; }


        public double? FirstBaffleSpan
        {
            get
            {
                // Span from the front baffle start face to the first baffle. The layout reuses it
                // as the first inlet, outlet, inlet-and-outlet or turnaround span, depending on
                // the shell type.
                double? firstBaffleDistance = this.FirstBaffleDistance;
                double baffleStart = this.BaffleStart;
                return firstBaffleDistance.HasValue ? firstBaffleDistance.GetValueOrDefault() - baffleStart : new double?();
            }
        }

        /// <summary>
        /// These three are written only by CalculateUnsupportedSpans, which leaves them untouched
        /// when the bundle has no rear tubesheet.
        /// </summary>
        public double? UnsupportedSpanAtFrontTubesheet { get; private set; }
        public double? UnsupportedSpanAtRearTubesheet { get; private set; }
        public double? UnsupportedSpanBetweenBaffles { get; private set; }
        /// <summary>
        /// CalcBaffleLocations resets every count and spacing here to 0 at the start of each pass,
        /// then fills only those for the shell type being laid out. Counts are therefore never null
        /// after a pass; spacings can become null when they are computed from a null input.
        /// </summary>
        public int? InletAndOutletSpanCount { get; private set; }
        public double? InletAndOutletSpacing { get; private set; }
        public double? OutletSpacing { get; private set; }
        public double? InletSpacing { get; private set; }
        public double? TurnaroundSpacing { get; private set; }
        public int? TurnaroundSpanCount { get; private set; }
        public int? OutletSpanCount { get; private set; }
        public int? InletSpanCount { get; private set; }
        public int? CentralSpanCount { get; private set; }
        public double BaffleEnd
        {
            get
            {
                // The rear end of the baffle length is the rear double tubesheet face if present,
                // else the rear tubesheet face, else the tube tangent datum when there is no rear
                // tubesheet at all.
                TubeSheet rearDoubleTubesheet = this.ShellTube.Bundle.RearDoubleTubesheet;
                return rearDoubleTubesheet == null ? this.ShellTube.Bundle.RearTubesheet?.DatumShellsideFace ?? this.ShellTube.Bundle.Tubes.DatumTangement : rearDoubleTubesheet.DatumShellsideFace;
            }
        }

        public double BaffleStart
        {
            get 
            {
                // The front end of the baffle length prefers the front double tubesheet face over
                // the front tubesheet face.
                TubeSheet frontDoubleTubesheet = this.ShellTube.Bundle.FrontDoubleTubesheet;
                return frontDoubleTubesheet != null ? frontDoubleTubesheet.DatumShellsideFace : this.ShellTube.Bundle.FrontTubesheet.DatumShellsideFace;
            }
        }

        public double? AverageSpan
        {
            get
            {
                double length = this._totalLengthForBaffles;
                // Lifted int? addition: if any count is still null, which is only the case before
                // the first layout pass, the sum and the result are null. Example: length 200 with
                // inlet 1, outlet 1 and central 6 spans gives 200 / 8 = 25. A sum of 0 gives an
                // infinite or NaN result under double division.
                int? spanCount = this.InletSpanCount + this.OutletSpanCount + this.InletAndOutletSpanCount + this.TurnaroundSpanCount + this.CentralSpanCount;
                if (!spanCount.HasValue)
                    return new double?();
                return new double?(length / (double)spanCount.GetValueOrDefault());
            }
        }

        public double? CentralSpacing
        {
            get
            {
                // A user input overrides the calculated value. CalcBaffleSpacing clears the input
                // in the no-baffle branch and in the negative-spacing fallback.
                return this.CentralSpacingInput ?? this.CentralSpacingCalc;
            }
        }
        public double? CentralSpacingCalc { get; private set; }
        public double? CentralSpacingInput { get; set; }
        public int? SupportPlatesPerBaffleSpaceInput { get; set; }
        public int? CrosspassesPerShellpassInput { get; set; }
        public double? OutsideDiameter
        {
            get
            {
                // A held user value wins; otherwise CalcWeight sets the calculated diameter equal
                // to ShellDiameter.
                return this.OutsideDiameterHold ?? this.OutsideDiameterCalculated;
            }
        }

        public double? OutsideDiameterCalculated { get; private set; }
        public double? OutsideDiameterHold { get; set; }
        /// <summary>
        /// Set once, from the crosspass count divided by 4 with integer division, the first time a
        /// helical layout is calculated.
        /// </summary>
        public double? HelicalBaffleSets { get; private set; }
        /// <summary>
        /// Rear-most span of the layout. Only the E and F branches of CalcBaffleLocations set it,
        /// and only when there is rear space; every other case leaves it at 0.
        /// </summary>
        public double? RearSpan { get; private set; }
        public bool IncludeFullSupportAtUBend { get; set; }
        public bool IncludeFloatingHeadSupport { get; set; }
        public bool IncludeInletVibrationSupport { get; set; }
        public bool IncludeOutletVibrationSupport { get; set; }
        public bool LocateBaffleAtNozzleCeterlineAsVibrationSupport { get; set; }
        #endregion

        public bool HasRearSpace
        {
            get
            {
                // True for straight-tube bundles, and for U-tube bundles only when a full support
                // is included at the U-bend. When false, no rear span is counted, and
                // MinRearBaffleSpace is forced to 0.
                return IncludeFullSupportAtUBend && this.ShellTube.Bundle.Tubes.IsUTube || !this.ShellTube.Bundle.Tubes.IsUTube;
            }
        }

        public double SpaceNeededForFullSupport
        {
            get
            {
                // Returns 0 when no U-bend full support is included; otherwise the input distance,
                // or 1 if it is null.
                return !this.IncludeFullSupportAtUBend ? 0.0 : this.FullSupportDistanceToUBendTangentInput ?? 1.0;
            }
        }

        public double SpaceNeededForLastBaffleAtUBend
        {
            get
            {
                // Nonzero only for a U-tube bundle without a U-bend full support; then it is the
                // input distance, or 1 if the input is null.
                return this.IncludeFullSupportAtUBend || !this.ShellTube.Bundle.Tubes.IsUTube ? 0.0 : this.LastBaffleDistanceToTangentInput ?? 1.0;
            }
        }

        public double? FloatingHeadSupportDistanceToTubesheet
        {
            get
            {
                // A user input wins over the calculated value, which no method in this class sets.
                return this.FloatingHeadSupportDistanceToTubesheetInput ?? this.FloatingHeadSupportDistanceToTubesheetCalc;
            }
        }

        public double? FloatingHeadSupportDistanceToTubesheetInput { get; set; }
        public double? FloatingHeadSupportDistanceToTubesheetCalc { get; private set; }
        public double? InletVibrationSupportDistanceInput { get; set; }
        public double? OutletVibrationSupportDistanceInput { get; set; }
        
        #region Procurement

        public override string Id
        {
            get
            {
                return "transverse_baffles";
            }
        }

        public override ProductForm ProductFormCalc
        {
            get
            {
                return ProductForm.Plate;
            }
        }

        public override string MetricFinishedDimensions
        {
            get 
            { 
                // Helical quadrants report thickness only. The others report OD by thickness, e.g.
                // "610 O.D. x 10 THK." in the metric form.
                return this.BaffleType != BaffleType.Helical ? this.OutsideDiameter.ToMm(0) + " O.D. x " + this.Thickness.ToMm(0) + " THK." : this.Thickness.ToMm(0) + " THK.";
            }
        }

        public override string UsFinishedDimensions
        {
            get
            {
                return this.BaffleType != BaffleType.Helical ? this.OutsideDiameter.ToInch(-1) + " O.D. x " + this.Thickness.ToInch(-1) + " THK." : this.Thickness.ToInch(-1) + " THK.";
            }
        }
            

        /// <summary>
        /// Builds a multi-line purchase text whose content depends on ProcurementForm: finished
        /// baffles list hole counts and sizes, while plate lists the stock and the finished size to
        /// cut to.
        /// </summary>
        public override string GetProcurementDescription(bool usUnits)
        {
            StringBuilder text = new StringBuilder();
            string matl = this.Material.Name;

            // Spec notes are appended to the material name, separated by one space, and only when
            // they are non-empty.
            if (!string.IsNullOrEmpty(this.MaterialSpecNotes))
                matl = matl + " " + MaterialSpecNotes;
            
            if (this.ProcurementForm == PartProcurementForm.FinishedBaffles)
            {
                text.AppendLine("FINISHED BAFFLES, " + matl);
                text.AppendLine(EnumExtensions.UpperDescription(this.BaffleType) + " BAFFLES");
                text.AppendLine(this.OutsideDiameter.ToLength(usUnits, 6) + " O.D. " + this.Thickness.ToLength(usUnits, 6) + " THK.");
                // string.Format writes a null hole diameter as an empty string, so before
                // CalcWeight has set the clearance this line shows the count with no size.
                text.AppendLine(string.Format("({0}) {1} TUBE HOLES", this.TubeHoleCount, this.TubeHoleDiameter?.ToLength(usUnits, 6)));
                
                // The seal-rod line is written only when the exchanger has seal rods; the tie-rod
                // line that follows is always written.
                if (this.SealRods.PartCountPerExch > 0)
                    text.AppendLine(string.Format("({0}) {1} SEAL ROD HOLES", this.SealRods?.PartCountPerExch, this.SealRodHoleDiameter?.ToLength(usUnits, 6)));
                text.AppendLine(string.Format("({0}) {1} TIE ROD HOLES", this.TieRods?.PartCountPerExch, this.TieRodHoleDiameter?.ToLength(usUnits, 6)));
            }
            else
            {
                // Any form other than the two handled here raises an exception, so adding a new
                // procurement form needs a new branch.
                if (this.ProcurementForm != PartProcurementForm.RectangularPlate)
                    throw new InvalidOperationException("Unknown procurement form");
                text.AppendLine(string.Format("RECTANGULAR PLATE, {0}, {1} THK.", matl, this.Thickness));
                // The part count and the finished dimensions follow the requested unit system, so
                // the purchaser receives one cutting instruction covering every baffle.
                text.AppendLine(string.Format("(PURCHASER TO CUT AND MACHINE TO ({0}) {1})", this.PartCountPerExch, (usUnits ? this.UsFinishedDimensions : this.MetricFinishedDimensions)));
            }
            return text.ToString();
        }
        #endregion

        #region Design (Opt)
        /// <summary>
        /// The TEMA settings and the API 660 requirement are assigned from outside. TemaShell
        /// drives most branches in CalcBaffleSpacing and
        /// CalculateAdditonalBafflesForVibrationSupport, while CalcBaffleLocations branches on
        /// ShellTube.TemaShell; if the two differ, spacing formulas and layout come from different
        /// shell types.
        /// </summary>
        internal TemaShellType TemaShell { get; set; }
        internal TemaRearType TemaRear { get; set; }
        internal TemaClass TemaClass { get; set; }
        internal Api660Requirement Api660Requirement { get; set; }

        #endregion

        /// <summary>
        /// None, Helical, FullSupports and NoTubesInWindow each change the layout, the
        /// support-plate count or the weight formulas.
        /// </summary>
        public BaffleType BaffleType { get; set; }
        /// <summary>
        /// CalcBaffleLocations writes LengthCalc for F, G and H shells, and so does the no-baffle
        /// branch of CalcBaffleSpacing; both dereference this property without a null check.
        /// </summary>
        public LongitudinalBaffles LongitudinalBaffles { get; internal set; }

        public override string Name
        {
            get
            {
                return this.BaffleType != BaffleType.Helical ? "Baffles" : "Helical baffle quadrants";
            }
        }

        #region From ShellTube
        /// <summary>
        /// TubeLength sets the default minimum end spaces, TubeHoleCount feeds the hole area and
        /// the description, and TubeOD feeds the hole diameter and the clearance choice.
        /// </summary>
        internal double TubeLength { get; set; }
        internal int TubeHoleCount { get; set; }
        internal double TubeOD { get; set; }
        #endregion

        #region From ShellTubeAssy
        /// <summary>
        /// ShellDiameter drives the calculated OD, the shell clearance, the TEMA thickness, the
        /// default end spaces and the longitudinal baffle lengths.
        /// </summary>
        public double ShellDiameter { get; set; }
        public double? BaffleToShellClearance { get; private set; }
        #endregion
        #region Weight
        /// <summary>
        /// Both values are set at the end of CalcWeight from the total stacked thickness of all
        /// baffles.
        /// </summary>
        internal int? DrillingStackQuantity { get; set; }
        internal double? DrillingStackThickness { get; set; }

        public override int? PartCountPerExch
        {
            get
            {
                // Layout baffles plus misc supports plus no-tubes-in-window support plates.
                // Example: 7 locations, 2 misc and 0 window plates give 9. The result is null when
                // the window plate count is null.
                int count = this.BaffleLocations.Count + this._miscSupportBaffles;
                if (this.NTIWSupportBaffleCount.HasValue)
                    return new int?(count + this.NTIWSupportBaffleCount.GetValueOrDefault());
                else
                    return new int?();
            }
        }

        public int? NTIWSupportBaffleCount
        {
            get
            {
                if (this.BaffleType != BaffleType.NoTubesInWindow)
                    return new int?(0);
                else
                {
                    // One more space than baffles, so 8 baffles with 1 plate per space give 9
                    // support plates.
                    int spacesCount = this.BaffleLocations.Count + 1;
                    int? countsPerSpace = this.SupportPlatesPerBaffleSpaceInput;
                    if (!countsPerSpace.HasValue)
                        return new int?();
                    return new int?(spacesCount * countsPerSpace.GetValueOrDefault());
                }
            }
        }

        /// <summary>
        /// When left null, CalcBaffleSpacing fills each with the smaller of ShellDiameter and 10%
        /// of TubeLength. That value then persists into later calls.
        /// </summary>
        public double? MinFrontBaffleSpace { get; set; }
        public double? MinRearBaffleSpace { get; set; }
        /// <summary>
        /// Set by CalculateAdditonalBafflesForVibrationSupport; each adds central spans to the E, F
        /// and J layout loops.
        /// </summary>
        public int FrontNozzleAdditonalBaffles { get; private set; }
        public int RearNozzleAdditionalBaffles { get; private set; }
        /// <summary>
        /// Read only in nozzle-centerline mode, through the two Required…ForVibrationSupport
        /// properties.
        /// </summary>
        public double? FrontNozzleCenterlineSpacing { get; set; }
        public double? RearNozzleCenterlineSpacing { get; set; }

        public double? RequiredFrontBaffleSpaceForVibrationSupport
        {
            get
            {
                // Returns null outside nozzle-centerline mode, so the spacing code falls back to
                // the minimum-space rules.
                if (!this.LocateBaffleAtNozzleCeterlineAsVibrationSupport)
                {
                    return new double?();
                }
                return this.FrontNozzleCenterlineSpacing;
            }
        }
        public double? RequiredRearBaffleSpaceForVibrationSupport
        {
            get
            {
                    // Same rule for the rear: the rear centerline spacing in centerline mode, null
                    // otherwise.
                    return this.LocateBaffleAtNozzleCeterlineAsVibrationSupport ? this.RearNozzleCenterlineSpacing : new double?();
            }
        }

        /// <summary>
        /// Clears only the calculated first-baffle distance and central spacing. User inputs stay
        /// as they are, so the next CalcBaffleSpacing recomputes just the values the user has not
        /// fixed.
        /// </summary>
        internal void ResetSpacing()
        {
            this. FirstBaffleDistanceCalc = new double?();
            this. CentralSpacingCalc = new double?();
        }

        /// <summary>
        /// Adjusts the inputs for the shell and baffle type, counts the misc supports, then either
        /// places full supports only (BaffleType None) or solves the first-baffle distance and
        /// central spacing. That solve alternates with CalcBaffleLocations because each formula
        /// reads span counts from the latest layout. It ends with a one-time retry when a spacing
        /// comes out negative.
        /// </summary>
        internal void CalcBaffleSpacing()
        {
            // The guard keeps the crosspass input from being divided again on later calls, once
            // HelicalBaffleSets holds a value.
            if (this.BaffleType == BaffleType.Helical && !this.HelicalBaffleSets.HasValue)
            {
                // Integer division truncates, so 10 crosspasses give 2 sets, and the input itself
                // is overwritten with 2 on the next line.
                this.HelicalBaffleSets = this.CrosspassesPerShellpassInput.HasValue ? new double?((double)(this.CrosspassesPerShellpassInput.GetValueOrDefault() / 4)) : new double?();
                this.CrosspassesPerShellpassInput = this.CrosspassesPerShellpassInput.HasValue ? new int?(this.CrosspassesPerShellpassInput.GetValueOrDefault() / 4) : new int?();
            }

            // Datums are recalculated before BaffleStart, BaffleEnd or the bundle length are read
            // below.
            this.ShellTube.Bundle.CalcDatums();
            // For a U-tube E or J shell, the nozzle position relative to the U-bend decides the
            // full-support flag, overriding the user's choice either way.
            if (this.ShellTube.IsUTube && this.ShellTube.ShellAssembly.NozzleUBendLocation == NozzleUBendLocation.BeforeUBend && (this.TemaShell == TemaShellType.E | this.TemaShell == TemaShellType.J21 || this.TemaShell == TemaShellType.J12))
                this.IncludeFullSupportAtUBend = true;
            if (this.ShellTube.IsUTube && this.ShellTube.ShellAssembly.NozzleUBendLocation != NozzleUBendLocation.BeforeUBend && (this.TemaShell == TemaShellType.E | this.TemaShell == TemaShellType.J21 || this.TemaShell == TemaShellType.J12))
                this.IncludeFullSupportAtUBend = false;
            // J shells need an even crosspass count: an odd value drops by one but not below 2,
            // e.g. 7 → 6 and 1 → 2. A null value also enters this branch, since a null remainder
            // never equals 0.
            if (this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.J21)
            {
                int? crosspassesInput = this.CrosspassesPerShellpassInput;
                if (!(crosspassesInput % 2 == 0))
                {
                    int? minimumCrosspasses = new int?(2);
                    int? oneFewerCrosspasses = this.CrosspassesPerShellpassInput - 1;
                    this.CrosspassesPerShellpassInput = new int?(OptimizerMath.Max(minimumCrosspasses, oneFewerCrosspasses));
                }
            }
            // G and H shells use the same rounding with a floor of 4, e.g. 9 → 8 and 5 → 4.
            if ((this.TemaShell == TemaShellType.H | this.TemaShell == TemaShellType.G))
            {
                int? crosspassesInput = this.CrosspassesPerShellpassInput;
                if (!(crosspassesInput % 2 == 0))
                {
                    int? minimumCrosspasses = new int?(4);
                    int? oneFewerCrosspasses = this.CrosspassesPerShellpassInput - 1;
                    this.CrosspassesPerShellpassInput = new int?(OptimizerMath.Max(minimumCrosspasses, oneFewerCrosspasses));
                }
            }
            // K and X shells are fixed at one crosspass with no user first-baffle distance, and
            // U-tube bundles always get the bend support.
            if (this.TemaShell == TemaShellType.K | this.TemaShell == TemaShellType.X)
            {
                this. CrosspassesPerShellpassInput = new int?(1);
                this.FirstBaffleDistanceInput = new double?();
                if (this.ShellTube.IsUTube)
                    this.IncludeFullSupportAtUBend = true;
            }

            // Support plates per space only apply to full-support and no-tubes-in-window baffles;
            // every other type is forced to 0 plates.
            if (this.BaffleType != BaffleType.FullSupports && this.BaffleType != BaffleType.NoTubesInWindow)
                this.SupportPlatesPerBaffleSpaceInput = new int?(0);

            // A no-tubes-in-window layout defaults to one support plate per space when none is
            // given.
            if (this.BaffleType == BaffleType.NoTubesInWindow)
            {
                int? supportPlatesPerBaffleSpaceInput = this.SupportPlatesPerBaffleSpaceInput;
                if (!supportPlatesPerBaffleSpaceInput.HasValue)
                    this.SupportPlatesPerBaffleSpaceInput = new int?(1);
            }
            
            // Runs before the misc-support count below, because in centerline mode it switches off
            // inlet and outlet vibration support.
            this.CalculateAdditonalBafflesForVibrationSupport();
            // Full support at the U-bend is dropped for straight tubes; the distance input is then
            // zeroed when unused, or defaulted to 1 when used but null.
            if (!this.ShellTube.IsUTube)
                this.IncludeFullSupportAtUBend = false;
            if (!this.IncludeFullSupportAtUBend)
                this.FullSupportDistanceToUBendTangentInput = new double?(0.0);
            if (this.IncludeFullSupportAtUBend)
            {
                double? fullSupportDistanceToUBendTangentInput = this.FullSupportDistanceToUBendTangentInput;
                if (!fullSupportDistanceToUBendTangentInput.HasValue)
                    this.FullSupportDistanceToUBendTangentInput = new double?(1.0);
            }
            // These two checks read ShellTube.TemaShell rather than the TemaShell property.
            if (this.ShellTube.TemaShell == TemaShellType.K || this.ShellTube.TemaShell == TemaShellType.X)
            {
                this.IncludeOutletVibrationSupport = false;
                this.IncludeInletVibrationSupport = false;
            }
            if (!this.ShellTube.IsFloatingHead)
                this.IncludeFloatingHeadSupport = false;
          
            // _miscSupportBaffles is recounted on every call to CalcBaffleSpacing, including the
            // recursive retries.
            // The span counts read here are the ones left by the previous layout pass.
            this._miscSupportBaffles = 0;
            if (this.IncludeInletVibrationSupport)
                this._miscSupportBaffles += this.InletSpanCount.GetValueOrDefault();
            if (this.IncludeOutletVibrationSupport)
                this._miscSupportBaffles += this.OutletSpanCount.GetValueOrDefault();
            if (this.IncludeFloatingHeadSupport)
                ++this._miscSupportBaffles;
            // A negative bundle length returns before anything is rebuilt, so BaffleLocations and
            // the spacings keep whatever the previous call left.
            this._totalLengthForBaffles = this.ShellTube.Bundle.TotalLengthForBaffles;
            if (this.ShellTube.Bundle.TotalLengthForBaffles < 0.0)
                return;
            double? nullable4;
            double? noValue;
            // With no cross-flow baffles, only full supports are placed, at equal fractions of the
            // baffle length; the U-bend's largest outside bend radius is added to that length
            // unless the bend already has a full support.
            if (this.BaffleType == BaffleType.None)
            {
                this.FirstBaffleDistanceCalc = new double?();
                this.CentralSpacingInput = new double?();
                this.FullSupportUnderNozzleRefDistances.Clear();
                this.BaffleLocations.Clear();
                double baffleStart = this.BaffleStart;
                double totalLengthForBaffles = this._totalLengthForBaffles;
                double? nullable2;
                double? bendAllowance;
                // A null bend radius makes lengthToSpace null; every spacing below is then null
                // and reads back as 0, placing all supports at BaffleStart.
                if (this.ShellTube.IsUTube && this.IncludeFullSupportAtUBend)
                {
                    nullable2 = new double?(0.0);
                    bendAllowance = nullable2;
                }
                else
                    bendAllowance = this.ShellTube.Bundle.Tubes.LargestOutsideBendRadius;
                nullable2 = bendAllowance;
                double? totalLengthWithBend;
                if (!nullable2.HasValue)
                {
                    noValue = new double?();
                    totalLengthWithBend = noValue;
                }
                else
                    totalLengthWithBend = new double?(totalLengthForBaffles + nullable2.GetValueOrDefault());
                double? lengthToSpace = totalLengthWithBend;
                // The H shell splits the length into 4 equal spans and places 3 full supports.
                // Example: length 200 gives spacing 50 and supports at BaffleStart + 50, 100 and
                // 150; the first and third are recorded as under-nozzle supports.
                if (this.TemaShell == TemaShellType.H)
                {
                    this.CrosspassesPerShellpassInput = new int?(4);
                    nullable2 = lengthToSpace;
                    double spanCount = 4.0;
                    double? calculatedSpacing;
                    if (!nullable2.HasValue)
                    {
                        noValue = new double?();
                        calculatedSpacing = noValue;
                    }
                    else
                        calculatedSpacing = new double?(nullable2.GetValueOrDefault() / spanCount);
                    this.CentralSpacingCalc = calculatedSpacing;
                    double positionBeforeFirst = baffleStart;
                    // CentralSpacing resolves to CentralSpacingCalc here, because the input was
                    // cleared at the top of this branch.
                    nullable2 = this.CentralSpacing;
                    double firstSpacing = nullable2.GetValueOrDefault();
                    double firstBaffleMidpoint = positionBeforeFirst + firstSpacing;
                    baffleStart = firstBaffleMidpoint;
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = firstBaffleMidpoint,
                        BaffleLocationType = BaffleLocationType.FullSupport
                    });
                    this.FullSupportUnderNozzleRefDistances.Add(new double?(baffleStart));
                    double positionBeforeSecond = baffleStart;
                    nullable2 = this.CentralSpacing;
                    double secondSpacing = nullable2.GetValueOrDefault();
                    double secondBaffleMidpoint = positionBeforeSecond + secondSpacing;
                    baffleStart = secondBaffleMidpoint;
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = secondBaffleMidpoint,
                        BaffleLocationType = BaffleLocationType.FullSupport
                    });
                    double positionBeforeThird = baffleStart;
                    nullable2 = this.CentralSpacing;
                    double thirdSpacing = nullable2.GetValueOrDefault();
                    double thirdBaffleMidpoint = positionBeforeThird + thirdSpacing;
                    baffleStart = thirdBaffleMidpoint;
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = thirdBaffleMidpoint,
                        BaffleLocationType = BaffleLocationType.FullSupport
                    });
                    this.FullSupportUnderNozzleRefDistances.Add(new double?(baffleStart));
                    double halfShellDiameter = this.ShellDiameter * 0.5;
                    // Longitudinal length comes from the baffle length without the bend radius.
                    // Example: length 200, shell diameter 20, rear space: (200 − 10 × 4) / 2 = 80.
                    this.LongitudinalBaffles.LengthCalc = new double?((this._totalLengthForBaffles - halfShellDiameter * (this.HasRearSpace ? 4.0 : 3.0)) / 2.0);
                }
                // G and J shells get 2 equal spans with a single full support at the midpoint,
                // e.g. length 200 puts it at BaffleStart + 100.
                if (this.TemaShell == TemaShellType.G || this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.J21)
                {
                    this.CrosspassesPerShellpassInput = new int?(2);
                    nullable2 = lengthToSpace;
                    double spanCount = 2.0;
                    double? calculatedSpacing;
                    if (!nullable2.HasValue)
                    {
                        noValue = new double?();
                        calculatedSpacing = noValue;
                    }
                    else
                        calculatedSpacing = new double?(nullable2.GetValueOrDefault() / spanCount);
                    this.CentralSpacingCalc = calculatedSpacing;
                    double positionBeforeBaffle = baffleStart;
                    nullable2 = this.CentralSpacing;
                    double spacing = nullable2.GetValueOrDefault();
                    double baffleMidpoint = positionBeforeBaffle + spacing;
                    baffleStart = baffleMidpoint;
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint,
                        BaffleLocationType = BaffleLocationType.FullSupport
                    });
                    this.FullSupportUnderNozzleRefDistances.Add(new double?(baffleStart));
                    if (this.TemaShell == TemaShellType.G)
                    {
                        double halfShellDiameter = this.ShellDiameter * 0.5;
                        // Example: length 200, shell diameter 20, rear space: 200 − 10 × 2 = 180.
                        this.LongitudinalBaffles.LengthCalc = new double?(this._totalLengthForBaffles - halfShellDiameter * (this.HasRearSpace ? 2.0 : 1.0));
                    }
                }
                if (this.TemaShell == TemaShellType.E || this.TemaShell == TemaShellType.F)
                {
                    // E and F shells place no supports of their own here; the whole length becomes
                    // one central span.
                    this.CentralSpacingInput = new double?();
                    this.CrosspassesPerShellpassInput = new int?(1);
                    this.CentralSpacingCalc = lengthToSpace;
                    if (this.TemaShell == TemaShellType.F)
                    {
                        double halfShellDiameter = this.ShellDiameter * 0.5;
                        // Example: length 200, shell diameter 20, rear space: 200 − 10 = 190;
                        // without rear space the full 200.
                        this.LongitudinalBaffles.LengthCalc = new double?(this._totalLengthForBaffles - halfShellDiameter * (!this.HasRearSpace ? 0.0 : 1.0));
                    }
                }
                // A U-tube with a bend support still gets the support at the end of the baffle
                // length.
                this.AddFullSupportIfRequired();
            }
            else
            {
                // First layout pass, run with the current or previous spacing values (null reads
                // as 0), so that the span counts used by AverageSpan and the formulas below are
                // current.
                this.CalcBaffleLocations();
                
                // Example: shell diameter 24 and tube length 192 give min(24, 19.2) = 19.2 for
                // each end space.
                if (!this.MinRearBaffleSpace.HasValue)
                    this.MinRearBaffleSpace = new double?(OptimizerMath.Min(new double?(this.ShellDiameter), new double?(this.TubeLength * 0.1)));
                
                if (!this.MinFrontBaffleSpace.HasValue)
                    this.MinFrontBaffleSpace = new double?(OptimizerMath.Min(new double?(this.ShellDiameter), new double?(this.TubeLength * 0.1)));
                
                // With no rear space, the rear minimum is zeroed even when the user set it.
                if (!this.HasRearSpace)
                    this.MinRearBaffleSpace = new double?(0.0);
                
                double? nullable2;
                // When neither the first-baffle distance nor the central spacing is known, a first
                // distance is chosen per shell type; J and F shells re-run the layout so the next
                // step sees matching counts.
                if (!this.FirstBaffleDistance.HasValue)
                {
                    nullable2 = this.CentralSpacing;
                    if (!nullable2.HasValue)
                    {
                        if (this.TemaShell == TemaShellType.G || this.TemaShell == TemaShellType.H)
                        {
                            // G and H: the central spacing is the average span, and the first
                            // baffle sits one such span from BaffleStart.
                            this.CentralSpacingCalc = this.AverageSpan;
                            double baffleStart = this.BaffleStart;
                            nullable2 = this.CentralSpacingCalc;
                            double? firstBaffleDistance = nullable2.HasValue ? new double?(baffleStart + nullable2.GetValueOrDefault()) : new double?();
                            this.FirstBaffleDistanceCalc = firstBaffleDistance;
                        }
                        if (this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.J21)
                        {
                            // J: the first span is the largest of the two minimum end spaces and
                            // the average span; this distance is what the central-spacing formula
                            // later subtracts.
                            this.FirstBaffleDistanceCalc = new double?(this.BaffleStart + OptimizerMath.Max(this.MinFrontBaffleSpace, this.MinRearBaffleSpace, this.AverageSpan));
                            this.CalcBaffleLocations();
                        }
                        if (this.TemaShell == TemaShellType.F)
                        {
                            // F: the first span is the larger of the front minimum and the average
                            // span.
                            this.FirstBaffleDistanceCalc = new double?(this.BaffleStart + OptimizerMath.Max(this.MinFrontBaffleSpace, this.AverageSpan));
                            this.CalcBaffleLocations();
                        }
                        if (this.TemaShell == TemaShellType.E)
                        {
                            // E: the first baffle sits exactly the front minimum from BaffleStart.
                            double baffleStart = this.BaffleStart;
                            nullable2 = this.MinFrontBaffleSpace;
                            double? firstBaffleDistance = nullable2.HasValue ? new double?(baffleStart + nullable2.GetValueOrDefault()) : new double?();
                            this.FirstBaffleDistanceCalc = firstBaffleDistance;
                        }
                    }
                }
                // With the first distance known, the central spacing is whatever length remains
                // after the fixed spans, spread over the variable spans. All counts come from the
                // latest layout pass, and any null operand makes the result null.
                nullable2 = this.CentralSpacing;
                if (!nullable2.HasValue)
                {
                    nullable2 = this.FirstBaffleDistance;
                    if (nullable2.HasValue)
                    {
                        double totalLengthForBaffles = this._totalLengthForBaffles;

                        // J12 subtracts the outlet spans and divides by central plus inlet spans;
                        // J21 mirrors this with inlet and outlet swapped.
                        if (this.TemaShell == TemaShellType.J12)
                            this.CentralSpacingCalc = (totalLengthForBaffles - this.OutletSpacing * this.OutletSpanCount) / (this.CentralSpanCount + this.InletSpanCount);
                        if (this.TemaShell == TemaShellType.J21)
                            this.CentralSpacingCalc = (totalLengthForBaffles - this.InletSpacing * this.InletSpanCount) / (this.CentralSpanCount + this.OutletSpanCount);
                        // F subtracts the single inlet-and-outlet span and shares the rest over
                        // central and turnaround spans.
                        if (this.TemaShell == TemaShellType.F)
                            this.CentralSpacingCalc = (totalLengthForBaffles - this.InletAndOutletSpacing) / (this.CentralSpanCount + this.TurnaroundSpanCount);
                        if (this.TemaShell == TemaShellType.E)
                        {
                            // Example: length 200, first span 20, rear space 20 and 4 central
                            // spans from the previous pass give (200 − 20 − 20) / 4 = 40. A rear
                            // vibration-support spacing replaces the rear minimum when centerline
                            // mode is on.
                            double? rearSpace = !this.HasRearSpace ? new double?(0.0) : this.RequiredRearBaffleSpaceForVibrationSupport ?? this.MinRearBaffleSpace;
                            this.CentralSpacingCalc = (totalLengthForBaffles - this.FirstBaffleSpan - rearSpace) / this.CentralSpanCount;
                        }
                        // G and H subtract the first span once per turnaround span and divide by
                        // inlet-and-outlet plus central spans.
                        if (this.TemaShell == TemaShellType.G || this.TemaShell == TemaShellType.H)
                            this.CentralSpacingCalc = (totalLengthForBaffles - this.FirstBaffleSpan * this.TurnaroundSpanCount) / (this.InletAndOutletSpanCount + this.CentralSpanCount);
                    }
                }

                // When the central spacing is known but the first distance is not, the first
                // distance is chosen from the end-space rules.
                nullable2 = this.CentralSpacing;
                if (nullable2.HasValue)
                {
                    nullable2 = this.FirstBaffleDistance;

                    if (!nullable2.HasValue)
                    {
                        if (this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.J21)
                        {
                            double baffleStart = this.BaffleStart;
                            // J shells use the front nozzle centerline spacing when centerline
                            // mode supplies one.
                            nullable4 = this.RequiredFrontBaffleSpaceForVibrationSupport;
                            double? firstBaffleDistance;
                            if (!nullable4.HasValue)
                            {
                                noValue = new double?();
                                firstBaffleDistance = noValue;
                            }
                            else
                                firstBaffleDistance = new double?(baffleStart + nullable4.GetValueOrDefault());
                            nullable2 = firstBaffleDistance;
                            // If no vibration-support spacing applies, the fallback Max of the two
                            // minimums is added to BaffleStart, as in the E and F branches.
                            this.FirstBaffleDistanceCalc = new double?(nullable2.HasValue ? nullable2.GetValueOrDefault() : baffleStart + OptimizerMath.Max(this.MinFrontBaffleSpace, this.MinRearBaffleSpace));
                        }
                        // F and E both place the first baffle the front minimum away from
                        // BaffleStart, or leave it null when that minimum is null.
                        if (this.TemaShell == TemaShellType.F)
                        {
                            double baffleStart = this.BaffleStart;
                            nullable2 = this.MinFrontBaffleSpace;
                            double? firstBaffleDistance;
                            if (!nullable2.HasValue)
                            {
                                nullable4 = new double?();
                                firstBaffleDistance = nullable4;
                            }
                            else
                                firstBaffleDistance = new double?(baffleStart + nullable2.GetValueOrDefault());
                            this.FirstBaffleDistanceCalc = firstBaffleDistance;
                        }
                        if (this.TemaShell == TemaShellType.E)
                        {
                            double baffleStart = this.BaffleStart;
                            nullable2 = this.MinFrontBaffleSpace;
                            double? firstBaffleDistance;
                            if (!nullable2.HasValue)
                            {
                                nullable4 = new double?();
                                firstBaffleDistance = nullable4;
                            }
                            else
                                firstBaffleDistance = new double?(baffleStart + nullable2.GetValueOrDefault());
                            this.FirstBaffleDistanceCalc = firstBaffleDistance;
                        }
                        // G and H take the central spacing value itself as the first-baffle
                        // distance.
                        if (this.TemaShell == TemaShellType.G || this.TemaShell == TemaShellType.H)
                            this.FirstBaffleDistanceCalc = this.CentralSpacing;
                    }
                }
                
                // Final layout with the settled first distance and central spacing; this pass
                // fills BaffleLocations and the span properties that callers read.
                this.CalcBaffleLocations();
                // Null spacings read as 0 and so pass this check; only a negative inlet, outlet,
                // turnaround or calculated central spacing leads to a retry, and never after a
                // reset.
                if (this._hasBaffleSpacingsBeenReset || !(this.InletSpacing.GetValueOrDefault() < 0.0) && !(this.OutletSpacing.GetValueOrDefault() < 0.0) && !(this.TurnaroundSpacing.GetValueOrDefault() < 0.0) && !(this.CentralSpacingCalc.GetValueOrDefault() < 0.0))
                    return;
                // Without a support-plate count, one plate per space is assumed and the spacing is
                // recomputed through a recursive call, which returns directly.
                if (this.BaffleType == BaffleType.NoTubesInWindow)
                {
                    int? supportPlatesPerBaffleSpaceInput = this.SupportPlatesPerBaffleSpaceInput;
                    if (!supportPlatesPerBaffleSpaceInput.HasValue)
                    {
                        this.SupportPlatesPerBaffleSpaceInput = new int?(1);
                        this.CentralSpacingCalc = new double?();
                        this.CalcBaffleSpacing();
                        return;
                    }
                }
                // User first-baffle and central spacings are dropped and the flag is set before
                // recursing, so the recursive call derives program spacings and cannot enter this
                // fallback again.
                this.FirstBaffleDistanceInput = new double?();
                this.CentralSpacingInput = new double?();
                this.CentralSpacingCalc = new double?();
                this._hasBaffleSpacingsBeenReset = true;
                this.CalcBaffleSpacing();
                // The message is added after the recursive pass has finished, so it is added once
                // per fallback.
                this.Messages.Design.Add("The user specified baffle spacings are not possible.  Program baffle spacings are used for the estimate");
            }
        }


        #region Additional Functions
        /// <summary>
        /// Decides how many extra central spans are added when baffles sit on the nozzle
        /// centerlines. None are added when centerline mode is off, for unbaffled or
        /// full-support-only bundles, and for G, H, X and K shells.
        /// </summary>
        private void CalculateAdditonalBafflesForVibrationSupport()
        {
            if (!this.LocateBaffleAtNozzleCeterlineAsVibrationSupport || this.BaffleType == BaffleType.None || this.BaffleType == BaffleType.FullSupports || this.TemaShell == TemaShellType.G || this.TemaShell == TemaShellType.H || this.TemaShell == TemaShellType.X || this.TemaShell == TemaShellType.K)
            {
                this.FrontNozzleAdditonalBaffles = 0;
                this.RearNozzleAdditionalBaffles = 0;
            }
            else
            {
                if (this.LocateBaffleAtNozzleCeterlineAsVibrationSupport)
                {
                    // Baffles at the nozzle centerlines replace the separate inlet and outlet
                    // vibration supports, so CalcBaffleSpacing counts no misc plates for them.
                    this.IncludeInletVibrationSupport = false;
                    this.IncludeOutletVibrationSupport = false;
                }
                if (this.TemaShell == TemaShellType.F || this.TemaShell == TemaShellType.J21 || this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.E)
                {
                    // E, F and J shells gain a front span. The user first-baffle distance is
                    // cleared, since FirstBaffleDistance ignores it in this mode.
                    this.FrontNozzleAdditonalBaffles = 1;
                    this.FirstBaffleDistanceInput = new double?();
                }
                else
                    this.FrontNozzleAdditonalBaffles = 0;
                
                if ((this.TemaShell == TemaShellType.J21 || this.TemaShell == TemaShellType.J12 || this.TemaShell == TemaShellType.E) && this.HasRearSpace)
                {
                    // E and J shells gain a rear span, but only with rear space; F shells never
                    // do.
                    this.RearNozzleAdditionalBaffles = 1;
                }

                else
                    this.RearNozzleAdditionalBaffles = 0;
                
                // A U-tube bundle whose nozzle is not before the U-bend gets no rear extra, even
                // after the step above.
                if (this.ShellTube.Bundle.Tubes.IsUTube && this.ShellTube.ShellAssembly.NozzleUBendLocation != NozzleUBendLocation.BeforeUBend)
                    this.RearNozzleAdditionalBaffles = 0;
            }
        }
        
        /// <summary>
        /// Rebuilds BaffleLocations, the under-nozzle list and every span count and spacing from
        /// FirstBaffleDistance, CentralSpacing and the crosspass count. Placement walks forward
        /// from the first baffle, adding one span at a time.
        /// </summary>
        private void CalcBaffleLocations()
        {
            this.FullSupportUnderNozzleRefDistances.Clear();
            this.BaffleLocations.Clear();
            double baffleStart = this.BaffleStart;
            // A null first distance reads as 0, so a pass run before any distance is known starts
            // at the datum itself.
            double baffleMidpoint = this.FirstBaffleDistance.GetValueOrDefault();
            this.CentralSpanCount = new int?(0);
            this.TurnaroundSpacing = new double?(0.0);
            this.TurnaroundSpanCount = new int?(0);
            this.InletSpacing = new double?(0.0);
            this.InletSpanCount = new int?(0);
            this.OutletSpacing = new double?(0.0);
            this.OutletSpanCount = new int?(0);
            this.InletAndOutletSpacing = new double?(0.0);
            this.InletAndOutletSpanCount = new int?(0);
            this.RearSpan = new double?(0.0);

            // E shell: the first baffle, then crosspasses − 2 plus the front and rear extras
            // further baffles at the central spacing. Example: 6 crosspasses with both extras give
            // 6 more, 7 in all.
            if (this.ShellTube.TemaShell == TemaShellType.E)
            {
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                // A null crosspass count makes the lifted comparison false, so the loop does not
                // run.
                for (int index = 0; index < this.CrosspassesPerShellpassInput - 2 + this.FrontNozzleAdditonalBaffles + this.RearNozzleAdditionalBaffles; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }

                // The U-bend support is appended before the rear span is measured, so that span
                // ends at the support when there is one.
                this.AddFullSupportIfRequired();
                // The nozzle at the front takes the first span; the span at the rear end goes to
                // the other nozzle.
                if (this.ShellTube.ShellAssembly.ShellInletLocation == NozzleAxialLocation.Front)
                {
                    this.InletSpanCount = new int?(1);
                    this.InletSpacing = this.FirstBaffleSpan;
                    if (this.HasRearSpace)
                    {
                        this.OutletSpanCount = new int?(1);
                       
                        // Without a rear tubesheet the rear span is the gap between the last two
                        // baffles; otherwise it is measured from the last baffle to BaffleEnd.
                        if (this.ShellTube.Bundle.RearTubesheet == null)
                        {
                            this.OutletSpacing = this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 1).DatumToBaffleMidpoint - this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 2).DatumToBaffleMidpoint;
                        }
                        else
                        {
                            this.OutletSpacing = this.BaffleEnd - this.BaffleLocations.LastOrDefault()?.DatumToBaffleMidpoint;
                        }
                        this.RearSpan = this.OutletSpacing;
                    }
                }
                else
                {
                    // Mirror of the front-inlet case: the outlet takes the first span and the
                    // inlet the rear span.
                    this.OutletSpanCount = new int?(1);
                    this.OutletSpacing = this.FirstBaffleSpan;
                    if (this.HasRearSpace)
                    {
                        this.InletSpanCount = new int?(1);
                        
                        if (this.ShellTube.Bundle.RearTubesheet == null)
                        {
                            this.InletSpacing = this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 1).DatumToBaffleMidpoint - this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 2).DatumToBaffleMidpoint;
                        }
                        else
                        {
                            this.InletSpacing = this.BaffleEnd - this.BaffleLocations.LastOrDefault()?.DatumToBaffleMidpoint;
                        }
                        this.RearSpan = this.InletSpacing;
                    }
                }
            }
            // F shell: the first span is the combined inlet-and-outlet span, followed by the same
            // central loop as the E shell, and any rear span is a turnaround span.
            if (this.ShellTube.TemaShell == TemaShellType.F)
            {
                this.InletAndOutletSpacing = this.FirstBaffleSpan;
                this.InletAndOutletSpanCount = new int?(1);
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput - 2 + this.FrontNozzleAdditonalBaffles + this.RearNozzleAdditionalBaffles; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                
                this.AddFullSupportIfRequired();
                if (this.HasRearSpace)
                {
                    this.TurnaroundSpanCount = new int?(1);
                    if (this.ShellTube.Bundle.RearTubesheet == null)
                    {
                        this.TurnaroundSpacing = this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 1).DatumToBaffleMidpoint - this.BaffleLocations.ElementAtOrDefault(this.BaffleLocations.Count - 2).DatumToBaffleMidpoint;
                    }
                    else
                    {
                        this.TurnaroundSpacing = this.BaffleEnd - this.BaffleLocations.LastOrDefault()?.DatumToBaffleMidpoint;
                    }
                    this.RearSpan = this.TurnaroundSpacing;
                }
                // Example: length 200 with a 20 turnaround span gives a longitudinal baffle of
                // 180; without rear space the count is 0 and the length is the full 200.
                this.LongitudinalBaffles.LengthCalc = this._totalLengthForBaffles - this.TurnaroundSpacing * this.TurnaroundSpanCount;
            }

            // G shell: the first span is a turnaround span, and the two inlet-and-outlet spans
            // share whatever the central and turnaround spans leave.
            if (this.ShellTube.TemaShell == TemaShellType.G)
            {
                this.TurnaroundSpacing = this.FirstBaffleSpan;
                this.TurnaroundSpanCount = new int?(this.HasRearSpace ? 2 : 1);
                this.InletAndOutletSpanCount = new int?(2);
                // Example: length 200, 8 crosspasses, central 20, first span 20, rear space: 0.5 ×
                // (200 − 80 − 40) = 40. With BaffleStart 0 the baffles land at 20, 40, 60, 100,
                // 140, 160 and 180.
                this.InletAndOutletSpacing = 0.5 * (this._totalLengthForBaffles - this.CentralSpacing * (this.CrosspassesPerShellpassInput - 4) - this.TurnaroundSpacing * this.TurnaroundSpanCount);
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                // Each half receives crosspasses / 2 − 2 central spans (integer division), on
                // either side of the nozzle span pair.
                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                // The baffle between the two inlet-and-outlet spans is recorded as the
                // under-nozzle support.
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                FullSupportUnderNozzleRefDistances.Add(new double?(baffleMidpoint));
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                this.AddFullSupportIfRequired();
                this.LongitudinalBaffles.LengthCalc = this._totalLengthForBaffles - this.TurnaroundSpacing * this.TurnaroundSpanCount;
            }

            // H shell: four inlet-and-outlet spans, with turnaround spans at the front, around the
            // middle pair and, with rear space, at the rear.
            if (this.ShellTube.TemaShell == TemaShellType.H)
            {
                this.TurnaroundSpacing = this.FirstBaffleSpan;
                this.TurnaroundSpanCount = new int?(this.HasRearSpace ? 4 : 3);
                // The remaining length after 2 × crosspasses − 8 central spans and the turnaround
                // spans is split into four equal inlet-and-outlet spans.
                this.InletAndOutletSpacing = 0.25 * (this._totalLengthForBaffles - this.CentralSpacing * (2 * this.CrosspassesPerShellpassInput - 8) - this.FirstBaffleSpan * this.TurnaroundSpanCount);
                this.InletAndOutletSpanCount = new int?(4);
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                FullSupportUnderNozzleRefDistances.Add(new double?(baffleMidpoint));
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                // Two turnaround spans in the middle of the bundle separate the two nozzle groups.
                baffleMidpoint += this.TurnaroundSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                baffleMidpoint += this.TurnaroundSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                FullSupportUnderNozzleRefDistances.Add(new double?(baffleMidpoint));
                baffleMidpoint += this.InletAndOutletSpacing.GetValueOrDefault();
                BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                this.AddFullSupportIfRequired();
                // The longitudinal length is half of the length left after all turnaround spans.
                this.LongitudinalBaffles.LengthCalc = (this._totalLengthForBaffles - this.TurnaroundSpacing * this.TurnaroundSpanCount) / 2.0;
            }
            
            // K and X shells ignore FirstBaffleDistance and place support plates evenly. Example:
            // length 100 with 3 plates gives spacing 25 and baffles at BaffleStart + 25, 50 and
            // 75; 0 plates give one baffle at the full length.
            if (this.ShellTube.TemaShell == TemaShellType.K || this.ShellTube.TemaShell == TemaShellType.X)
            {
                // A null plate count makes the whole division null, which reads as a spacing of 0.
                double plateSpacing = (this._totalLengthForBaffles / (this.SupportPlatesPerBaffleSpaceInput + 1)).GetValueOrDefault();
                baffleMidpoint = baffleStart + plateSpacing;
                this.CentralSpacingCalc = new double?(plateSpacing);
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.SupportPlatesPerBaffleSpaceInput - 1; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += plateSpacing;
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint,
                        BaffleLocationType = BaffleLocationType.FullSupport
                    });
                }
                this.AddFullSupportIfRequired();
            }
            // J shells: two spans at the nozzle flank one full support, with central spans and the
            // front or rear extras on each side.
            if (this.ShellTube.TemaShell == TemaShellType.J12 || this.ShellTube.TemaShell == TemaShellType.J21)
            {
                // Example: length 200, 8 crosspasses, central 20, first span 20, both extras, rear
                // space: 0.5 × (200 − 20 × 6 − 40) = 20.
                double? nozzleSpanSpacing = 0.5 * (this._totalLengthForBaffles - this.CentralSpacing * (this.CrosspassesPerShellpassInput - 4 + this.FrontNozzleAdditonalBaffles + this.RearNozzleAdditionalBaffles) - this.FirstBaffleSpan * (this.HasRearSpace ? 2 : 1));
                // J12 puts the two nozzle spans on the inlet side and the first span on the outlet
                // side; J21 swaps them.
                if (ShellTube.TemaShell == TemaShellType.J12)
                {
                    this.InletSpanCount = new int?(2);
                    this.InletSpacing = nozzleSpanSpacing;
                    this.OutletSpanCount = new int?(this.HasRearSpace ? 2 : 1);
                    this.OutletSpacing = this.FirstBaffleSpan;
                }

                else
                {
                    this.InletSpanCount = new int?(this.HasRearSpace ? 2 : 1);
                    this.InletSpacing = this.FirstBaffleSpan;
                    this.OutletSpanCount = new int?(2);
                    this.OutletSpacing = nozzleSpanSpacing;
                }

                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2 + this.FrontNozzleAdditonalBaffles; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                // The baffle at the midpoint of the nozzle spans is a full support and is also
                // recorded under the nozzle.
                baffleMidpoint += nozzleSpanSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint,
                    BaffleLocationType = BaffleLocationType.FullSupport
                });

                FullSupportUnderNozzleRefDistances.Add(new double?(baffleMidpoint));
                baffleMidpoint += nozzleSpanSpacing.GetValueOrDefault();
                this.BaffleLocations.Add(new BaffleLocation()
                {
                    DatumToBaffleMidpoint = baffleMidpoint
                });

                for (int index = 0; index < this.CrosspassesPerShellpassInput / 2 - 2 + this.RearNozzleAdditionalBaffles; ++index)
                {
                    this.CentralSpanCount = this.CentralSpanCount + 1;
                    baffleMidpoint += this.CentralSpacing.GetValueOrDefault();
                    this.BaffleLocations.Add(new BaffleLocation()
                    {
                        DatumToBaffleMidpoint = baffleMidpoint
                    });
                }
                this.AddFullSupportIfRequired();
            }
            
            // For no-tubes-in-window baffles every location, including full supports, is
            // relabelled as a no-tubes-in-window baffle.
            if (this.BaffleType != BaffleType.NoTubesInWindow)
                return;
            
            foreach (BaffleLocation baffleLocation in this.BaffleLocations)
                baffleLocation.BaffleLocationType = BaffleLocationType.NTIWBaffle;
        }

        /// <summary>
        /// Adds a full support at the far end of the baffle length (BaffleStart plus the cached
        /// total length), but only for a U-tube bundle with the bend support included.
        /// </summary>
        private void AddFullSupportIfRequired()
        {
            if (!this.IncludeFullSupportAtUBend || !this.ShellTube.Bundle.Tubes.IsUTube)
                return;
            
            this.BaffleLocations.Add(new BaffleLocation()
            {
                DatumToBaffleMidpoint = this.BaffleStart + this._totalLengthForBaffles,
                BaffleLocationType = BaffleLocationType.FullSupport
            });
        }
        
        /// <summary>
        /// Finds the longest tube lengths left unsupported at each tubesheet and between baffles. A
        /// default-typed baffle counts as carrying the tubes only every other position, so its
        /// neighbour's gap is added to the span.
        /// </summary>
        internal void CalculateUnsupportedSpans()
        {
            // Without a rear tubesheet the method returns before resetting anything, so all three
            // spans keep their earlier values.
            if (this.ShellTube.Bundle.RearTubesheet == null)
                return;
            this.UnsupportedSpanBetweenBaffles = new double?(0.0);
            if (this.BaffleLocations.Count == 0)
            {
                // With no baffles, both end spans equal the whole bundle baffle length.
                double totalLengthForBaffles = this.ShellTube.Bundle.TotalLengthForBaffles;
                this.UnsupportedSpanAtFrontTubesheet = new double?(totalLengthForBaffles);
                this.UnsupportedSpanAtRearTubesheet = this.UnsupportedSpanAtFrontTubesheet;
            }
            else
            {
                int lastIndex = this.BaffleLocations.Count - 1;
                this.UnsupportedSpanAtFrontTubesheet = new double?(0.0);
                this.UnsupportedSpanAtRearTubesheet = new double?(0.0);
                // Example: BaffleStart 0 and first baffle at 20 give 20; if the second baffle at
                // 40 has the default type, the front span becomes 40.
                this.UnsupportedSpanAtFrontTubesheet += this.BaffleLocations[0].DatumToBaffleMidpoint - this.BaffleStart;
                if (this.BaffleLocations.Count > 1 && BaffleLocations[1].BaffleLocationType == default(BaffleLocationType))
                    this.UnsupportedSpanAtFrontTubesheet += this.BaffleLocations[1].DatumToBaffleMidpoint - this.BaffleLocations[0].DatumToBaffleMidpoint;
                // The rear span runs from the last baffle to BaffleEnd, plus the previous gap when
                // the last baffle has the default type.
                this.UnsupportedSpanAtRearTubesheet += this.BaffleEnd - this.BaffleLocations[lastIndex].DatumToBaffleMidpoint;
                if (this.BaffleLocations.Count > 1 && this.BaffleLocations[lastIndex].BaffleLocationType == default(BaffleLocationType))
                    this.UnsupportedSpanAtRearTubesheet += this.BaffleLocations[lastIndex].DatumToBaffleMidpoint - this.BaffleLocations[lastIndex - 1].DatumToBaffleMidpoint;

                // Each step looks ahead up to two baffles and keeps the largest span found across
                // all steps.
                for (int index = 0; index < this.BaffleLocations.Count - 1; ++index)
                {
                    var baffleLocation = this.BaffleLocations[index];
                    BaffleLocation next = this.BaffleLocations[index + 1];
                    BaffleLocation nextNext = this.BaffleLocations.ElementAtOrDefault(index + 2);
                    // Two full supports in a row bound the span directly.
                    if (baffleLocation.BaffleLocationType == BaffleLocationType.FullSupport && next.BaffleLocationType == BaffleLocationType.FullSupport)
                        this.UnsupportedSpanBetweenBaffles = new double?(OptimizerMath.Max(this.UnsupportedSpanBetweenBaffles, new double?(next.DatumToBaffleMidpoint - baffleLocation.DatumToBaffleMidpoint)));
                    // A default-typed baffle followed by another default-typed one, or a full
                    // support followed by a default-typed one, spans two gaps, up to the baffle
                    // after next.
                    if (baffleLocation.BaffleLocationType == default(BaffleLocationType) && next.BaffleLocationType == default(BaffleLocationType) && nextNext != null)
                        this.UnsupportedSpanBetweenBaffles = new double?(OptimizerMath.Max(this.UnsupportedSpanBetweenBaffles, new double?(nextNext.DatumToBaffleMidpoint - baffleLocation.DatumToBaffleMidpoint)));
                    if (baffleLocation.BaffleLocationType == BaffleLocationType.FullSupport && next.BaffleLocationType == default(BaffleLocationType) && nextNext != null)
                        this.UnsupportedSpanBetweenBaffles = new double?(OptimizerMath.Max(this.UnsupportedSpanBetweenBaffles, new double?(nextNext.DatumToBaffleMidpoint - baffleLocation.DatumToBaffleMidpoint)));
                }

                // Window support plates split each span evenly, e.g. a 60 span with 2 plates per
                // space becomes 20.
                if (this.BaffleType == BaffleType.NoTubesInWindow)
                {
                    this.UnsupportedSpanAtFrontTubesheet /= this.SupportPlatesPerBaffleSpaceInput + 1;
                    this.UnsupportedSpanAtRearTubesheet /= this.SupportPlatesPerBaffleSpaceInput + 1;
                    this.UnsupportedSpanBetweenBaffles /= this.SupportPlatesPerBaffleSpaceInput + 1;
                }
            }
        }
        #endregion

        #region Calc
        public override int? CodeMaterialIdCalc
        {
            get
            {
                // The composition is compared upper-cased, so any casing of carbon steel maps to
                // the fixed id 8330; a missing material or composition falls through to the plate
                // id.
                return this.GetMaterial(this.Material.PlateId)?.Nominal_Composition?.ToUpper() == "CARBON STEEL" ? new int?(8330) : this.Material.PlateId;
            }
        }
            
        public double? ExternalVolumeSinglePart
        {
            get
            {
                // The finished single-part weight divided by density gives the part's volume; the
                // result is null until a finished weight exists.
                double? weightFinishedSingle = this.WeightFinishedSingle;
                double density = this.Material.Density;
                return weightFinishedSingle.HasValue ? new double?(weightFinishedSingle.GetValueOrDefault() / density) : new double?();
            }
        }
        #endregion

        /// <summary>
        /// After the base copy, a customized part of this type also supplies the held OD, the
        /// product form input and the thickness input.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            
            if (!(this.UserCustomizedPart is TransverseBaffles userCustomizedPart))
                return;
            this.OutsideDiameterHold = userCustomizedPart.OutsideDiameterHold;
            this.ProductFormInput = userCustomizedPart.ProductFormInput;
            this.ThicknessInput = userCustomizedPart.ThicknessInput;
        }
        
        /// <summary>
        /// The order here matters: the calculated diameter and the spacing come first, because the
        /// thickness reads CentralSpacing, and the clearance must be set before TubeHoleDiameter
        /// can feed the hole area.
        /// </summary>
        internal override void CalcWeight()
        {
            this.CodeMaterial = this.GetMaterial(this.CodeMaterialId);
            this.BaffleToShellClearance = new double?(Tema.BaffleToShellClearance(this.ShellDiameter));
            this.OutsideDiameterCalculated = new double?(this.ShellDiameter);
            this.CalcBaffleSpacing();
            // With no central spacing, half the shell diameter stands in for the spacing in the
            // TEMA lookup.
            double temaMinThickness = Tema.MinBaffleThickness(this.TemaClass, this.ShellDiameter, this.CentralSpacing ?? this.ShellDiameter / 2.0);
            double api660MinThickness = API660.MinBaffleThickness(this.Api660Requirement, this.IsLowAlloy, this.CorrosionAllowance);
            // Thickness is the larger of the TEMA and API 660 minimums.
            this.ThicknessCalc = new double?(Math.Max(temaMinThickness, api660MinThickness));
            double? centralSpacing = this.CentralSpacing;
            double tightClearanceSpacingLimit = 36.0;
            // A clearance of 1/32 is used when the spacing is 36 or more, null (null < 36 is
            // false), or the tube OD is above 1.25; otherwise 1/64 is used.
            this.TubeToBaffleClearance = !(centralSpacing < tightClearanceSpacingLimit) || this.TubeOD > 1.25 ? new double?(0.03125) : new double?(0.015625);
            double plateDiskDiameterAdder = this.ShopConfiguration.PlateDiskDiameterAdder;
            // Finished area is the disk area minus all tube holes; seal-rod and tie-rod holes are
            // not subtracted.
            double? diskArea = this.OutsideDiameter * this.OutsideDiameter * Math.PI / 4.0;
            double? tubeHolesArea = this.TubeHoleCount * this.TubeHoleDiameter * this.TubeHoleDiameter * Math.PI / 4.0;
            if (this.BaffleType == BaffleType.Helical)
            {
                // Helical quadrants weigh a quarter of the full-plate figure, scaled by 1.2.
                this.WeightRoughSingleCalc = 1.2 * (this.Thickness * (this.OutsideDiameter + plateDiskDiameterAdder) * (this.OutsideDiameter + 1.0) * this.Material.Density) / 4.0;
                this.WeightFinishedSingleCalc = 1.2 * (diskArea - tubeHolesArea) * this.Thickness * this.Material.Density / 4.0;
            }
            else
            {
                // The rough blank is OD + 1 by OD + the shop adder. Example: OD 24, adder 1,
                // thickness 0.25, density 0.284 gives 0.25 × 25 × 25 × 0.284 = 44.375.
                this.WeightRoughSingleCalc = this.Thickness * (this.OutsideDiameter + 1.0) * (this.OutsideDiameter + plateDiskDiameterAdder) * this.Material.Density;
                this.WeightFinishedSingleCalc = (diskArea - tubeHolesArea) * this.Thickness * this.Material.Density;
            }
            // Example: thickness 0.375 × 20 baffles = 7.5 total; with a 3.0 stack maximum,
            // ceiling(2.5) = 3 stacks of 2.5 each.
            double? totalThickness = this.Thickness * this.PartCountPerExch;
            double? stackCount = OptimizerMath.Ceiling(totalThickness / this.ShopConfiguration?.BaffleStackMaximumThickness);
            this.DrillingStackQuantity = !stackCount.HasValue ? new int?() : new int?((int) stackCount.GetValueOrDefault());
            this.DrillingStackThickness = totalThickness / this.DrillingStackQuantity;
        }

        internal override void CalcCost()
        {
            // The plate price for this OD, thickness and rough weight per exchanger is used, with
            // a missing price stored as 0.
            this.CostCalcPerExch = new double?(this.Material.PlatePriceSheet.GetPrice(this.OutsideDiameter, this.Thickness, this.WeightRoughPerExch).GetValueOrDefault());
        }
        #endregion
    }
}
