/*
 * Sizes, weighs and prices a longitudinal baffle plate, either a TEMA longitudinal baffle or a
 * deresonating baffle, using plate geometry. CalcWeight picks width, length and thickness for the
 * kind of baffle. For TEMA baffles it also records the start position of each plate for F, G and H
 * shells. Length and Width prefer user inputs over calculated values, and SetUserDefinedProperties
 * copies those inputs from the customized part. CalcCost prices the plate from the material's
 * plate price sheet by width, thickness and rough weight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class LongitudinalBaffles : CodePartWithThickness, IPlateComponent
    {
        public override PartProcurementForm ProcurementForm => PartProcurementForm.RectangularPlate;

        public override int? CodeMaterialIdCalc
        {
            get
            {
                var isCarbonSteel = GetMaterial(Material.PlateId)?.Nominal_Composition.ToUpper() == "CARBON STEEL";
                // Carbon steel plate is replaced by the fixed code material id 8330; any other
                // material keeps its own plate id.
                return isCarbonSteel ? new int?(8330) : Material.PlateId;
            }
        }
        public override string Name => IsDeresonatingBaffle ? "Deresonating baffle" : "Longitudinal baffle";
        public override ProductForm ProductFormCalc => ProductForm.Plate; //PartCalcWithThickness requirement.

        public override string MetricFinishedDimensions => $"{Width.ToMm(0)} x {Thickness.ToMm(0)} THK. x {Length.ToMm(0)} LG.";
        public override string UsFinishedDimensions => $"{Width.ToInch(-1)} x {Thickness.ToInch(-1)} THK. x {Length.ToInch(-1)} LG.";

        /// <summary>Links exchanger TEMA shell type.</summary>
        internal TemaShellType TemaShell { get; set; }
        internal double TubeLengthInches { get; set; }
        internal double ShellDiameter { get; set; }

        /// <summary>Longitudinal baffle plate length.</summary>
        public double? Length => LengthInput ?? LengthCalc;
        public double? LengthCalc { get; internal set; } //KHHO 6.4.1 (1)(e) (reduced from bundle length to allow for untubed pass lane).
        public double? LengthInput { get; set; }
        /// <summary>Longitudinal baffle plate width per common practice.</summary>
        public double? Width => WidthInput ?? WidthCalc;
        public double? WidthCalc { get; private set; }
        public double? WidthInput { get; set; }
        public bool IsDeresonatingBaffle { get; set; }

        public TransverseBaffles TransverseBaffles { get; internal set; }

        /// <summary>
        /// Perimeter of the plate, e.g. width 20 and length 100 give 240; null when either
        /// dimension is null.
        /// </summary>
        public double? CutLength => 2 * (Width + Length);

        /// <summary>
        /// One start position per baffle plate, filled only for TEMA baffles in F, G and H shells.
        /// </summary>
        public List<double?> DatumStarts = new List<double?>();

        internal override void CalcWeight()
        {
            if (IsDeresonatingBaffle)
            {
                // For a 30 in shell this gives an 18 in wide plate. Neither this branch nor the
                // part count or code material is set from the shell type.
                WidthCalc = ShellDiameter * 0.6;
                LengthCalc = ShellTube.Bundle.TotalLengthForBaffles * 0.9; // Max. length for baffles per Kuppan, p. 98.  Avoid vortex shedding frequency.
                ThicknessCalc = 0.5; //TEMA recommended
            }
            //TEMA Longitudinal baffle
            else
            {
                // The plate spans the shell diameter minus the TEMA baffle-to-shell clearance for
                // that diameter.
                WidthCalc = ShellDiameter - Tema.BaffleToShellClearance(ShellDiameter);
                CodeMaterial = GetMaterial(CodeMaterialId);
                ThicknessCalc = 0.5; //TEMA recommended
                // Cleared before refilling so repeated calls do not accumulate start positions.
                DatumStarts.Clear();

                if (TemaShell == TemaShellType.F)
                {
                    DatumStarts.Add(ShellTube.Bundle.FrontTubesheet.DatumShellsideFace);
                    PartCountPerExch = 1;
                }
                if (TemaShell == TemaShellType.G)
                {
                    // The baffle is centered on the first full support under the nozzle: its start
                    // lies half the Length before that support.
                    DatumStarts.Add(TransverseBaffles.FullSupportUnderNozzleRefDistances.FirstOrDefault() - Length / 2);
                    PartCountPerExch = 1;
                }
                if (TemaShell == TemaShellType.H)
                {
                    // An H shell has two baffles, each centered on one of the first two full
                    // supports under the nozzles.
                    PartCountPerExch = 2;
                    DatumStarts.Add(TransverseBaffles.FullSupportUnderNozzleRefDistances.FirstOrDefault() - Length / 2);
                    DatumStarts.Add(TransverseBaffles.FullSupportUnderNozzleRefDistances.ElementAtOrDefault(1) - Length / 2);
                }
            }
            double? length = Length;
            double? thickness = Thickness;
            double? area = length * thickness;
            // Weight is length × thickness × width × density; any null dimension or density gives
            // a null weight.
            double? volume = area * Width;
            double? density = Material.Density;
            WeightRoughSingleCalc = volume * density;
            // The finished weight equals the rough weight, with no allowance for cutting or
            // machining.
            WeightFinishedSingleCalc = WeightRoughSingle;
        }

        internal override void CalcCost()
        {
            // Uses the per-exchanger rough weight, so the part count affects the price; an
            // unpriced plate costs 0.
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(Width, Thickness, WeightRoughPerExch) ?? 0;
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            //Need to set these manually because user doesn't have customizer for longitudinal baffle plate size and spacing.
            LongitudinalBaffles calculated = UserCustomizedPart as LongitudinalBaffles;
            // Only a customized part of this same type supplies the length and width inputs;
            // otherwise the current inputs stay as they are.
            if (calculated != null)
            {
                LengthInput = calculated.LengthInput;
                WidthInput = calculated.WidthInput;
            }
        }
    }
}
