using System;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// A shell-and-tube tubesheet: a drilled disk between the tubeside part (channel flange,
    /// channel cylinder or floating head flange) and the shellside part (shell flange or shell
    /// cylinder). The bundle sets the design conditions and the neighbouring parts;
    /// CalcDimensions sizes the disk, the hubs and the face turns, and the UHX code calc sets
    /// ThicknessUHX before weight and cost.
    /// </summary>
    public class TubeSheet : CodePart, IPlateComponent, IDiskPart, IBoltedPart, IAxialLength
    {
        public TubeSheet()
        {
            Name = "Rear tubesheet";
        }

        #region Inputs set by the bundle

        public TemaFrontType TemaFront { get; set; }
        public TemaRearType TemaRear { get; set; }
        public int TubeHoles { get; set; }
        public double TubeOD { get; set; }
        public double TubePitch { get; set; }
        public int Tubepasses { get; set; } = 2;
        public double DesignPressTubeSide { get; set; }
        public double DesignTempTubeSide { get; set; }
        public double DesignPressShellSide { get; set; }
        public double DesignTempShellSide { get; set; }
        public double VacuumPressTubeSide { get; set; }
        public double VacuumPressShellSide { get; set; }
        public double CorrAllowTubeSide { get; set; }
        public double CorrAllowShellSide { get; set; }

        /// <summary>
        /// The largest pressure difference across the tubesheet, when the design limits it.
        /// </summary>
        public double? DifferentialDesignPressure { get; set; }

        public Api660Requirement Api660Requirement { get; set; }
        public Tubes Tubes { get; set; }
        public TieRods TieRods { get; set; }
        public bool IsTubeWeldedToTubesheet { get; set; }
        public bool IsFloating { get; set; }

        /// <summary>
        /// The second disk of a double tubesheet, on the shell side of the main one.
        /// </summary>
        public bool IsSecondaryDoubleTubesheet { get; set; }

        /// <summary>
        /// The front tubesheet that a rear or double tubesheet copies its material and thickness
        /// from.
        /// </summary>
        public TubeSheet FrontTubeSheet { get; set; }

        public DiskWeldAttachmentType WeldAttachmentType { get; set; }

        /// <summary>
        /// The part bolted or welded to the tubeside face, and to the shellside face.
        /// </summary>
        public CodePart TubesidePart { get; set; }
        public CodePart ShellsidePart { get; set; }

        public Lining LiningTubeside { get; set; } = new Lining();
        public Lining LiningShellside { get; set; } = new Lining();

        /// <summary>
        /// Faces along the exchanger axis, measured from the front tubesheet's tubeside face.
        /// </summary>
        public double DatumTubesideFace { get; set; }
        public double DatumShellsideFace { get; set; }

        #endregion

        #region Thickness

        public double? ThicknessHold { get; set; }

        private double? _thicknessUHX;

        /// <summary>
        /// Thickness required by the ASME Part UHX calculation. UHX takes the tubesheets of one
        /// bundle as equally thick, so a rear or double tubesheet reads the front one's.
        /// </summary>
        public double? ThicknessUHX
        {
            get => FrontTubeSheet != null && FrontTubeSheet != this ? FrontTubeSheet.ThicknessUHX : _thicknessUHX;
            set => _thicknessUHX = value;
        }

        public double? ThicknessTema { get; private set; }

        /// <summary>
        /// The larger of the TEMA and UHX thicknesses, rounded up to a sixteenth.
        /// </summary>
        public double? ThicknessCalc => OptimizerMath.RoundSixteenth(OptimizerMath.MaxNULL(ThicknessTema, ThicknessUHX));

        public double? Thickness => ThicknessHold ?? ThicknessCalc;

        /// <summary>
        /// Thickness left at the bolted extension after both face turns.
        /// </summary>
        public double? ThicknessAtOutsideDiameter => Thickness - TubeSideRecessDepthLow - ShellSideRecessDepthLow;

        /// <summary>
        /// Total axial length: the disk plus any butt-weld hubs.
        /// </summary>
        public double? AxialLength => Thickness + (TubesideHubLength ?? 0) + (ShellsideHubLength ?? 0);

        #endregion

        #region Diameters

        public double? OutsideDiameterHold { get; set; }
        public double? OutsideDiameterCalc { get; set; }
        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalc;

        /// <summary>
        /// TEMA standard-fit tube hole: the tube OD plus the clearance of TEMA Table RCB-7.21.
        /// </summary>
        public double TubeHoleDiameter => TubeOD + TubeHoleClearance(TubeOD);

        /// <summary>
        /// Depth of the grooves for the channel's pass partition ribs, 3/16 in (TEMA RCB-9.21),
        /// on a multi-pass tubesheet with a gasketed tubeside.
        /// </summary>
        public double? TubesidePassPartitionGrooveDepth => Tubepasses > 1 && IsTubesideBolted ? 0.1875 : 0;

        /// <summary>
        /// How far the tube ends stand out of the tubesheet face: 1/8 in for welded joints, flush
        /// for expanded ones.
        /// </summary>
        public double TubeProjection => IsTubeWeldedToTubesheet ? 0.125 : 0;

        #endregion

        #region Faces, hubs and welds

        internal bool IsTubesideBolted => TubesidePart is Flange || TubesidePart is FloatingHeadFlange;
        internal bool IsShellsideBolted => ShellsidePart is Flange;

        public Cylinder TubesideCylinder => TubesidePart as Cylinder;
        public Cylinder ShellsideCylinder => ShellsidePart as Cylinder;
        public FloatingHeadFlange FloatingHeadFlange => TubesidePart as FloatingHeadFlange;

        /// <summary>
        /// Gasketed faces are turned down 3/16 in over the gasket; the outer band left at full
        /// thickness carries the "high" turn, which is zero here.
        /// </summary>
        public double TubeSideRecessDepthLow => IsTubesideBolted ? 0.1875 : 0;
        public double TubeSideRecessDepthHigh => 0;
        public double ShellSideRecessDepthLow => IsShellsideBolted || IsFloating ? 0.1875 : 0;
        public double ShellSideRecessDepthHigh => 0;

        /// <summary>
        /// The turned (gasket) diameter of each face: the mating gasket's outside diameter, or
        /// the bore of a welded cylinder; the high turn is the full outside diameter.
        /// </summary>
        public double? TubeSideTurnDiameterLow => TurnDiameter(TubesidePart);
        public double? TubeSideTurnDiameterHigh => OutsideDiameter;
        public double? ShellSideTurnDiameterLow => TurnDiameter(ShellsidePart);
        public double? ShellSideTurnDiameterHigh => OutsideDiameter;

        public double? TubesideHubLengthInput { get; set; }
        public double? TubesideHubLengthCalc { get; private set; }
        public double? TubesideHubLength => TubesideHubLengthInput ?? TubesideHubLengthCalc;
        public double? ShellsideHubLengthInput { get; set; }
        public double? ShellsideHubLengthCalc { get; private set; }
        public double? ShellsideHubLength => ShellsideHubLengthInput ?? ShellsideHubLengthCalc;

        /// <summary>
        /// A butt-weld hub is as thick as the cylinder it is welded to.
        /// </summary>
        public double? TubesideHubMinThickness => TubesideCylinder?.Thickness ?? 0;
        public double? ShellsideHubMinThickness => ShellsideCylinder?.Thickness ?? 0;

        /// <summary>
        /// A corner weld is sized to the cylinder wall; a butt-welded hub needs none.
        /// </summary>
        public double? TubesideCylinderCornerWeldSize => IsButtWeldedHub ? 0 : TubesideCylinder?.Thickness;
        public double? ShellsideCylinderCornerWeldSize => IsButtWeldedHub ? 0 : ShellsideCylinder?.Thickness;

        internal bool IsButtWeldedHub => WeldAttachmentType == DiskWeldAttachmentType.ButtWeldedHub;

        #endregion

        #region Bolting

        /// <summary>
        /// A tubesheet with a gasketed face on one side and a welded shell or channel on the
        /// other is extended as a flange: the bolts pass through it and load it.
        /// </summary>
        public bool HasFlangedExtension => !IsFloating && (IsTubesideBolted ^ IsShellsideBolted);

        public bool IsFullDiameter => HasFlangedExtension;

        public bool IsBoltLoadAppliedToTubesheet => HasFlangedExtension;

        /// <summary>
        /// The bolting of the flange that bolts to the extension.
        /// </summary>
        public Bolting Bolting => HasFlangedExtension
            ? (TubesidePart as Flange)?.Bolting ?? (ShellsidePart as Flange)?.Bolting
            : null;

        /// <summary>
        /// For a tubesheet held between flanges, the smallest bolt circle whose holes clear its
        /// edge: the outside diameter plus 1/4 in; none for an extended tubesheet.
        /// </summary>
        public double? C_BoltCircle_Min => HasFlangedExtension ? null : OutsideDiameter + 0.25;

        #endregion

        #region Part properties

        public override ProductForm ProductFormCalc => ProductForm.Plate;

        public DiskShape PurchasedDisk { get; } = new DiskShape();

        public override PartProcurementForm ProcurementForm =>
            ShopConfiguration?.TubesheetProcurementForms == DrilledPartProcurementForm.Finished
                ? PartProcurementForm.FinishedTubesheet
                : PartProcurementForm.PlateDisk;

        /// <summary>
        /// The length cut around the disk.
        /// </summary>
        public double? CutLength => Math.PI * OutsideDiameter;

        /// <summary>
        /// Design temperature is the hotter side unless set.
        /// </summary>
        public override double? DesignTemp
        {
            get => base.DesignTemp ?? Math.Max(DesignTempTubeSide, DesignTempShellSide);
            set => base.DesignTemp = value;
        }

        public override string UsFinishedDimensions => $"{OutsideDiameter.ToInch()} O.D. x {Thickness.ToInch(-1)} THK., {TubeHoles} HOLES";

        public override string MetricFinishedDimensions => $"{OutsideDiameter.ToMm()} O.D. x {Thickness.ToMm()} THK., {TubeHoles} HOLES";

        #endregion

        #region Calculations

        /// <summary>
        /// Calculates the nozzles that sit on this tubesheet with its design conditions.
        /// </summary>
        internal void CalcNozzles()
        {
            foreach (var nozzle in Nozzles.ToList())
            {
                nozzle.CalcAll();
            }
        }

        /// <summary>
        /// Sizes the outside diameter, the hubs and the TEMA thickness, and the allowable stresses.
        /// A floating tubesheet keeps the diameter the bundle gave it.
        /// </summary>
        internal void CalcDimensions()
        {
            if (FrontTubeSheet != null && FrontTubeSheet != this)
            {
                Material = Material ?? FrontTubeSheet.Material;
            }

            if (!IsFloating && !(IsSecondaryDoubleTubesheet && OutsideDiameterCalc != null))
            {
                var tubesideFlange = TubesidePart as Flange;
                var shellsideFlange = ShellsidePart as Flange;
                if (HasFlangedExtension)
                {
                    // Extended as a flange: as large as the flange bolted to it.
                    OutsideDiameterCalc = (tubesideFlange ?? shellsideFlange).OutsideDiameter;
                }
                else if (tubesideFlange != null && shellsideFlange != null)
                {
                    // Held between two flanges: the larger gasket, inside the bolt circles.
                    OutsideDiameterCalc = OptimizerMath.MaxNULL(tubesideFlange.Gasket?.OutsideDiameterContactFace, shellsideFlange.Gasket?.OutsideDiameterContactFace);
                }
                else
                {
                    // Welded on both faces: the larger cylinder.
                    OutsideDiameterCalc = OptimizerMath.MaxNULL(TubesideCylinder?.BaseOutsideDiameter, ShellsideCylinder?.BaseOutsideDiameter);
                }
            }

            TubesideHubLengthCalc = HubLength(TubesideCylinder);
            ShellsideHubLengthCalc = HubLength(ShellsideCylinder);

            ThicknessTema = TemaMinimumThickness();

            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
        }

        /// <summary>
        /// TEMA RCB-7.11: in the expanded zone the thickness less corrosion allowances and groove
        /// is at least the tube OD for class R, and for classes B and C 3/4 of the OD up to 1 in
        /// tubes, 7/8 in for 1-1/4 in, 1 in for 1-1/2 in and 1-1/4 in for 2 in tubes.
        /// </summary>
        internal double TemaMinimumThickness()
        {
            var temaClass = (HeatExch as ShellTube)?.TemaClass ?? TemaClass.R;
            double expanded;
            if (temaClass == TemaClass.R)
                expanded = TubeOD;
            else if (TubeOD <= 1)
                expanded = 0.75 * TubeOD;
            else if (TubeOD <= 1.25)
                expanded = 0.875;
            else if (TubeOD <= 1.5)
                expanded = 1;
            else
                expanded = 1.25;

            return expanded + CorrAllowTubeSide + CorrAllowShellSide + (TubesidePassPartitionGrooveDepth ?? 0);
        }

        internal override void CalcWeight()
        {
            double density = Material?.Density ?? Material.SteelDensity;
            double diskAdder = ShopConfiguration?.PlateDiskDiameterAdder ?? 0.5;
            double thicknessRatio = ShopConfiguration?.PlateDiskThicknessRatio ?? 1.05;

            PurchasedDisk.OutsideDiameter = OutsideDiameter + diskAdder;
            PurchasedDisk.ThicknessCalc = PlateHelpers.CommonPlateThickness((Thickness + (TubesideHubLength ?? 0) + (ShellsideHubLength ?? 0)) * thicknessRatio);
            PurchasedDisk.Lining = LiningTubeside;

            // Finished: the disk less its tube holes, plus a hub ring for each butt-welded side.
            double? disk = Math.PI / 4 * OutsideDiameter.Square() * Thickness;
            double? holes = Math.PI / 4 * TubeHoleDiameter.Square() * TubeHoles * Thickness;
            double? hubs = HubVolume(TubesideCylinder, TubesideHubLength) + HubVolume(ShellsideCylinder, ShellsideHubLength);
            WeightFinishedSingleCalc = (disk - holes + hubs) * density;
            // Rough: the purchased disk, cut as a square blank.
            WeightRoughSingleCalc = PurchasedDisk.OutsideDiameter.Square() * PurchasedDisk.Thickness * density;
        }

        internal override void CalcCost()
        {
            if (Material == null || Thickness == null)
            {
                CostCalcPerExch = 0;
                return;
            }
            CostCalcPerExch = PlateHelpers.GetPlateCost(Material, LiningTubeside, PurchasedDisk.Thickness ?? Thickness.Value, WeightRoughPerExch ?? 0);
        }

        /// <summary>
        /// Sizes the tubesheet before the weight and cost steps of Part.CalcAll.
        /// </summary>
        internal new void CalcAll()
        {
            SetUserDefinedProperties();
            CalcDimensions();
            CalcWeight();
            CalcCost();
        }

        private static double TubeHoleClearance(double tubeOD)
        {
            // TEMA standard fit: e.g. 0.75 in tubes take 0.760 in holes, 1 in tubes 1.012 in.
            if (tubeOD <= 0.375) return 0.009;
            if (tubeOD <= 0.875) return 0.010;
            if (tubeOD <= 1.0) return 0.012;
            if (tubeOD <= 1.25) return 0.014;
            if (tubeOD <= 1.5) return 0.018;
            return 0.022;
        }

        private double? TurnDiameter(CodePart part)
        {
            if (part is Flange flange)
                return flange.Gasket?.OutsideDiameterContactFace;
            if (part is FloatingHeadFlange floatingHeadFlange)
                return floatingHeadFlange.Gasket?.OutsideDiameterContactFace;
            if (part is Cylinder cylinder)
                return cylinder.InsideDiameter;
            return OutsideDiameter;
        }

        /// <summary>
        /// A butt-weld hub is 1.5 times the cylinder wall long, at least 3/4 in, rounded up to an
        /// eighth; a corner-welded or bolted face has none.
        /// </summary>
        private double? HubLength(Cylinder cylinder)
        {
            if (cylinder == null || !IsButtWeldedHub)
                return 0;
            return OptimizerMath.RoundEighthUp(OptimizerMath.Max(1.5 * cylinder.Thickness, 0.75));
        }

        private static double? HubVolume(Cylinder cylinder, double? hubLength)
        {
            if (cylinder == null || !(hubLength > 0))
                return 0;
            return Math.PI / 4 * (cylinder.BaseOutsideDiameter.Square() - cylinder.InsideDiameter.Square()) * hubLength;
        }

        #endregion
    }
}
