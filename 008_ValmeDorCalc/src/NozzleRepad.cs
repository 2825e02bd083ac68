using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Reinforcing pad around a nozzle neck: a plate ring welded to the shell. The bore is the
    /// neck's outside diameter; width and thickness come from the nozzle designer unless held by
    /// the user.
    /// </summary>
    public class NozzleRepad : CodePart, IPlateComponent
    {
        public override ProductForm ProductFormCalc => ProductForm.Plate;

        public double? Thickness => ThicknessHold ?? ThicknessCalc;

        public double? ThicknessCalc { get; internal set; }

        public double? ThicknessHold { get; set; }

        /// <summary>
        /// Radial width of the ring, from the bore to the outside edge.
        /// </summary>
        public double? Width => WidthHold ?? WidthCalc;

        public double? WidthCalc { get; internal set; }

        public double? WidthHold { get; set; }

        public double? InsideDiameter { get; internal set; }

        /// <summary>
        /// Bore plus twice the width, e.g. 6.625 + 2 × 2 = 10.625.
        /// </summary>
        public double? OutsideDiameter => InsideDiameter + 2 * Width;

        /// <summary>
        /// Length of the inner cut, set from the cutout in the vessel wall.
        /// </summary>
        public double? InsidePerimeter { get; internal set; }

        public double? OutsidePerimeter => System.Math.PI * OutsideDiameter;

        /// <summary>
        /// Both edges of the ring are cut.
        /// </summary>
        public double? CutLength => InsidePerimeter + OutsidePerimeter;

        public override string UsFinishedDimensions => $"{OutsideDiameter.ToInch()} O.D. x {InsideDiameter.ToInch()} I.D. x {Thickness.ToInch()} THK.";

        public override string MetricFinishedDimensions => $"{OutsideDiameter.ToMm()} O.D. x {InsideDiameter.ToMm()} I.D. x {Thickness.ToMm()} THK.";

        /// <summary>
        /// Applies the user's held values, then the allowable stresses at design and ambient
        /// temperature.
        /// </summary>
        public void Initialize()
        {
            SetUserDefinedProperties();
            AllowableStressDesignCalc = GetAllowStress(DesignTemp.GetValueOrDefault());
            AllowableStressAtmCalc = GetAllowStress(100);
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            if (UserCustomizedPart is NozzleRepad userRepad)
            {
                ThicknessHold = userRepad.ThicknessHold ?? ThicknessHold;
                WidthHold = userRepad.WidthHold ?? WidthHold;
            }
        }

        /// <summary>
        /// The finished ring is π/4·(OD² - ID²)·t; it is cut from a square blank of the outside
        /// diameter plus the shop's disk adder.
        /// </summary>
        internal override void CalcWeight()
        {
            double density = Material?.Density ?? Material.SteelDensity;
            double adder = ShopConfiguration?.PlateDiskDiameterAdder ?? 0.5;
            WeightFinishedSingleCalc = System.Math.PI / 4 * (OutsideDiameter.Square() - InsideDiameter.Square()) * Thickness * density;
            WeightRoughSingleCalc = (OutsideDiameter + adder).Square() * Thickness * density;
        }

        /// <summary>
        /// Priced from the plate price sheet; a missing price counts as zero.
        /// </summary>
        internal override void CalcCost()
        {
            CostCalcPerExch = Material?.PlatePriceSheet?.GetPrice(OutsideDiameter, Thickness, WeightRoughPerExch) ?? 0;
        }
    }
}
