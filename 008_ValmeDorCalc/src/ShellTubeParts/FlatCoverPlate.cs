/*
 * Models a bolted flat cover plate, working out its required thickness, rough and finished
 * weights, cost and procurement text from its diameter, recess geometry, flange, bolting and
 * lining. CalcWeight first runs CalcRequiredThickness, which sets groove depth, deflection design,
 * lining thickness and material properties on the linked CodeCalcs, runs those calcs and then
 * picks a thickness. CalcWeight then sizes the purchased disk, subtracts the recess turnings and
 * bolt holes, and stores the weights that CalcCost later reads. The recess depths and turning
 * volumes are state shared across these steps, and the flange facing can overwrite the recess
 * depths.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class FlatCoverPlate : CodePartWithThickness, IPaintable, IPlateComponent, ILinable, IDiskPart, IAxialLength, IAxialNozzleParentPart, IWindAndEarthquakeLoadPart, IInternalVolume
    {
        #region Member Variables
        /// <summary>
        /// Volume removed by turning the low recess. It is kept between calls and stays at its
        /// previous value, initially 0, when the flange facing matches neither branch in
        /// CalcWeight.
        /// </summary>
        private double lowTurnVol;
        private double highTurnVol;
        /// <summary>
        /// Null when Bolting is null, which in turn makes the geometric weight expressions in
        /// CalcWeight null.
        /// </summary>
        private double? boltHoleDrillingVolume;
        #endregion

        #region Public Properties
        public Bolting Bolting { get; set; }
        public Flange Flange { get; set; }
        /// <summary>
        /// The constructor points this helper's Cover back at the plate, so the code calcs can read
        /// the plate's values.
        /// </summary>
        public FlatCoverPlateCodeCalcs CodeCalcs = new FlatCoverPlateCodeCalcs();
        #endregion

        #region Calculated Properties
        public double? WindDiameterMultiplier { get; set; } = 1.2;
        public double? InsulationThickness { get; set; } = 0;
        public double? InsulationDensity { get; set; } = 0;
        /// <summary>
        /// Default recess depths. CalcWeight overwrites both for a raised-face flange, so every
        /// later read sees the flange values.
        /// </summary>
        public double RecessDepthHigh { get; set; } = 0.25;
        public double RecessDepthLow { get; set; } = 0.1875;
        public int Tubepasses { get; set; } = 2;
        public bool IsLocatedOnNearHead { get; set; } = true;
        public DiskShape PurchasedDisk { get; } = new DiskShape();
        public Enums.FlangeDesign FlangeDesignCalc { get; internal set; } = Enums.FlangeDesign.Custom;
        #endregion

        #region Constructors
        public FlatCoverPlate()
        {
            this.CodeCalcs.Cover = this;
            Name = "Flat cover plate";
            IsAllowedToHaveChildNozzles = true;
        }
        #endregion

        #region Derived Properties
        /// <summary>
        /// Thickness less the low recess. It is null while Thickness is null.
        /// </summary>
        public double? AxialLength
        {
            get { return Thickness - RecessDepthLow; }
        }
        public double? BoltHoleDrillLength
        {
            get { return Thickness - RecessDepthLow - RecessDepthHigh; }
        }
        /// <summary>
        /// A Plate product form maps to RectangularPlate, and every other product form maps to
        /// ForgedDisk.
        /// </summary>
        public override Enums.PartProcurementForm ProcurementForm
        {
            get
            {
                if (ProductForm != Enums.ProductForm.Plate)
                    return Enums.PartProcurementForm.ForgedDisk;
                else
                    return Enums.PartProcurementForm.RectangularPlate;
            }
        }
        /// <summary>
        /// A standard flange design is described by its nominal size and design. A custom one is
        /// described by outside diameter and thickness, plus the lining's short text.
        /// </summary>
        public override string UsFinishedDimensions => FlangeDesign != Enums.FlangeDesign.Custom ? AnsiFlangeDimensions : $"{OutsideDiameter.ToInch()} O.D. x {Thickness.ToInch(-1)} THK." + Lining.ShortDescription;
        public override string MetricFinishedDimensions => FlangeDesign != Enums.FlangeDesign.Custom ? DnFlangeDimensions : $"{OutsideDiameter.ToMm(0)} O.D. x {Thickness.ToMm(0)} THK." + Lining.ShortDescription;
        private string AnsiFlangeDimensions => $"{Flange?.NominalSize} NPS {FlangeDesign.Description()}";
        private string DnFlangeDimensions => $"{PipingParts.PipeStandardConverter.Convert(Flange?.NominalSize, "DN")} DN {FlangeDesign.Description()}";

        /// <summary>
        /// For example, an outside diameter of 30 with insulation 2 gives 34, and the default
        /// multiplier of 1.2 turns that into 40.8.
        /// </summary>
        public double? WindDiameterIncludingMultiplier
        {
            get
            {
                double? WindDiameter = OutsideDiameter + 2 * InsulationThickness;
                return WindDiameter * WindDiameterMultiplier;
            }
        }
        /// <summary>
        /// Insulation annulus around the outside diameter, times the plate thickness, times the
        /// density. It is null when either insulation value is null.
        /// </summary>
        public double? InsulationWeight
        {
            get { return (InsulationThickness != null && InsulationDensity != null) ? (Math.PI / 4 * (ValmeDor.Calc.FormatExtensions.Square(OutsideDiameter + 2 * InsulationThickness) - ValmeDor.Calc.FormatExtensions.Square(OutsideDiameter)) * Thickness * InsulationDensity) : null; }
        }
        public double? ProjectedWindArea { get { return Thickness * WindDiameterIncludingMultiplier; } }
        public double? TensileJointEfficiency { get { return 1; } }
        #endregion

        #region Properties
        public double OutsideDiameter { get; set; }
        public double ChanNomDiameter { get; set; }
        internal double GasketOD { get; set; }
        public double RecessDiamHigh { get; set; }
        public double RecessDiamLow { get; set; }
        public double? PassPartitionGrooveDepth { get; private set; }
        internal double? OtherCoverThickness { get; set; }
        public bool PurchaseTwoParts { get; set; }
        #endregion

        #region Derived Values

        /// <summary>
        /// One full face plus the rim band between the two recesses. With outside diameter 20,
        /// thickness 2 and the default recesses, the band height is 2 − 0.25 − 0.1875 = 1.5625. The
        /// result is null when Thickness is null.
        /// </summary>
        public double? PaintingSurfaceAreaSinglePart
        {
            get
            {
                double area1 = Math.PI / 4 * OutsideDiameter * OutsideDiameter;
                double? area2 = Math.PI * (Thickness - RecessDepthHigh - RecessDepthLow) * OutsideDiameter;
                if (area2 == null)
                    return null;

                return area1 + area2;
            }
        }

        /// <summary>
        /// Circumference of the purchased disk, whose diameter is the outside diameter plus the
        /// shop's plate-disk adder.
        /// </summary>
        public double? CutLength
        {
            get
            {
                return Math.PI * (OutsideDiameter + ShopConfiguration.PlateDiskDiameterAdder);
            }
        }
        #endregion

        #region Lining
        public Lining Lining { get; set; }

        public double? LiningMinimumThickness
        {
            get
            {
                if (Lining?.Material != null)
                    return Lining.MinimumThickness;
                return null;
            }
        }
        #endregion

        /// <summary>
        /// The input wins unless it is Program, in which case the calculated design is used, which
        /// is Custom by default.
        /// </summary>
        public Enums.FlangeDesign FlangeDesign => FlangeDesignInput != Enums.FlangeDesign.Program ? FlangeDesignInput : FlangeDesignCalc;
        public Enums.FlangeDesign FlangeDesignInput { get; set; }

        /// <summary>
        /// The cover encloses no volume, so both internal volumes are 0.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded => 0;
        public double? InternalVolumeSinglePartNew => 0;

        #region UI
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // After the base copy, the user's thickness and product form inputs are taken from the
            // customized part.
            if (UserCustomizedPart is FlatCoverPlate plate)
            {
                ThicknessInput = plate.ThicknessInput;
                ProductFormInput = plate.ProductFormInput;
            }
        }

        #endregion

        /// <summary>
        /// The ProcurementForm getter above yields ForgedDisk or RectangularPlate. A rectangular
        /// plate is described as a square with sides equal to the outside diameter at the finished
        /// thickness, and any unmatched form throws.
        /// </summary>
        public override string GetProcurementDescription(bool usUnits)
        {
            if (ProcurementForm == Enums.PartProcurementForm.ANSIFlange)
                return "ANSI BLIND, " + MaterialSpecAndNotes + ", " + (usUnits ? UsFinishedDimensions : MetricFinishedDimensions); //blind forming
            else if (ProcurementForm == Enums.PartProcurementForm.ForgedDisk)
                return "FORGED DISK, " + MaterialSpecAndNotes + ", " + PurchasedDisk.GetPurchaseDescription(usUnits); //forged disk
            else if (ProcurementForm == Enums.PartProcurementForm.PlateDisk)
                return "PLATE DISK, " + MaterialSpecAndNotes + ", " + PurchasedDisk.GetPurchaseDescription(usUnits);
            else if (ProcurementForm == Enums.PartProcurementForm.RectangularPlate)
                return $"RECTANGULAR PLATE, " + MaterialSpecAndNotes + ", " + OutsideDiameter.ToLength(usUnits, 6) + " x " + OutsideDiameter.ToLength(usUnits, 6) + " x " + Thickness.ToLength(usUnits, 6) + " THK.";
            throw new InvalidOperationException("Unknown procurement form");
        }

        #region Calculation Methods

        private void CalcRequiredThickness()
        {
            ProductFormCalc = Enums.ProductForm.Plate;

            // Covers on a vessel or a nozzle get no pass-partition groove and no deflection
            // design. Otherwise the head location and tube passes decide: the near head is grooved
            // above 1 pass, the far head above 2.
            if (HeatExch is Vessel || ParentNozzle != null)
            {
                PassPartitionGrooveDepth = 0;
                CodeCalcs.DesignForDeflection = false;
            }
            else if (IsLocatedOnNearHead)
            {
                PassPartitionGrooveDepth = ShellTube.Bundle.Tubepasses == 1 ? 0 : RecessDepthLow;
                CodeCalcs.DesignForDeflection = ShellTube.Bundle.Tubepasses > 1;
            }
            else
            {
                PassPartitionGrooveDepth = ShellTube.Bundle.Tubepasses <= 2 ? 0 : RecessDepthLow;
                CodeCalcs.DesignForDeflection = ShellTube.Bundle.Tubepasses > 2;
            }

            if (Lining?.Material != null)
            {
                // Lining materials that are not reactive metals default to weld overlay.
                if (Lining.Material?.IsReactiveMetal == false)
                    Lining.SetWeldOverlayAsDefault();

                // The nominal lining is the minimum thickness plus RecessDepthLow. A null minimum
                // makes the sum null and the fallback applies: with the default 0.1875 that gives
                // 0.5 for weld overlay and 0.3125 otherwise.
                if (Lining.IsTypeWeldOverlay)
                    Lining.NominalThicknessCalc = Lining.MinimumThickness + RecessDepthLow ?? (RecessDepthLow + 0.3125);
                else
                    Lining.NominalThicknessCalc = Lining.MinimumThickness + RecessDepthLow ?? (RecessDepthLow + 0.125);
            }

            // Stresses and modulus are set before RunCalcs, which uses them.
            AllowableStressAtmCalc = GetAllowStress(100);
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            CodeCalcs.Eo = MaterialHelpers.GetModulus(Material.ModulusMatId, DesignTemp, Messages, Name);


            CodeCalcs.RunCalcs();

            // For a custom design, the code pressure thickness is rounded up to the next 1/8 but
            // kept no less than OtherCoverThickness. For example, 1.30 gives ceil(10.4) = 11, so
            // 1.375. A standard design uses the flange thickness plus its recess depth.
            if (FlangeDesign == Enums.FlangeDesign.Custom)
                ThicknessCalc = OptimizerMath.Max(OtherCoverThickness, OptimizerMath.Ceiling(CodeCalcs.PressureThickness * 8) / 8);
            else
                ThicknessCalc = Flange.ThicknessCalc + Flange.RecessDepth;


            // Runs after ThicknessCalc is set, so deficiencies are checked against the chosen
            // thickness.
            CodeCalcs.CheckForDeficiencies();
        }

        internal override void CalcWeight()
        {
            CalcRequiredThickness();

            if (Thickness == null)
                return;

            // The purchased disk is larger than the finished one. A forging adds the forged adders
            // to diameter and thickness, while plate adds the plate diameter adder and takes the
            // shop's rough plate thickness.
            PurchasedDisk.OutsideDiameter = (ProductForm == Enums.ProductForm.Forging ? ShopConfiguration.ForgedDiskDiameterAdder : ShopConfiguration.PlateDiskDiameterAdder) + OutsideDiameter;
            PurchasedDisk.ThicknessCalc = (ProductForm == Enums.ProductForm.Forging ? ShopConfiguration.ForgedDiskThicknessAdder + Thickness : ShopConfiguration.GetRoughPlateCircleThickness(Thickness));
            PurchasedDisk.Lining = Lining;

            // A null Flange fails both facing checks. With a full-face gasket, the low recess lies
            // inside channel nominal diameter − 0.25 and the high recess inside the gasket OD.
            // Each turned volume is the annulus from the outside diameter to that recess diameter,
            // times its depth.
            if ((int?)Flange?.Facing == (int)Enums.FlangeFacing.FlatFaceWithFullFaceGasket)
            {
                RecessDiamLow = ChanNomDiameter - 0.25;

                lowTurnVol = (OutsideDiameter * OutsideDiameter - RecessDiamLow * RecessDiamLow) * RecessDepthLow * Math.PI / 4d;

                RecessDiamHigh = GasketOD;
                highTurnVol = (OutsideDiameter * OutsideDiameter - RecessDiamHigh * RecessDiamHigh) * RecessDepthHigh * Math.PI / 4d;
            }

            // A raised face drops the low recess and takes the high depth from the flange. These
            // assignments persist, so AxialLength and later groove depths use 0 for the low
            // recess.
            if (Flange?.Facing == Enums.FlangeFacing.RaisedFace)
            {
                RecessDiamLow = 0;
                RecessDepthLow = 0;
                lowTurnVol = 0;
                RecessDiamHigh = GasketOD;
                RecessDepthHigh = Flange.RecessDepth;
                highTurnVol = (OutsideDiameter * OutsideDiameter - RecessDiamHigh * RecessDiamHigh) * RecessDepthHigh * Math.PI / 4d;
            }

            // Bolt holes are drilled through the thickness left between the two recesses.
            boltHoleDrillingVolume = Bolting?.HoleDiameter.Square() * Bolting?.PartCountPerExch * (Thickness - RecessDepthLow - RecessDepthHigh) * Math.PI / 4;

            // A standard design uses the catalog blind weight when present, else the
            // machined-cylinder expression. A custom design uses the purchased disk, OD² ×
            // thickness × density, times π/4 only for a forging. Plate keeps the full square, so a
            // 40 disk is weighed as 40 × 40.
            if (FlangeDesign != Enums.FlangeDesign.Custom)
                WeightRoughSingleCalc = Flange?._ansiFlange?.WeightBlind ?? (((OutsideDiameter.Square() * Thickness * Math.PI / 4) - lowTurnVol - highTurnVol - boltHoleDrillingVolume) * Material.Density);
            else
                WeightRoughSingleCalc = (PurchasedDisk.OutsideDiameter.Square() * PurchasedDisk.Thickness * Material.Density) * (ProductForm == Enums.ProductForm.Forging ? Math.PI / 4d : 1);

            // A custom finished weight is the cylinder less both recess turnings and the bolt
            // holes. Standard designs reuse the rough weight.
            WeightFinishedSingleCalc = (FlangeDesign != Enums.FlangeDesign.Custom) ? WeightRoughSingle : (((OutsideDiameter.Square() * Thickness * Math.PI / 4) - lowTurnVol - highTurnVol - boltHoleDrillingVolume) * Material.Density);
        }

        /// <summary>
        /// Reads the purchased-disk thickness and the weights set by CalcWeight, so it relies on
        /// CalcWeight having run first.
        /// </summary>
        internal override void CalcCost()
        {
            if (this.Thickness == null)
                return;

            if (this.ProductForm == Enums.ProductForm.Unspecified)
                throw new ArgumentException("invalid flat cover product form");

            if (this.FlangeDesign == Enums.FlangeDesign.Custom)
            {
                // Priced per exchanger as plate or forging, with a null disk thickness or weight
                // taken as 0.
                CostCalcPerExch = PlateHelpers.GetPlateCost(this.Material,
                                       this.Lining,
                                       this.PurchasedDisk.Thickness.GetValueOrDefault(),
                                       this.WeightRoughPerExch ?? 0,
                                       this.PurchaseTwoParts,
                                       this.ProductForm == Enums.ProductForm.Forging);
            }
            else
            {
                var materialPricing = this.Material;
                var weightFinished = WeightFinishedSingle;
                // Without a flange, the gasket OD stands as the size, and a null price becomes 0.
                var nomSize = Flange?.NominalSize ?? GasketOD;
                var pricing = materialPricing.GetBlindFlangePricing(weightFinished, nomSize, FlangeDesign);
                CostCalcSingle = pricing.GetValueOrDefault();
            }
        }
        #endregion
    }
}
