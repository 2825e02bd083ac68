using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;

namespace ValmeDor.Calc {
  /// <summary>
  /// Models a shell-and-tube flange that is sized either from a matched standard flange table row
  /// or as a custom design, and then derives its weights, procurement text and cost. CalcWeight
  /// drives the work: it copies user overrides, runs Initialize, tries the standard lookup, sizes
  /// through CodeCalc when needed, and then builds the rough and finished volumes.
  /// </summary>
  public class Flange : CodePartWithThickness, ValmeDor.Calc.Parts.IPipingComponent, IInternalVolume, ILinable, IRingPart, ValmeDor.Calc.ShellTubeParts.IAxialLength, IBoltedPart, IWindAndEarthquakeLoadPart {
    /// <summary>
    /// A non-null value means a standard table row was matched, and IsAnsiFlange is derived from
    /// it; CalcWeight and SwitchFromAnsiToCustomFlangeDesign clear it to fall back to custom
    /// sizing.
    /// </summary>
    internal AnsiFlange _ansiFlange;
    public Nozzle Nozzle { get; internal set; }
    public bool IsAnsiFlange => _ansiFlange != null;
    public App2FlangeCodeCalc CodeCalc { get; } = new App2FlangeCodeCalc();
    public RingShape PurchasedRing { get; } = new RingShape();

    /// <summary>
    /// Without a matched table row this is always Custom; otherwise an explicit user rating wins,
    /// and Program defers to the rating computed in GetAnsiFlange.
    /// </summary>
    public FlangeDesign FlangeDesign {
      get {
        if (!IsAnsiFlange) {
          return FlangeDesign.Custom;
        }
        if (FlangeDesignInput != FlangeDesign.Program) {
          return FlangeDesignInput;
        }
        return FlangeDesignCalc;
      }
    }
    public FlangeDesign FlangeDesignCalc { get; private set; }
    public FlangeDesign FlangeDesignInput { get; set; }
    /// <summary>
    /// A held type, set by the user and copied in SetUserDefinedProperties, overrides the default
    /// type.
    /// </summary>
    public FlangeType FlangeType {
      get {
        var flangeTypeHold = FlangeTypeHold;
        if (!flangeTypeHold.HasValue) {
          return FlangeTypeDefault;
        }
        return flangeTypeHold.GetValueOrDefault();
      }
    }
    public FlangeType FlangeTypeDefault { get; set; }
    public FlangeType? FlangeTypeHold { get; set; }

    public double? MachiningVolume { get; set; }
    internal bool IsRingTypeFlange => FlangeType == FlangeType.RingIntegral || FlangeType == FlangeType.RingLoose;
    public Gasket Gasket { get; set; } = new Gasket();
    public double? WindDiameterMultiplier { get; set; } = 1.2;
    public double? InsulationThickness { get; set; } = 0;
    public double? InsulationDensity { get; set; } = 0;

    public ShellTubeParts.FlatCoverPlate FlatCoverPlate { get; set; }
    /// <summary>
    /// Adds insulation to both sides of the outside diameter, then scales by the multiplier; for
    /// example (20 + 2·2)·1.2 = 28.8, and any null operand makes the result null.
    /// </summary>
    public double? WindDiameterIncludingMultiplier => ((OutsideDiameter + (2.0 * InsulationThickness)) * WindDiameterMultiplier);
    /// <summary>
    /// The constant is π/4, so this is the insulation annulus area times the axial length including
    /// hub times density; for example OD 20 with 1 of insulation gives (484 − 400)·π/4 ≈ 65.97
    /// before thickness and density.
    /// </summary>
    public double? InsulationWeight =>
      (
        0.7853981633974483
        * (((OutsideDiameter + (2.0 * InsulationThickness)).Square() - OutsideDiameter.Square())
          )
      ) * MaximumThicknessIncludingHub
      * InsulationDensity;
    /// <summary>
    /// MaximumThicknessIncludingHub is only set inside CalcWeight, so this stays null until that
    /// has run.
    /// </summary>
    public double? ProjectedWindArea => MaximumThicknessIncludingHub * WindDiameterIncludingMultiplier;
    public double? TensileJointEfficiency {
      get {
        // The part on the PartTo side is preferred; PartFrom is used only when PartTo is not a
        // welded part, and the result is null when neither is.
        var weldedCodePart = (PartTo as WeldedCodePart) ?? (PartFrom as WeldedCodePart);
        if (weldedCodePart == null) {
          return null;
        }
        return weldedCodePart.JointEfficiencyCircum;
      }
    }

    /// <summary>
    /// Only ring-type flanges enclose the cylinder; non-ring types report 0.
    /// </summary>
    public double? CylinderLengthInsideFlange {
      get {
        if (!IsRingTypeFlange) {
          return 0;
        }
        // Flange length minus the radial gap between the flange bore and the cylinder bore; for
        // example thickness 3, hub 1, ID 25, cylinder 24 gives 4 − 0.5 = 3.5.
        return (Thickness + HubLength) - ((InsideDiameter - CylinderInsideDiameter) / 2);
      }
    }
    /// <summary>
    /// A missing hub counts as zero, but a null gasket-face thickness, which holds before
    /// CalcWeight, makes the whole length null.
    /// </summary>
    public double? AxialLength => ThicknessAtGasketFace + HubLength.GetValueOrDefault(0);
    public string BoltingId { get => Bolting.Id; set => Bolting.Id = value; }
    public string BoltingName { get => Bolting.Name; set => Bolting.Name = value; }
    public double? RingFlangeClearanceCalc { get; internal set; } = 0.125;
    public string GasketId { get => Gasket.Id; set => Gasket.Id = value; }
    public string GasketName { get => Gasket.Name; set => Gasket.Name = value; }
    /// <summary>
    /// An input diameter overrides the calculated one, and a null calculated value collapses to 0,
    /// so this never returns null and A_OD can read it directly.
    /// </summary>
    public double? OutsideDiameter => OutsideDiameterInput.HasValue ? OutsideDiameterInput.GetValueOrDefault() : OutsideDiameterCalc.GetValueOrDefault(0d);
    public double? OutsideDiameterCalc { get; set; }
    public double? OutsideDiameterInput { get; set; }
    public double A_OD => OutsideDiameter.GetValueOrDefault();
    public double? B_Cor { get; private set; }
    public double? B_New { get; private set; }
    public double? InsideDiameter { get; private set; }
    public double? g0Cor { get; private set; }
    /// <summary>
    /// A user input wins; otherwise the mating-part and internal-pressure requirements are combined
    /// through OptimizerMath.Max.
    /// </summary>
    public double? g0New => g0New_Input ?? g0New_Calc;
    public double? g0New_Input { get; set; }
    public double? g0New_Calc => OptimizerMath.Max(g0New_Mating_Part, g0New_Internal_Pressure);
    public double? g0New_Mating_Part { get; set; }
    public double? g0New_Internal_Pressure { get; set; }
    public double? g1Cor { get; internal set; }
    public double? g1New => g1New_Input ?? g1New_Calc;
    public double? g1New_Calc { get; internal set; }
    public double? g1New_Input { get; set; }
    public double? HubLength => HubLength_Input ?? HubLengthCalc;
    public double? HubLength_Input { get; set; }
    public double? HubLengthCalc { get; internal set; }

    /// <summary>
    /// A held clearance overrides the calculated default of 0.125.
    /// </summary>
    public double? RingFlangeClearance => RingFlangeClearanceHold ?? RingFlangeClearanceCalc;
    public double? RingFlangeClearanceHold { get; set; }
    public double? MaximumThickness { get; private set; }
    public double? MaximumThicknessIncludingHub { get; private set; }
    public double? ThicknessAtGasketFace { get; set; }
    public double? ThicknessAtBolting { get; private set; }

    public double? RecessDiameter { get; set; }
    public double? Sno { get; set; }
    public double? Sna { get; set; }
    public double? CylinderInsideDiameter { get; set; }

    public double? Eo { get; set; }
    public double? Ea { get; set; }
    /// <summary>
    /// Defined only for ring-type flanges; a user input overrides the calculated size, which is the
    /// corroded hub thickness g0Cor.
    /// </summary>
    public double? CornerWeldSize {
      get {
        if (!IsRingTypeFlange) {
          return null;
        }
        var cornerWeldSizeInput = CornerWeldSizeInput;
        if (!cornerWeldSizeInput.HasValue) {
          return CornerWeldSizeCalc;
        }
        return cornerWeldSizeInput;
      }
    }
    public double? CornerWeldSizeCalc {
      get {
        if (!IsRingTypeFlange) {
          return null;
        }
        return g0Cor;
      }
    }
    public double? CornerWeldSizeInput { get; set; }
    public Flange MatingFlange { get; set; }
    public ShellTubeParts.TubeSheet MatingTubeSheet { get; set; }
    public ShellTubeParts.FlatCoverPlate MatingCoverPlate { get; set; }
    public Bolting Bolting { get; internal set; } = new Bolting();
    /// <summary>
    /// Custom flanges print OD x ID x total thickness, with the hub added to MaximumThickness,
    /// followed by any lining short description; standard flanges use the DN designation instead.
    /// </summary>
    public override string MetricFinishedDimensions {
      get {
        if (!IsAnsiFlange) {
          return string.Format("{0} O.D. x {1} I.D. x {2} THK.", OutsideDiameter.ToMm(0), InsideDiameter.ToMm(0),
            (MaximumThickness + HubLength.GetValueOrDefault(0)).ToMm(0)) + Lining?.ShortDescription;
        }
        return DnFlangeDimensions;
      }
    }
    public override string UsFinishedDimensions {
      get {
        if (!IsAnsiFlange) {
          return string.Format("{0} O.D. x {1} I.D. x {2} THK.", OutsideDiameter.ToInch(-1), InsideDiameter.ToInch(-1),
            (MaximumThickness + HubLength.GetValueOrDefault(0)).ToInch(-1)) + Lining?.ShortDescription;
        }
        return AnsiFlangeDimensions;
      }
    }
    /// <summary>
    /// Chooses the rating the same way as FlangeDesign but without its Custom fallback, and labels
    /// every type other than WeldNeck as slip-on.
    /// </summary>
    string AnsiFlangeDimensions => string.Format("{0} NPS {1}", NominalSize, (FlangeDesignInput == FlangeDesign.Program) ? FlangeDesignCalc.Description() : FlangeDesignInput.Description()) + " " + ((FlangeType == FlangeType.WeldNeck) ? "WELD NECK" : "SLIP ON");
    string DnFlangeDimensions => string.Format("{0} DN {1}", ValmeDor.Calc.PipingParts.PipeStandardConverter.Convert(NominalSize, "DN"), (FlangeDesignInput == FlangeDesign.Program) ? FlangeDesignCalc.Description() : FlangeDesignInput.Description()) + " " + ((FlangeType == FlangeType.WeldNeck) ? "WN" : "SO");
    public double? FlowLengthFeet { get; set; }
    public double? NominalSize { get; set; }
    public double RecessDepth { get; set; } = 0.1875;
    /// <summary>
    /// Only RingLoose is treated as loose; weld neck and integral ring count as integral.
    /// </summary>
    public bool IsDesignedAsIntegral => FlangeType != FlangeType.RingLoose;
    public FlangeFacing Facing { get; set; }
    /// <summary>
    /// Only weld neck flanges add bore volume: π/4·ID²·(thickness + hub), for example ID 10,
    /// thickness 2, hub 3 gives 78.54·5 ≈ 392.7; other types return 0.
    /// </summary>
    public double? InternalVolumeSinglePartNew {
      get {
        if (FlangeType != FlangeType.WeldNeck) {
          return 0;
        }
        return (
          0.7853981633974483
          * ((InsideDiameter
            * InsideDiameter)
          )
        )
        * (Thickness + HubLength);
      }
    }
    /// <summary>
    /// Corrosion is not applied, so the corroded volume equals the new volume.
    /// </summary>
    public double? InternalVolumeSinglePartCorroded => InternalVolumeSinglePartNew;
    public Lining Lining { get; set; }

    public TemaClass TemaClass { get; set; } = TemaClass.B;
    /// <summary>
    /// A matched standard row takes priority; otherwise the shop configuration decides, and any
    /// non-finished setting yields a forged ring for forging product forms and a plate ring for all
    /// others.
    /// </summary>
    public override PartProcurementForm ProcurementForm {
      get {
        if (IsAnsiFlange) {
          return PartProcurementForm.ANSIFlange;
        }
        if (ShopConfiguration.Appendix2FlangeProcurementForms != DrilledPartProcurementForm.Finished) {
          if (ProductForm != ProductForm.Forging && ProductForm != ProductForm.NozzleForging) {
            return PartProcurementForm.PlateRing;
          }
          return PartProcurementForm.ForgedRing;
        }
        return PartProcurementForm.FinishedCustomFlange;
      }
    }
    public bool CalculateLoadsForAnsiFlanges { get; set; }

    /// <summary>
    /// Builds text matching ProcurementForm; the finished custom form gives a multi-line block, the
    /// other known forms give a single string, and any other form throws.
    /// </summary>
    public override string GetProcurementDescription(bool usUnits) {
      if (ProcurementForm == PartProcurementForm.FinishedCustomFlange) {
        var stringBuilder = new System.Text.StringBuilder();
        if (FlangeType == FlangeType.WeldNeck) {
          stringBuilder.AppendLine("FINISHED CUSTOM FLANGE, WELD NECK, " + Facing.UpperDescription() + ", " + MaterialSpecAndNotes);
        } else {
          stringBuilder.AppendLine("FINISHED CUSTOM FLANGE, SLIP ON, " + Facing.UpperDescription() + ", " + MaterialSpecAndNotes);
        }
        stringBuilder.AppendLine(OutsideDiameter.ToLength(usUnits, 6) + " O.D. " + InsideDiameter.ToLength(usUnits, 6) + " I.D.");
        if (FlangeType == FlangeType.WeldNeck) {
          stringBuilder.AppendLine(ThicknessAtGasketFace.ToLength(usUnits, 6) + " THK. AT GASKET, " + HubLength.ToLength(usUnits, 6) + " HUB LENGTH");
        } else {
          stringBuilder.AppendLine(ThicknessAtGasketFace.ToLength(usUnits, 6) + " THK. AT GASKET");
        }
        // The recess line appears only when there is a positive recess depth and the face is not
        // flat.
        if (RecessDepth > 0 && Facing != FlangeFacing.FlatFace) {
          stringBuilder.AppendLine(FormatExtensions.ToLength(RecessDepth, usUnits, 6) + " RECESS AT " + RecessDiameter.ToLength(usUnits, 6) + " DIAMETER");
        }
        stringBuilder.AppendLine($"({Bolting.PartCountPerExch}) {FormatExtensions.ToLength(Bolting.HoleDiameter, usUnits, 6)} BOLT HOLES");
        return stringBuilder.ToString();
      }
      if (ProcurementForm == PartProcurementForm.ANSIFlange) {
        return "ANSI FLANGE, " + MaterialSpecAndNotes + ", " + (usUnits ? UsFinishedDimensions : MetricFinishedDimensions) + ", " + Facing.UpperDescription();
      }
      if (ProcurementForm == PartProcurementForm.ForgedRing) {
        return "RING FORGING, " + PurchasedRing.GetPurchaseDescription(usUnits) + " " + MaterialSpecAndNotes + "\n(PURCHASER TO MACHINE TO " + OutsideDiameter.ToLength(usUnits, 6) + " O.D. "
          + InsideDiameter.ToLength(usUnits, 6) + " I.D. " + MaximumThickness.ToLength(usUnits, 6) + " THK.";
      }
      if (ProcurementForm == PartProcurementForm.PlateRing) {
        return "PLATE RING, " + PurchasedRing.GetPurchaseDescription(usUnits) + " " + MaterialSpecAndNotes + "\n(PURCHASER TO MACHINE TO " + OutsideDiameter.ToLength(usUnits, 6) + " O.D. "
          + InsideDiameter.ToLength(usUnits, 6) + " I.D. " + MaximumThickness.ToLength(usUnits, 6) + " THK.";
      }
      throw new System.InvalidOperationException("Unknown procurement form");
    }

    /// <summary>
    /// channelThickness becomes the mating-part hub requirement for g0New, and temperature2 becomes
    /// the bolting design temperature; when it is null, Initialize later copies the flange design
    /// temperature.
    /// </summary>
    public Flange(double designPressure, double designTemp, double diameter,
      Material flangeMat, Lining lining, double channelThickness,
      double corrAllow, HeatExchanger heatExch, double ribLengthFactor = 0, double? temperature2 = null) {
      HeatExch = heatExch;
      Material = flangeMat;
      DesignPress = designPressure;
      DesignTemp = designTemp;
      CylinderInsideDiameter = diameter;
      g0New_Mating_Part = channelThickness;
      Bolting.DesignTemp = temperature2;
      HeatExch = heatExch;
      Lining = lining;
      Gasket.RibLengthFactor = ribLengthFactor;
      Name = "Flange";
      CorrosionAllowance = corrAllow;
    }

    public Flange() {
    }

    /// <summary>
    /// Copies only the user override fields from a customized Flange, so calculated values are
    /// recomputed each time. A Program rating on the customized part leaves the current input
    /// unchanged.
    /// </summary>
    internal override void SetUserDefinedProperties() {
      base.SetUserDefinedProperties();
      var flange = UserCustomizedPart as Flange;
      if (flange == null) {
        return;
      }
      HubLength_Input = flange.HubLength_Input;
      ThicknessInput = flange.ThicknessInput;
      OutsideDiameterInput = flange.OutsideDiameterInput;
      CornerWeldSizeInput = flange.CornerWeldSizeInput;
      FlangeTypeHold = flange.FlangeTypeHold;
      g1New_Input = flange.g1New_Input;
      RingFlangeClearanceHold = flange.RingFlangeClearanceHold;
      if (flange.FlangeDesignInput != FlangeDesign.Program) {
        FlangeDesignInput = flange.FlangeDesignInput;
      }
      CodeCalc.BoltLoadConcentrationMethod = flange.CodeCalc.BoltLoadConcentrationMethod;
      PurchasedRing.ThicknessInput = flange.PurchasedRing.ThicknessInput;
    }

    /// <summary>
    /// The order matters: InsideDiameter needs g0New and RingFlangeClearance, the bores B_Cor and
    /// B_New depend on InsideDiameter, and CodeCalc.Initialize runs last because it receives this
    /// fully prepared flange.
    /// </summary>
    void Initialize() {
      if (Lining != null) {
        Lining.IsTypeWeldOverlayCalc = true;
      }
      if (!Bolting.DesignTemp.HasValue) {
        Bolting.DesignTemp = DesignTemp;
      }
      if (FlangeType == FlangeType.WeldNeck) {
        InsideDiameter = CylinderInsideDiameter;
      }
      else {
        // Non-weld-neck flanges slide over the cylinder outside, for example 24 + 2·0.25 + 0.125 =
        // 24.625.
        InsideDiameter = CylinderInsideDiameter + (2 * g0New) + RingFlangeClearance;
      }
      // Weld neck and integral ring flanges take the cylinder bore, with the corroded bore widened
      // by twice the corrosion allowance.
      if (FlangeType == FlangeType.WeldNeck || FlangeType == FlangeType.RingIntegral) {
        B_Cor = CylinderInsideDiameter + (2.0 * CorrosionAllowance);
        B_New = CylinderInsideDiameter;
      }
      else {
        // Inside this branch the type is never WeldNeck, so for a loose ring both bores equal
        // InsideDiameter.
        B_Cor = ((FlangeType != FlangeType.WeldNeck) ? InsideDiameter : (InsideDiameter + (2.0 * CorrosionAllowance)));
        B_New = InsideDiameter;
      }
      g0Cor = g0New - CorrosionAllowance;
      ProductFormCalc = ProductForm.NozzleForging;
      Bolting.HeatExch = HeatExch;
      Bolting.Initialize(TemaClass);
      Gasket.HeatExch = HeatExch;
      Gasket.Initialize();
      // Stresses are read at the design temperature and at the fixed value passed second; moduli
      // follow the same pattern, and lookup issues are reported into Messages.
      AllowableStressDesignCalc = GetAllowStress(DesignTemp);
      AllowableStressAtmCalc = GetAllowStress(100);
      Eo = MaterialHelpers.GetModulus(Material.ModulusMatId, DesignTemp, Messages, Name);
      Ea = MaterialHelpers.GetModulus(Material.ModulusMatId, 70, Messages, Name);
      CodeCalc.Initialize(this);
    }

    /// <summary>
    /// Dropping the table row makes IsAnsiFlange false, so FlangeDesign reports Custom from then
    /// on.
    /// </summary>
    internal void SwitchFromAnsiToCustomFlangeDesign() {
      FlangeDesignCalc = ValmeDor.Calc.Enums.FlangeDesign.Custom;
      _ansiFlange = null;
    }

    /// <summary>
    /// Each call recomputes everything from the user overrides, so it can be repeated after inputs
    /// change.
    /// </summary>
    internal override void CalcWeight() {
      SetUserDefinedProperties();
      Initialize();
      // Stops when Initialize could not derive the bores, for example when CylinderInsideDiameter,
      // or g0New on a ring type, is null.
      if (InsideDiameter == null || B_Cor == null) {
        return;
      }
      // The lookup runs only when neither this flange's input nor the mating flange's resolved
      // design is Custom; with no mating flange the null comparison counts as not Custom.
      if (FlangeDesignInput != ValmeDor.Calc.Enums.FlangeDesign.Custom && MatingFlange?.FlangeDesign != ValmeDor.Calc.Enums.FlangeDesign.Custom) {
        GetAnsiFlange();
      }
      else {
        _ansiFlange = null;
      }
      // A standard row is rejected when its bolt circle is smaller than the mating tube sheet's
      // minimum, forcing custom sizing.
      if (_ansiFlange != null && MatingTubeSheet != null
        && _ansiFlange.W_BoltCircle < MatingTubeSheet.C_BoltCircle_Min) {
        _ansiFlange = null;
      }
      double roughHubVolume;
      // On the standard path the outside diameter, thickness, facing diameter and bolting all come
      // from the table row, and no machining volume is counted.
      if (_ansiFlange != null) {
        MachiningVolume = 0.0;
        OutsideDiameterCalc = _ansiFlange.O_FlangeDiameter.Value;
        ThicknessCalc = _ansiFlange.MinimumThickness;

        if (FlangeDesign == ValmeDor.Calc.Enums.FlangeDesign.Class150 || FlangeDesign == ValmeDor.Calc.Enums.FlangeDesign.Class300) {
          RecessDepth = 0.0625;
        }
        else {
          RecessDepth = 0.25;
        }
        RecessDiameter = _ansiFlange.FacingDiameter;
        Bolting.Diameter = _ansiFlange.BoltDiameter.Value;
        Bolting.PartCountPerExch = (int)_ansiFlange.BoltCount;
        Bolting.C_BoltCircle_Calc = _ansiFlange.W_BoltCircle;
        // The chord between adjacent bolts on the bolt circle, C·sin(π/n); for example C = 20 and
        // n = 8 gives 20·0.3827 ≈ 7.65.
        CodeCalc.Bs = Bolting.C_BoltCircle
          * System.Math.Sin(System.Math.PI / Bolting.PartCountPerExch.GetValueOrDefault(0));
        if (FlangeType == FlangeType.WeldNeck) {
          // Hub length is the table's overall length minus the flange thickness, and g1Cor is half
          // the difference between the hub diameter and the corroded bore.
          HubLengthCalc = _ansiFlange.Y_WeldNeck - ThicknessCalc;
          g1Cor = ((_ansiFlange.X_HubDiameter.Value - B_Cor.Value) / 2.0);
        }
        else if (FlangeType == FlangeType.RingIntegral || FlangeType == FlangeType.RingLoose) {
          HubLengthCalc = _ansiFlange.Y_SlipOn - ThicknessCalc;
          g1Cor = ((_ansiFlange.X_HubDiameter.Value - B_Cor.Value) / 2.0);
          // Ring-type standard flanges bore out to 1% over the cylinder size. For example, (24 +
          // 2·0.25)·1.01 = 24.745.
          InsideDiameter = (CylinderInsideDiameter + (2.0 * g0New)) * 1.01;
        }
        else {
          throw new System.ComponentModel.InvalidEnumArgumentException("Unsupported flange type");
        }
        // Adds the corrosion allowance back to get the new hub thickness.
        g1New_Calc = g1Cor + CorrosionAllowance;
      }
      // Code sizing runs for custom flanges, and for standard flanges only when
      // CalculateLoadsForAnsiFlanges is set.
      if (!IsAnsiFlange || CalculateLoadsForAnsiFlanges) {
        CodeCalc.SizeFlange();
        CodeCalc.AddMessages(Messages);
      }
      // The recess depth is added regardless of facing type.
      MaximumThickness = Thickness + RecessDepth;
      MaximumThicknessIncludingHub = MaximumThickness + HubLength.GetValueOrDefault(0);
      if (!IsAnsiFlange) {
        RecessDiameter = this.Gasket.OutsideDiameterContactFace + 0.125;
      }
      // A raised face adds the recess depth at the gasket, and bolting thickness then follows the
      // facing; for example thickness 3 and depth 0.25 give gasket 3.25 and bolting 3.0 for a
      // raised face, and gasket 3 and bolting 3.25 for a recessed face.
      ThicknessAtGasketFace = ((Facing != FlangeFacing.RaisedFace) ? Thickness : (Thickness + RecessDepth));
      if (Facing == FlangeFacing.RecessedFace) {
        ThicknessAtBolting = ThicknessAtGasketFace + RecessDepth;
      }
      if (Facing == FlangeFacing.RaisedFace) {
        ThicknessAtBolting = ThicknessAtGasketFace - RecessDepth;
      }
      if (Facing == FlangeFacing.FlatFace) {
        ThicknessAtBolting = ThicknessAtGasketFace;
      }
      // Falls back to 0.5 when there is no shop configuration or it returns null. The purchased
      // ring is widened by this amount on the outside diameter and narrowed by it on the inside
      // diameter, plus twice the lining thickness when a lining material is present.
      var ringOversizing = ShopConfiguration?.ForgedRingOversizing ?? 0.5;
      PurchasedRing.OutsideDiameter = A_OD + ringOversizing;
      PurchasedRing.InsideDiameter = (InsideDiameter - ringOversizing) + 
        ((this.Lining?.Material == null) ? 0.0 : (this.Lining.NominalThickness * 2.0));
      if (ProductForm == ProductForm.Forging || ProductForm == ProductForm.NozzleForging) {
        PurchasedRing.ThicknessCalc = MaximumThicknessIncludingHub + ringOversizing;
      }
      if (ProductForm == ProductForm.Plate) {
        PurchasedRing.ThicknessCalc = ShopConfiguration?.GetRoughPlateRingThickness(MaximumThicknessIncludingHub);
      }
      // The ring annulus excludes the hub length, because the hub is added separately below as a
      // frustum.
      var roughRingVolume = (PurchasedRing.OutsideDiameter.Square() - PurchasedRing.InsideDiameter.Square()) 
        * (PurchasedRing.Thickness - HubLength.GetValueOrDefault(0)) * System.Math.PI / 4.0;
      // Hub radii grow by the same oversizing; the volume is πh·(R1² + R1R2 + R2²)/3 minus the
      // bore πh·r², which reduces to πh(R² − r²) when R1 = R2.
      var hubBaseRadius = (B_Cor / 2.0 + g1Cor) + ringOversizing;
      var hubEndRadius = (B_Cor / 2.0 + g0Cor) + ringOversizing;
      var roughHubFactor = System.Math.PI * HubLength.GetValueOrDefault(0);
      var roughMeanRadiusSquared = (hubBaseRadius * hubBaseRadius + hubBaseRadius * hubEndRadius + hubEndRadius * hubEndRadius) / 3.0;
      var roughBoreRadiusSquared = (InsideDiameter - ringOversizing) * (InsideDiameter - ringOversizing) / 4.0;
      var roughHubAreaTerm = roughMeanRadiusSquared - roughBoreRadiusSquared;
      roughHubVolume = (roughHubFactor * roughHubAreaTerm).GetValueOrDefault();
      var roughVolume = roughRingVolume + roughHubVolume;
      var facingVolume = 0.0;
      // Custom flanges use 0.06; standard flanges use 0.01 below a pipe outside diameter of 6 and
      // 0.03 otherwise.
      var diameterAllowance = 0.06;
      if (IsAnsiFlange) {
        diameterAllowance = ((CylinderInsideDiameter + (2.0 * g0New)) < 6.0) ? 0.01 : 0.03;
      }
      // A recessed face removes the annulus between the recess diameter and the bore; a raised
      // face removes the annulus between the widened outside diameter and the raised-face
      // diameter.
      if (Facing == FlangeFacing.RecessedFace) {
        facingVolume = ((RecessDiameter * RecessDiameter - InsideDiameter * InsideDiameter) * RecessDepth * System.Math.PI / 4.0).GetValueOrDefault();
      }
      else if (Facing == FlangeFacing.RaisedFace) {
        var raisedFaceDiameterSquared = (A_OD + diameterAllowance) * (A_OD + diameterAllowance);
        facingVolume = ((raisedFaceDiameterSquared - RecessDiameter * RecessDiameter) * RecessDepth * System.Math.PI / 4.0).GetValueOrDefault();
      }
      // Bolt holes pass through the full MaximumThickness on recessed faces and through Thickness
      // otherwise.
      var boltingThickness = (Facing == FlangeFacing.RecessedFace) ? MaximumThickness : Thickness;
      var boltHoleVolume = (Bolting.HoleDiameter * Bolting.HoleDiameter * System.Math.PI / 4.0 * Bolting.PartCountPerExch) * boltingThickness;
      var ringVolume = ((A_OD + diameterAllowance) * (A_OD + diameterAllowance) - InsideDiameter * InsideDiameter) * (MaximumThickness + 0.06) * System.Math.PI / 4.0;
      // A standard non-weld-neck hub uses g1Cor at both ends, making it a straight cylinder rather
      // than a taper.
      if (IsAnsiFlange && FlangeType != FlangeType.WeldNeck) {
        hubBaseRadius = B_Cor / 2.0 + g1Cor;
        hubEndRadius = B_Cor / 2.0 + g1Cor;
      }
      else {
        hubBaseRadius = B_Cor / 2.0 + g1Cor;
        hubEndRadius = B_Cor / 2.0 + g0Cor;
      }
      var finishedHubFactor = System.Math.PI * HubLength.GetValueOrDefault(0);
      var finishedHubAreaTerm = (hubBaseRadius * hubBaseRadius + hubBaseRadius * hubEndRadius + hubEndRadius * hubEndRadius) / 3.0 - InsideDiameter * InsideDiameter / 4.0;
      var finishedHubVolume = finishedHubFactor * finishedHubAreaTerm;
      var finishedVolume = ringVolume + finishedHubVolume - facingVolume - boltHoleVolume;
      WeightFinishedSingleCalc = finishedVolume * Material.Density;
      // Standard flanges are bought finished, so the rough weight equals the finished weight.
      if (IsAnsiFlange) {
        MachiningVolume = 0.0;
        WeightRoughSingleCalc = WeightFinishedSingle;
        return;
      }
      // finishedVolume already subtracts the bolt holes, so subtracting them again cancels out;
      // the result is rough − ring − hub + facing.
      MachiningVolume = roughVolume - finishedVolume - boltHoleVolume;
      if (ProductForm == ProductForm.Plate) {
        // Uses OD² with no π/4 factor, which is the full square enclosing the ring.
        WeightRoughSingleCalc = PurchasedRing.Thickness * PurchasedRing.OutsideDiameter.Square() * Material.Density;
      }
      if (ProductForm == ProductForm.Forging || ProductForm == ProductForm.NozzleForging) {
        WeightRoughSingleCalc = roughVolume * Material.Density;
      }
    }

    /// <summary>
    /// Sets FlangeDesignCalc from the material rating, raised to the mating flange's rating when
    /// that is higher, then looks up the table row by nominal size and rating string.
    /// </summary>
    internal void GetAnsiFlange() {
      FlangeDesignCalc = FlangeHelpers.GetRating(Material, DesignPress, DesignTemp, Messages.Design);
      if (MatingFlange?.FlangeDesignCalc > FlangeDesignCalc) {
        FlangeDesignCalc = MatingFlange.FlangeDesignCalc;
      }
      if (!NominalSize.HasValue) {
        var cylinderOutsideDiameter = CylinderInsideDiameter + (2.0 * g0New);
        // Matches the cylinder outside diameter to a schedule OD within 0.1; for example ID 23.25
        // with g0 0.375 gives 24, which matches a schedule OD of 24.
        NominalSize = RefData.B36_10PipeScheduleList.FirstOrDefault((B36_10PipeSchedule x) =>
          System.Math.Abs((x.OD - CylinderInsideDiameter - (2.0 * g0New)).GetValueOrDefault()) < 0.1)?.NPS_Double;
        if (!NominalSize.HasValue) {
          Messages.Design.Add("The connected cylinder outside diameter of " + cylinderOutsideDiameter.ToInchesAndMm(0) + " does not correspond to a standard pipe size.  A custom designed flange is used for the estimate.");
          return;
        }
      }
      // A user rating is still used when it differs from the calculated one; only a design message
      // is added.
      if (FlangeDesignInput != FlangeDesign.Program) {
        if (FlangeDesignCalc != FlangeDesignInput) {
          Messages.Design.Add("The specificed flange rating " + FlangeDesignInput.Description() + " does not match calculated rating of " + FlangeDesignCalc.Description() + ".  The specified flange rating is used for the estimate.");
        }
        // The enum name with "Class" stripped, for example Class300 becomes "300", is compared
        // with the table's Rating text.
        var ratingString = FlangeDesignInput.ToString().Replace("Class", null);
        _ansiFlange = RefData.AnsiFlanges.FirstOrDefault((AnsiFlange x) => x.NPS == NominalSize && x.Rating == ratingString);
        if (_ansiFlange == null) {
          Messages.Design.Add($"Flange rating {FlangeDesignInput.Description()} and nominal size of {NominalSize} is outside of " + "ANSI standards.  A custom designed flange is used for the estimate.");
        }
      }
      else {
        var ratingString = FlangeDesignCalc.ToString().Replace("Class", null);
        _ansiFlange = RefData.AnsiFlanges.FirstOrDefault((AnsiFlange x) => x.NPS == NominalSize && x.Rating == ratingString);
      }
    }

    /// <summary>
    /// Costing is skipped when any warning exists. Custom flanges are priced from rough weight,
    /// either at the forging cost or at a plate price looked up by OD and ring thickness. Standard
    /// flanges use flange pricing, with weld neck mapped to NozzleType.Small and all other types to
    /// Large.
    /// </summary>
    internal override void CalcCost() {
      if (Messages.Warning.Count > 0) {
        return;
      }
      if (!IsAnsiFlange) {
        if (ProductForm == ProductForm.Forging || ProductForm == ProductForm.NozzleForging) {
          CostCalcSingle = (WeightRoughSingle * Material.ForgingCost).GetValueOrDefault();
        }
        if (ProductForm == ProductForm.Plate) {
          CostCalcSingle = (WeightRoughSingle * Material.PlatePriceSheet.GetPricePerLb(OutsideDiameter, PurchasedRing.Thickness)).GetValueOrDefault();
        }
      }
      else {
        CostCalcSingle = Material.GetFlangePricing((FlangeType == FlangeType.WeldNeck) ? NozzleType.Small : NozzleType.Large, WeightFinishedSingle, NominalSize, FlangeDesign).GetValueOrDefault();
      }
    }
  }
}
