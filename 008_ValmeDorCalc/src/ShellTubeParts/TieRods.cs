/*
 * Models tie rods as solid rods. CalcWeight fills in a missing diameter and count from Tema
 * lookups, then takes the weight as rod volume times material density. CalcCost prices the rods
 * from the material's tube cost per pound, scaled by the rod cross-section. CalcWeight should run
 * first, because CalcCost casts OutsideDiameter to double, which throws if it is still null.
 */
using System;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class TieRods : Part
    {
        #region Properties

        public override string Id { get; set; } = ShellTubePartIds.TieRod;
        public override string Name { get; set; } = "Tie rods";
        public double? OutsideDiameter { get; set; }
        public double? LengthInches { get; set; }
        /// <summary>
        /// The nominal diameter of the shell in inches. This is how the size of the 
        /// tie rods are determined.
        /// </summary>
        public int NominalShellDiameter { get; set; }
        public Enums.TemaClass TemaClass { get; set; }
        public override int? PartCountPerExch { get; set; }
        public override string UsFinishedDimensions => OutsideDiameter.ToInch() + " O.D. x " + LengthInches.ToInch();
        public override string MetricFinishedDimensions => OutsideDiameter.ToMm(0) + " O.D. x " + LengthInches.ToMm(0);
        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Rod;

        #endregion

        internal override void CalcWeight() {
            SetUserDefinedProperties();
            // Only null values are looked up, so values already present after
            // SetUserDefinedProperties are kept.
            OutsideDiameter ??= Tema.TieRodDiameter(NominalShellDiameter, TemaClass);
            PartCountPerExch ??= Tema.TieRodCount(NominalShellDiameter);
            WeightFinishedSingleCalc = Math.PI * OutsideDiameter * OutsideDiameter / 4 * LengthInches * Material.Density;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost() {
            const double costFactor = 2;

            var l_tubeCostBasePerLbCalc = Material.SeamlessTubeCost ?? Material.WeldedTubeCost;
            // The annulus area is fixed at π(0.375² − 0.28²) ≈ 0.1955. For a 0.375 rod the
            // cross-section is ≈ 0.1104, so the cost is scaled by about 0.565.
            double l_annulusArea = Math.PI * (Math.Pow(0.375, 2) - Math.Pow(0.28, 2));
            const double pi = Math.PI;
            var l_crossSectionArea = pi * Math.Pow((double)OutsideDiameter / 2, 2);
            const double tubeLengthFactor1 = 12;
            // GetValueOrDefault turns a missing cost, count or length into 0 instead of null.
            CostCalcPerExch = (costFactor * ((((l_tubeCostBasePerLbCalc * PartCountPerExch) * LengthInches) / tubeLengthFactor1 * l_crossSectionArea) / l_annulusArea)).GetValueOrDefault();
        }
    }
}
