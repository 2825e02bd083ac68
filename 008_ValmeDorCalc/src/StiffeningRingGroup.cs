/*
 * Sizes, places and weighs a group of stiffening rings spaced along a vessel. DesignRings passes
 * the thinnest cylinder and the ring spacing to CodeCalc. It then checks user-given ring sizes
 * once, or grows calculated sizes until CodeCalc reports the ring okay. CalcWeight runs
 * DesignRings, rebuilds Locations with one ring per spacing from DatumStart, finds the part each
 * ring sits on and sums annular plate weights. CalcCost prices plate from the ring sizes and the
 * rough weight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public class StiffeningRingGroup : CodePart
    {
        #region Fields

        /// <summary>
        /// Caps the Calculate passes in the DesignRings sizing loop so the loop ends even when no
        /// size passes.
        /// </summary>
        private int maxIter = 200;

        #endregion


        #region Properties

        /// <summary>
        /// Cleared and refilled on every CalcWeight call, in order of distance from DatumStart.
        /// </summary>
        public List<StiffeningRing> Locations { get; } = new List<StiffeningRing>();

        /// <summary>
        /// For ye olde codes.
        /// </summary>
        public double? RingSpacing { get; set; }

        /// <summary>
        /// While sizing, a depth over calculated thickness above this makes the next step thicken
        /// the ring instead of deepening it.
        /// </summary>
        public double? MaxDepthToThicknessRatio { get; set; } = 12;

        public StiffeningRingCodeCalc CodeCalc { get; } = new StiffeningRingCodeCalc();

        public List<Cylinder> Cylinders { get; } = new List<Cylinder>();
        /// <summary>
        /// Replaced in DesignRings by the parts of Vessel.AxialAssembly that have a thickness,
        /// searched in that order for the part each ring is welded to.
        /// </summary>
        public List<CodePartWithThickness> VesselAssembly { get; set; } = new List<CodePartWithThickness>();


        /// <summary>
        /// Number of rings.
        /// Input overrides calculated.
        /// </summary>
        public int? RingCount => RingCountInput ?? RingCountCalc;

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public int? RingCountInput { get; set; }

        /// <summary>
        /// Calculated number of rings.
        /// </summary>
        public int? RingCountCalc { get; set; }

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingThickness => RingThicknessInput ?? RingThicknessCalc;

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingThicknessInput { get; set; }

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingThicknessCalc { get; set; }

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingDepth => RingDepthInput ?? RingDepthCalc;

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingDepthInput { get; set; }

        /// <summary>
        /// Input overrides calculated.
        /// </summary>
        public double? RingDepthCalc { get; set; }

        public override int? PartCountPerExch => 1;

        /// <summary>
        /// Thinnest entry of Cylinders, or null when that list is empty.
        /// </summary>
        private Cylinder Cylinder { get; set; }

        #endregion

        #region MiscVesselProperties

        #region Metric

        public override string MetricFinishedDimensions =>
            $"{FormatExtensions.ToMm(RingThickness, 0)} THK. x {FormatExtensions.ToMm(RingDepth, 0)} Depth x {RingCount} Rings";

        #endregion

        #region US

        public override string UsFinishedDimensions =>
            $"{FormatExtensions.ToInch(RingThickness, -1)} THK. x {FormatExtensions.ToInch(RingDepth, -1)} Depth x {RingCount} Rings";

        #endregion

        #endregion

        #region CalculationMethods

        /// <summary>
        /// The second allowable is looked up at a fixed temperature of 100.
        /// </summary>
        internal void CalcAllowableStress()
        {
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
        }

        internal override void CalcCost()
        {
            var material = Material.PlatePriceSheet;

            // Plate is priced by ring depth times ring count, ring thickness and rough weight; a
            // null price becomes 0.
            CostCalcPerExch = material.GetPrice(this.RingDepth * this.RingCount, this.RingThickness, WeightRoughPerExch).GetValueOrDefault();
        }

        /// <summary>
        /// A vessel returns rough and finished weight, depending on calc type.
        /// This class only returns finished weight, therefore, this value must be multiplied by a
        /// scrapRatio to obtain rough weight.
        /// </summary>
        internal override void CalcWeight()
        {
            DesignRings();
            Locations.Clear();
            WeightFinishedSingleCalc = 0;
            // A null RingCount makes this comparison false, so no rings are placed and the weight
            // stays 0.
            for (int i = 0; i < RingCount; i++)
            {
                // Ring i sits i spacings past DatumStart: with DatumStart 10 and spacing 24, ring
                // 2 is at 58. The owner is the first part whose span [DatumStart, DatumEnd) holds
                // that point, so a ring on a joint goes to the later part; a null spacing matches
                // nothing.
                var ring = new StiffeningRing()
                {
                    DistanceFromDatum = DatumStart + i * RingSpacing,

                    WeldedTo = VesselAssembly
                    .FirstOrDefault(x => x.DatumStart <= DatumStart + i * RingSpacing && DatumStart + i * RingSpacing < x.DatumEnd),
                    StiffeningRingGroup = this,
                };

                // The ring bore follows the outside of its part; a ring on a cone takes the cone's
                // diameter at its distance into the cone and keeps no centerline offset.
                if (ring.WeldedTo is Cylinder cylinder)
                {
                    ring.InsideDiameter = cylinder.OutsideDiameter;
                    ring.CenterlineOffset = cylinder.CenterlineOffset;
                }
                if (ring.WeldedTo is EllipticalHead head)
                {
                    ring.InsideDiameter = head.OutsideDiameter;
                    ring.CenterlineOffset = head.CenterlineOffset;
                }
                if (ring.WeldedTo is Cone cone)
                {
                    ring.InsideDiameter = cone.GetOutsideDiameterAtDistanceFromStart(ring.DistanceFromDatum - cone.DatumStart);
                }

                Locations.Add(ring);

                // Annulus area π/4 × (OD² − ID²) times thickness and density.
                WeightFinishedSingleCalc += 
                    Math.PI / 4.0 * (ring.OutsideDiameter.Square() - ring.InsideDiameter.Square())
                    * RingThickness * Material.Density;
            }

            // Rough weight adds a tenth: 200 finished gives 220 rough.
            WeightRoughSingleCalc = WeightFinishedSingleCalc * 1.1;
        }

        internal void DesignRings()
        {
            ProductFormCalc = ProductForm.Plate;

            Cylinder = Cylinders.OrderBy(x => x.Thickness).FirstOrDefault();

            this.VesselAssembly = Vessel.AxialAssembly.OfType<CodePartWithThickness>().ToList();

            CodeCalc.StiffeningRingGroup = this; // For IsRingOkay to work.
            CodeCalc.Cylinder = this.Cylinder;
            // One spacing serves as the distance to both neighbouring supports, and Calc_t_Req
            // runs before any Calculate.
            CodeCalc.DistanceFromPreviousSupport = this.RingSpacing;
            CodeCalc.DistanceToPreviousSupport = this.RingSpacing;
            CodeCalc.Calc_t_Req();

            // Input overrides calculated.
            if (this.RingThicknessInput != null && this.RingDepthInput != null)
            {
                // Both sizes given: a single check, and the calculated sizes are left as they
                // were.
                CodeCalc.Calculate();
            }
            else
            {
                RingThicknessCalc = 0.25;
                RingDepthCalc = 1.5;
                for (int i = 0; i < maxIter; i++)
                {
                    CodeCalc.Calculate();

                    // If OK? End loop.
                    if (CodeCalc.IsRingOkay)
                    {
                        break;
                    }

                    // Depth grows first: 3.0/0.25 = 12 still deepens, 3.5 gives 14, so thickness
                    // steps to 0.5, the ratio drops to 7 and deepening resumes. A null ratio
                    // compares false, so the explicit null check sends that case to thickening.
                    if (RingDepth / RingThicknessCalc > MaxDepthToThicknessRatio || RingDepth == null)
                    {
                        RingThicknessCalc = RingThicknessCalc + 0.25;
                    }
                    else
                    {
                        RingDepthCalc = RingDepthCalc + 0.5;
                    }
                }
            }
        }

        #endregion


        #region Modify processes

        /// <summary>
        /// This method takes whatever user input has been provided,
        /// and throws it at the shape. 
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            // When the customized part is not a StiffeningRingGroup, only the base properties
            // apply; RingSpacing is never copied.
            if (!(this.UserCustomizedPart is StiffeningRingGroup geometry))
            {
                return;
            }

            this.RingDepthInput = geometry.RingDepthInput;
            this.ProductFormInput = geometry.ProductFormInput;
            this.RingThicknessInput = geometry.RingThicknessInput;
            this.RingCountInput = geometry.RingCountInput;
        }

        #endregion
    }
}
