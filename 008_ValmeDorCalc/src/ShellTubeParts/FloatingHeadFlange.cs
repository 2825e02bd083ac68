/*
 * Models a floating head ring flange and works out how it is bought, its weight, cost and volumes.
 * CalcWeight runs Initialize first, which wires Bolting, Gasket, Tubesheet and Dish into
 * FloatingHeadCodeCalc and sets allowable stresses. SizeFlange then sizes the flange, and
 * CalcWeight uses the result to size the purchased ring and the finished, rough and machining
 * volumes. CalcCost then prices the rough weight by product form. Each dimension lets a user input
 * override the calculated value through a null-coalescing pair.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Text;

namespace ValmeDor.Calc.ShellTubeParts{
    public class FloatingHeadFlange : CodePart, IInternalVolume, IExternalVolume, ILinable, IRingPart, IAxialLength, IBoltedPart{
        // Sub-objects

        public Bolting Bolting { get; set; }

        public Gasket Gasket { get; set; }

        public DishedOnlyHead Dish { get; set; }

      
        public FloatingHeadBackingRing FloatingHeadBackingRing { get; set; }

        public TubeSheet Tubesheet { get; set; }

        public FloatingHeadFlangeCodeCalc FloatingHeadCodeCalc { get; } = new FloatingHeadFlangeCodeCalc();

        public RingShape PurchasedRing { get; } = new RingShape();

        // Stored calc properties

        public override ProductForm ProductFormCalc => ProductForm.Forging;

        /// <summary>
        /// A shop setting of Finished wins over product form; otherwise a forging is bought as a
        /// forged ring and anything else as a plate ring.
        /// </summary>
        public override PartProcurementForm ProcurementForm{
            get{
                if (ShopConfiguration.Appendix2FlangeProcurementForms == DrilledPartProcurementForm.Finished)
                    return PartProcurementForm.FinishedCustomFlange;
                if (ProductForm == ProductForm.Forging)
                    return PartProcurementForm.ForgedRing;
                
                return PartProcurementForm.PlateRing;

            }
        }

        // Direct user inputs

        public double? OutsideDiameter => OutsideDiameterInput ?? OutsideDiameterCalc;
        /// <summary>
        /// Used by OutsideDiameter only while OutsideDiameterInput is null; the result is null only
        /// when both are null.
        /// </summary>
        public double? OutsideDiameterCalc { get; set; }
        public double? OutsideDiameterInput { get; set; }
        /// <summary>
        /// Same rule as OutsideDiameter: a set input wins over the calculated value.
        /// </summary>
        public double? InsideDiameter => InsideDiameterInput ?? InsideDiameterCalc;
        public double? InsideDiameterCalc { get; set; }
        public double? InsideDiameterInput { get; set; }

        public double? Thickness => ThicknessInput ?? ThicknessCalc;
        public double? ThicknessCalc { get; internal set; }

        public double? ThicknessInput { get; set; }

        /// <summary>
        /// Only a raised face adds the recess depth, e.g. 2.0 + 0.1875 = 2.1875; other facings
        /// return Thickness unchanged, and a null Thickness yields null.
        /// </summary>
        public double? ThicknessAtGasketFace
        {
            get
            {
                if (Facing != FlangeFacing.RaisedFace) return Thickness;
                return Thickness + RecessDepth;
            }
        }

        public double? RecessDepth { get; set; } = 0.1875;

        public double? CorrosionAllowanceTubeside { get; set; }
        public double? CorrosionAllowanceShellside { get; set; }

        public double? RecessDiameter { get; set; }
        public double? MaximumThickness { get; private set; }

        public double? BoltHoleLength { get; set; }
        public double? MachiningVolume { get; set; }
        public FlangeFacing Facing { get; set; }

        /// <summary>
        /// With a weld overlay lining, the base metal bore is wider by the overlay on both sides,
        /// e.g. ID 30 with 0.125 overlay gives 30.25.
        /// </summary>
        public double? InsideDiameterExcludingOverlay
        {
            get
            {
                if (Lining.Material == null || !Lining.IsTypeWeldOverlay) return InsideDiameter;
                return InsideDiameter + 2 * Lining.NominalThickness;
            }
        }

        // Calculated

        public override string MetricFinishedDimensions { get { return OutsideDiameter.ToMm() + " O.D. x " + (InsideDiameter.ToMm()) + " I.D. x " + (Thickness.ToMm()) + " THK." + (Lining?.ShortDescription); } }
        public override string UsFinishedDimensions { get { return OutsideDiameter.ToInch() + " O.D. x " + (InsideDiameter.ToInch()) + " I.D. x " + (Thickness.ToInch()) + " THK." + (Lining?.ShortDescription); } }

        /// <summary>
        /// Copies the three dimension inputs from the customized part; a customized part of another
        /// type leaves them untouched.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            var u = UserCustomizedPart as FloatingHeadFlange;
            if (u == null) return;
            ThicknessInput = u.ThicknessInput;
            InsideDiameterInput = u.InsideDiameterInput;
            OutsideDiameterInput = u.OutsideDiameterInput;
        }

        /// <summary>
        /// The finished form returns a multi-line spec, with a recess line only for a positive
        /// depth on a facing other than flat face. The forged and plate forms return the rough ring
        /// plus finished machining sizes, and any other form throws.
        /// </summary>
        public override string GetProcurementDescription(bool usUnits)
        {
            if (ProcurementForm == PartProcurementForm.FinishedCustomFlange)
            {
                var sb = new StringBuilder();
                sb.AppendLine("FINISHED CUSTOM RING FLANGE, " + Facing.UpperDescription() + ", " + MaterialSpecAndNotes);
                sb.AppendLine(OutsideDiameter.ToLength(usUnits, 6) + " O.D. " + InsideDiameter.ToLength(usUnits, 6) + " I.D.");
                sb.AppendLine(Thickness.ToLength(usUnits, 6) + " THK. AT GASKET");
                if (RecessDepth > 0 && Facing != FlangeFacing.FlatFace)
                {
                    sb.AppendLine(RecessDepth.ToLength(usUnits, 6) + " RECESS AT " + RecessDiameter.ToLength(usUnits, 6) + " DIAMETER");
                }
                sb.AppendLine(string.Format("({0}) {1} BOLT HOLES", Bolting.PartCountPerExch, Bolting.HoleDiameter.ToLength(usUnits, 6)));
                return sb.ToString();
            }
            if (ProcurementForm == PartProcurementForm.ForgedRing)
            {
                return "RING FORGING, " + PurchasedRing.GetPurchaseDescription(usUnits) + " " + MaterialSpecAndNotes + "\n(PURCHASER TO MACHINE TO "
                    + OutsideDiameter.ToLength(usUnits, 6) + " O.D. " + (InsideDiameter.ToLength(usUnits, 6)) + " I.D. "
                    + MaximumThickness.ToLength(usUnits, 6) + " THK.";
            }
            if (ProcurementForm == PartProcurementForm.PlateRing)
            {
                return "PLATE RING, " + PurchasedRing.GetPurchaseDescription(usUnits) + " " + MaterialSpecAndNotes + "\n(PURCHASER TO MACHINE TO "
                    + OutsideDiameter.ToLength(usUnits, 6) + " O.D. " + (InsideDiameter.ToLength(usUnits, 6)) + " I.D. "
                    + MaximumThickness.ToLength(usUnits, 6) + " THK.";
            }
            throw new InvalidOperationException("Unknown procurement form");
        }

        /// <summary>
        /// User inputs are applied before bolting and gasket setup. Design-temperature stress falls
        /// back to 0 when DesignTemp is null, and the code calc gets its part references here,
        /// before SizeFlange reads them.
        /// </summary>
        private void Initialize()
        {
            Lining?.SetWeldOverlayAsDefault();
            SetUserDefinedProperties();
            Bolting.DesignTemp = DesignTemp;
            Bolting.HeatExch = HeatExch;
            Bolting.Initialize(FloatingHeadCodeCalc.TemaClass);
            Gasket.HeatExch = HeatExch;
            Gasket.N_Calc = 0.3125;
            Gasket.Initialize();
            AllowableStressDesignCalc = GetAllowStress(DesignTemp.GetValueOrDefault());
            AllowableStressAtmCalc = GetAllowStress(100);
            FloatingHeadCodeCalc.FloatingHeadFlange = this;
            FloatingHeadCodeCalc.Gasket = Gasket;
            FloatingHeadCodeCalc.Tubesheet = Tubesheet;
            FloatingHeadCodeCalc.Bolting = Bolting;
            FloatingHeadCodeCalc.Dish = Dish;
            FloatingHeadCodeCalc.CodeContext.AsmeEdition = ShellTube.CodeContext.AsmeEdition;
        }
        /// <summary>
        /// Exits early after sizing when the calculation was cancelled or either thickness is
        /// missing, leaving weights as they were.
        /// </summary>
        internal override void CalcWeight()
        {            
            Initialize();
            FloatingHeadCodeCalc.SizeFlange();
            // Stores the bolt circle chosen during sizing into the calculated field.
            Bolting.C_BoltCircle_Calc = Bolting.C_BoltCircle;
            
            if (Messages.IsCalcCancelled) return;

            if (Thickness == null || Dish.Thickness == null) return;

            // The recess is added whatever the facing, so the purchased stock covers the thickest
            // section.
            MaximumThickness = Thickness + RecessDepth;

            // Oversize per surface, 0.25 when there is no shop configuration. E.g. OD 40, ID 30,
            // unlined gives a 40.25 x 29.75 ring; a lining adds twice its nominal thickness back
            // to the ring ID.
            var a = ShopConfiguration?.ForgedRingOversizing ?? 0.25;
            PurchasedRing.OutsideDiameter = OutsideDiameter + a;
            PurchasedRing.InsideDiameter = InsideDiameter - a + (Lining?.Material == null ? 0 : 2 * Lining.NominalThickness);
            if (ProductForm == ProductForm.Forging) PurchasedRing.ThicknessCalc = MaximumThickness + a;
            if (ProductForm == ProductForm.Plate) PurchasedRing.ThicknessCalc = ShopConfiguration?.GetRoughPlateRingThickness(MaximumThickness);

            // The default facing value drills through thickness plus recess; every other facing
            // drills through Thickness alone.
            BoltHoleLength = Facing != default(FlangeFacing) ? Thickness : Thickness + RecessDepth;
            var areaPerBolt = Bolting.HoleDiameter * Bolting.HoleDiameter * Math.PI / 4;
            var volHolesDeduct = areaPerBolt * Bolting.PartCountPerExch * BoltHoleLength;
            // The recess is cut 0.125 larger than the tubesheet so the tubesheet can seat in it.
            RecessDiameter = (Tubesheet.OutsideDiameter +  0.125);
            double volRecess = 0;
            // Default facing removes the annulus between the recess diameter and the ID. Raised
            // face removes the annulus between the OD and the recess diameter. Other facings
            // remove nothing, and null terms give 0.
            if (Facing == default(FlangeFacing))
            {
                volRecess = ((RecessDiameter * RecessDiameter - InsideDiameter * InsideDiameter) * RecessDepth * Math.PI / 4).GetValueOrDefault();
            }
            else if (Facing == FlangeFacing.RaisedFace)
            {
                volRecess = ((OutsideDiameter * OutsideDiameter - RecessDiameter * RecessDiameter) * RecessDepth * Math.PI / 4).GetValueOrDefault();
            }
            // outsideVolume is the finished annulus at MaximumThickness. insideVolume is the
            // oversized rough ring, with thickness grown by 2a. E.g. OD 40, ID 30, max thickness
            // 3, a 0.25 gives (40.25² − 29.75²)·3.5·π/4.
            var outsideVolume = (OutsideDiameter * OutsideDiameter - InsideDiameter * InsideDiameter) * MaximumThickness * Math.PI / 4;
            var insideVolume = ((OutsideDiameter + a) * (OutsideDiameter + a) - (InsideDiameter - a) * (InsideDiameter - a)) * (MaximumThickness + 2 * a) * Math.PI / 4;
            var totalVolume = outsideVolume - volRecess;
            var finishedVolume = totalVolume - volHolesDeduct;
            MachiningVolume = insideVolume - finishedVolume - volHolesDeduct;

            if (ProductForm == ProductForm.Plate)
            {
                // Plate rough weight is a square blank whose side is the purchased OD, times
                // thickness and density, with no circular factor.
                WeightRoughSingleCalc = (PurchasedRing.Thickness * PurchasedRing.OutsideDiameter.Square()) * Material.Density;
            }

            if (ProductForm == ProductForm.Forging)
            {
                WeightRoughSingleCalc = insideVolume * Material.Density;
            }

            // Finished weight uses the volume after both the recess and the bolt holes are
            // removed.
            WeightFinishedSingleCalc = finishedVolume * Material.Density;
        }

        /// <summary>
        /// Any warning skips costing entirely. Forgings use the material forging cost; plate looks
        /// up a price by OD and ring thickness. A null product gives a cost of 0.
        /// </summary>
        internal override void CalcCost()
        {
            if (Messages.Warning.Count > 0) return;
            if (ProductForm == ProductForm.Forging)
            {
                var c = WeightRoughPerExch * Material.ForgingCost;
                CostCalcPerExch = c.GetValueOrDefault();
            }
            if (ProductForm == ProductForm.Plate)
            {
                var c = WeightRoughPerExch * Material.PlatePriceSheet.GetPricePerLb(OutsideDiameter, PurchasedRing.Thickness);
                CostCalcPerExch = c.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Face area at the ID times the head depth. The depth is half the flange thickness plus
        /// hr, minus the dish thickness divided by 2·sin(Beta1). The corroded volume reuses this
        /// value.
        /// </summary>
        public double? InternalVolumeSinglePartNew
        {
            get
            {
                var dish_face_area = (Math.PI / 4) * InsideDiameter * InsideDiameter;
                var dish_thk = Thickness / 2 + FloatingHeadCodeCalc.hr;
                var dish_straight = Dish.Thickness.GetValueOrDefault() / (2 * OptimizerMath.Sin(FloatingHeadCodeCalc.Beta1AngleRadians));
                var package_length = dish_thk - dish_straight;
                var dish_volume = dish_face_area * package_length;
                return dish_volume;
            }
        }

        public double? InternalVolumeSinglePartCorroded { get { return InternalVolumeSinglePartNew; } }
        /// <summary>
        /// A solid cylinder at the flange ID over the full Thickness.
        /// </summary>
        public double? ExternalVolumeSinglePart
        {
            get
            {
                var area = (Math.PI / 4) * InsideDiameter * InsideDiameter;
                var length = Thickness;
                return area * length;
            }
        }

        public Lining Lining { get; set; }

        /// <summary>
        /// Axial length is measured at the gasket face, so a raised face includes the recess depth.
        /// </summary>
        public double? AxialLength { get { return ThicknessAtGasketFace; } }
    }
}
