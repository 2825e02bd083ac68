/*
 * Sizes lug supports for a cylinder. It chooses a lug count from the outside diameter, picks the
 * lightest entry in a static table of standard lugs whose capacity exceeds the load per lug, and
 * takes that entry's finished weight. Geometry such as lug length, baseplate width, bolt spacing
 * and rib offset is set in CalcWeight from two diameter bands plus insulation thickness, not from
 * the table. VesselMaximumWeight, InsulationThickness and ParentCylinder should be set before
 * CalcWeight, and CalcCost uses the rough total that the weight step produces.
 */
using System.Collections.Generic;
using System.Linq;
using static ValmeDor.Calc.FormatExtensions;


namespace ValmeDor.Calc.ShellTubeParts
{
    public class LugSupport : Part
    {
        /// <summary>
        /// Entries are ordered by rising MaximumAllowableLoadPerLug, and the FirstOrDefault search
        /// relies on that order to return the lightest adequate lug. Only an entry's capacity and
        /// finished weight are read.
        /// </summary>
        private static readonly List<LugSupport> PressureVesselManualStandardLugSupports = new List<LugSupport>()
        {
            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 1400,
                ll_LengthBeyondVessel = 6.5,
                bl_baseplate_width = 5.5,
                hl_longitudinal_length = 4,
                WeightFinishedSingleCalc = 7
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 2200,
                ll_LengthBeyondVessel = 6.75,
                bl_baseplate_width = 6,
                hl_longitudinal_length = 5.25,
                WeightFinishedSingleCalc = 9
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 3600,
                ll_LengthBeyondVessel = 8.25,
                bl_baseplate_width = 7.25,
                hl_longitudinal_length = 7,
                WeightFinishedSingleCalc = 16
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 5600,
                ll_LengthBeyondVessel = 10.25,
                bl_baseplate_width = 9.25,
                hl_longitudinal_length = 9.875,
                WeightFinishedSingleCalc = 24
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 9000,
                ll_LengthBeyondVessel = 12.5,
                bl_baseplate_width = 11.5,
                hl_longitudinal_length = 14.625,
                WeightFinishedSingleCalc = 58
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 14000,
                ll_LengthBeyondVessel = 13.75,
                bl_baseplate_width = 12.25,
                hl_longitudinal_length = 17.375,
                WeightFinishedSingleCalc = 72
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 22000,
                ll_LengthBeyondVessel = 15.5,
                bl_baseplate_width = 13.75,
                hl_longitudinal_length = 18.625,
                WeightFinishedSingleCalc = 126
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 36000,
                ll_LengthBeyondVessel = 17.5,
                bl_baseplate_width = 15.5,
                hl_longitudinal_length = 22.625,
                WeightFinishedSingleCalc = 165
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 56000,
                ll_LengthBeyondVessel = 20.5,
                bl_baseplate_width = 18.5,
                hl_longitudinal_length = 29,
                WeightFinishedSingleCalc = 235
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 90000,
                ll_LengthBeyondVessel = 22.75,
                bl_baseplate_width = 19.5,
                hl_longitudinal_length = 32.25,
                WeightFinishedSingleCalc = 338
            },

            new LugSupport()
            {
                MaximumAllowableLoadPerLug = 140000,
                ll_LengthBeyondVessel = 25.25,
                bl_baseplate_width = 21.5,
                hl_longitudinal_length = 35.375,
                WeightFinishedSingleCalc = 482
            },
        };



        /// <summary>
        /// Overall projection is the outside diameter plus the lug length, rounded up to the next
        /// eighth.
        /// </summary>
        public double? Projection => OptimizerMath.RoundEighthUp(ll_LengthBeyondVessel + ParentCylinder.OutsideDiameter);

        public double? ll_LengthBeyondVessel { get; set; }

        /// <summary>
        /// Bolt position measured from the vessel: a lug length of 6.5 with bolt spacing 4 gives
        /// 6.5 − 2 = 4.5.
        /// </summary>
        public double? lf_BoltLengthBeyondVessel => ll_LengthBeyondVessel - (boltSpacing / 2);

        public double? hl_longitudinal_length { get; set; }

        public double? bl_baseplate_width { get; set; }
        public double? basePlateThickness { get; set; } = 1;
        public double? ribPlateThickness { get; set; } = 1;
        public double? WearPlateThickness { get; set; } = 0.25;

        /// <summary>
        /// Rib length excludes the baseplate, so with the default 1 in baseplate a 12 in lug gives
        /// 11. Rib spacing is 1 in narrower than the baseplate, so a 9 in baseplate gives 8.
        /// </summary>
        public double? h_rib_longitudinal_Length => hl_longitudinal_length - basePlateThickness;
        public double? b_rib_outside_spacing => bl_baseplate_width - 1;
        public double? k_rib_offset { get; set; }
        public double? boltSpacing { get; set; }

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Plate;

        public override string UsFinishedDimensions => ll_LengthBeyondVessel.ToInch() + " x " + bl_baseplate_width.ToInch() + " x " + hl_longitudinal_length.ToInch();

        public override string MetricFinishedDimensions => ll_LengthBeyondVessel.ToMm() + " x " + bl_baseplate_width.ToMm() + " x " + hl_longitudinal_length.ToMm();

        public override string MaterialSpec => "Carbon Steel";
        /// <summary>
        /// Lugs are costed by finished weight, with no rough-stock allowance.
        /// </summary>
        public override double? WeightRoughTotal => WeightFinishedTotal;
        internal double? InsulationThickness { get; set; }


        internal double? VesselMaximumWeight { get; set; }
        /// <summary>
        /// This is null when the vessel weight is unset; then no table entry compares greater, and
        /// the largest entry is used.
        /// </summary>
        internal double? LoadPerLug => VesselMaximumWeight / PartCountPerExch;
        internal double? MaximumAllowableLoadPerLug { get; set; }

        public double? RefDistance => RefDistanceInput ?? RefDistanceCalc;
        public double? RefDistanceCalc { get; set; }
        public double? RefDistanceInput { get; set; }


        public override string Name { get; set; } = "Lug Supports";

        public Cylinder ParentCylinder { get; set; }
        public double? DropLength { get; private set; }

        public int? LugCount => LugCountInput ?? LugCountCalc;

        public int? LugCountInput { get; set; }
        public int? LugCountCalc { get; private set; }

        public bool IsBaseplateFirst { get; internal set; }



        internal override void CalcWeight()
        {
            LugSupport ll = default;
            // A null diameter fails the first test and yields 4 lugs. For example, 24 in gives 2
            // lugs and 30 in gives 4.
            LugCountCalc = ParentCylinder.OutsideDiameter < 29.5 && ParentCylinder.OutsideDiameter != null ? 2 : 4;
            // This is set before the table search because LoadPerLug divides by PartCountPerExch.
            // For example, 10000 lb on 2 lugs is 5000 per lug, which selects the 5600 entry with
            // weight 24.
            PartCountPerExch = LugCount;
            // Get the lightest one that will work.
            ll = PressureVesselManualStandardLugSupports.FirstOrDefault(x => x.MaximumAllowableLoadPerLug > LoadPerLug && x.MaximumAllowableLoadPerLug != null)
                ?? PressureVesselManualStandardLugSupports.Last();

            // Below 44.5 in the smaller lug geometry applies. Insulation thickness is added to the
            // lug length and rib offset, so a null insulation makes both null.
            if (ParentCylinder.OutsideDiameter != null && ParentCylinder.OutsideDiameter < 44.5)
            {
                ll_LengthBeyondVessel = 4.5 + InsulationThickness;
                bl_baseplate_width = 9;
                boltSpacing = 4;
                hl_longitudinal_length = 12;
                k_rib_offset = 1 + InsulationThickness;
            }
            else
            {
                ll_LengthBeyondVessel = 6 + InsulationThickness;
                bl_baseplate_width = 12;
                boltSpacing = 6;
                hl_longitudinal_length = 16;
                k_rib_offset = 1 + InsulationThickness;
            }

            // A null diameter or baseplate width is passed as 0.
            DropLength = OptimizerMath.CylinderIntersectionDropLength(ParentCylinder.OutsideDiameter.GetValueOrDefault(), bl_baseplate_width.GetValueOrDefault());
            WeightFinishedSingleCalc = ll.WeightFinishedSingle;
            // Rough weight equals the finished weight just copied from the chosen table entry.
            WeightRoughSingleCalc = WeightFinishedSingle;
        }





        internal override void CalcCost()
        {

            // The total rough weight is split across the exchanger count, raised by 30% and scaled
            // by the shop's carbon-steel factor; a null result becomes 0.
            CostCalcPerExch = ((WeightRoughTotal / HeatExch.ExchCount * 1.3) * HeatExch.ShopSite.CarbonSteelMaterialFactor) ?? 0;

        }
    }
}
