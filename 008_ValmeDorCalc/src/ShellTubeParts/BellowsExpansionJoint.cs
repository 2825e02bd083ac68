/*
 * Models a bellows expansion joint as a costed part whose stub dimensions drive its derived
 * geometry, cost and weight. CalcWeight sizes the stub through a Cylinder when no thickness is
 * given, and overwrites the stub outside diameter in that case. Derived diameters and heights read
 * after that call therefore reflect the sized stub. CalcCost prices from the stub outside diameter
 * and the design pressure, then adds an Inconel-based adder scaled by pressure.
 */
using ValmeDor.Data;
using System;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class BellowsExpansionJoint : CodePart, IExpansionJoint, IAxialLength
    {
        public override Enums.PartProcurementForm ProcurementForm => Enums.PartProcurementForm.BellowsExpansionJoint;

        public double? NominalSize { get; set; }

        public double? StubOutsideDiameter { get; set; }

        /// <summary>
        /// Null whenever the outside diameter or the thickness is unset, because arithmetic on
        /// double? carries null through.
        /// </summary>
        public double? StubInsideDiameter => StubOutsideDiameter - 2 * StubThickness;

        public double? StubThickness { get; set; }

        public double? SpringRateNew { get; set; } = 100;

        public double? SpringRateCorroded { get; set; } = 100;

        public double DesignPressure { get; set; }

        public double? Convolutions { get; set; } = 4;

        public double? ConvolutionThickness { get; set; } = .125;


        /// <summary>
        /// The outside diameter cancels, so this equals 2 - StubThickness + ConvolutionThickness;
        /// for example, a 0.5 stub wall and a 0.125 convolution give 1.625.
        /// </summary>
        public double? OutsideConvolutionHeight => ((Dj_inside_diameter_at_convolution_height - StubOutsideDiameter) / 2) + ConvolutionThickness;

        /// <summary>
        /// Works out to the stub inside diameter plus 4.
        /// </summary>
        public double? Dj_inside_diameter_at_convolution_height => StubOutsideDiameter - 2 * StubThickness + 4;


        public void CalculateSpringRates()
        {

        }

        /// <summary>
        /// A held length takes precedence; otherwise the computed default of 16 is used.
        /// </summary>
        public double? Length => LengthHold.HasValue ? LengthHold : LengthCalc;

        public double? LengthHold { get; set; }

        public double? LengthCalc { get; private set; } = 16;

        public double? AxialLength => Length;

        public override int? CodeMaterialIdCalc { get; protected set; } = 10430;

        public override string UsFinishedDimensions => $"{StubOutsideDiameter.ToInch()} O.D. x {Length.ToInch()} LG.";

        public override string MetricFinishedDimensions => $"{StubOutsideDiameter.ToMm()} O.D. x {Length.ToMm()} LG.";

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Plate;

        /// <summary>
        /// Quadratic in the stub outside diameter: for 10, 1.0022·100 + 665.4 − 201.4 = 564.22, and
        /// times 0.8 that gives 451.376. Returns null when the diameter is unset.
        /// </summary>
        public double? InconelPriceAdder
        {
            get
            {
                var unitPriceAdder = .8;
                var insideDiaFactor = 1.0022;
                var insideDiaOverlyingFactor = insideDiaFactor * StubOutsideDiameter * StubOutsideDiameter;

                var numberOfConvolutionspriceAdder = 66.54 * StubOutsideDiameter;
                var consNumber = insideDiaOverlyingFactor + numberOfConvolutionspriceAdder - 201.4;
                return unitPriceAdder * (consNumber);
            }
        }

        public override int? PartCountPerExch { get; set; } = 1;

        public override string Name { get; set; } = "Bellows Expansion joint";

        internal override void CalcCost()
        {
            double unitCost = 10.63;
            var dPriceAdder = unitCost * StubOutsideDiameter * StubOutsideDiameter;
            unitCost = 136.97;
            var priceAdderForRings = unitCost * StubOutsideDiameter;
            var priceAdderForRingsFixed = 2617.1;
            // Base cost is 10.63·D² + 136.97·D + 2617.1. A null diameter makes the sum null, which
            // GetValueOrDefault turns into a zero cost.
            var partCost = dPriceAdder + priceAdderForRings + priceAdderForRingsFixed;
            CostCalcPerExch = partCost.GetValueOrDefault();

            if (UseInconelPricing)
            {
                // Pressures up to 500 keep the factor at 1; a pressure of 1000 doubles the adder.
                var pressureFactor = OptimizerMath.Max(1, DesignPressure / 500);
                var pressurePriceAdder = pressureFactor * InconelPriceAdder;
                CostCalcPerExch += pressurePriceAdder.GetValueOrDefault();
            }
            else
            {
                var pressureFactor = OptimizerMath.Max(1, DesignPressure / 500);
                // Uses the same pressure scaling as the Inconel branch but adds only a fifth of
                // the adder.
                var pressurePriceAdder = pressureFactor * InconelPriceAdder / 5;
                CostCalcPerExch += pressurePriceAdder.GetValueOrDefault();
            }
        }

        public bool UseInconelPricing { get; set; } = true;

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            // Sizes the stub only when no thickness was supplied; the Cylinder's computed outside
            // diameter then replaces the given one.
            if (!StubThickness.HasValue)
            {
                var stubCalc = new Cylinder()
                {
                    OutsideDiameterHold = StubOutsideDiameter,
                    Material = Material,
                    DesignPress = DesignPressure,
                    DesignTemp = DesignTemp
                };
                stubCalc.CalcThickness();
                StubOutsideDiameter = stubCalc.BaseOutsideDiameter;
                StubThickness = stubCalc.Thickness;
            }

            double densityConversionFactor = 8;
            // Multiplies diameter by π, wall thickness and density, then by a fixed factor of 8.
            // The result is null if any stub dimension is unset.
            WeightRoughSingleCalc = StubOutsideDiameter * Math.PI * StubThickness * Material.Density * densityConversionFactor;
            WeightFinishedSingleCalc = WeightRoughSingle;
        }
    }
}
