/*
 * Represents one length of a shared Cylinder. It takes its material, dimensions, estimate flag,
 * assembly and lining from that cylinder, and works out its own weight and cut length from its
 * length. The Cylinder field must be assigned before any delegating member is read.
 */
using ValmeDor.Data;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class CylinderSection : CodePart, IPlateComponent, ILinable
    {
        internal Cylinder Cylinder;

        public double? OutsideDiameter => Cylinder.BaseOutsideDiameter;
        public double? Thickness => Cylinder.Thickness;

        /// <summary>
        /// For example, 2 long seams, a length of 60 and a wrap length of 100 give 2·(120 + 100) =
        /// 440.
        /// </summary>
        public double? CutLength => 2 * (Cylinder.LongSeamCount * Length + Cylinder.PlateOrderWrapLength);

        public double? Length { get; internal set; }

        public double? OrderLength { get; set; }

        /// <summary>
        /// Prorates the cylinder's finished weight by this section's share of its length; a 30
        /// section of a 120 cylinder gets a quarter.
        /// </summary>
        public override double? WeightFinishedSingleCalc => Cylinder.WeightFinishedSingle * Length / Cylinder.Length;


        public override string Pnumber => Cylinder.Pnumber;
        public override Material Material => Cylinder.Material;
        public override Data.CodeMaterial CodeMaterial => Cylinder.CodeMaterial;

        public override Enums.ProductForm ProductForm => Cylinder.ProductForm;

        public override bool IncludeInEstimate => Cylinder.IncludeInEstimate;
        public bool IsLongSeamFullXRay => Cylinder.IsLongSeamFullXRay;

        public override PartAssembly PartAssembly => Cylinder.PartAssembly;

        public Lining Lining => Cylinder.Lining;
    }
}
