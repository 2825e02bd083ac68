/*
 * CalcWeldProperties fills in what a joining weld derives from its two parts: the X-ray film
 * length, the weld material, the code heat-treatment flag and the welding process number. Length,
 * Size, Count, Part and the radiography level are read there, so they must be set first. Weight
 * then follows from the Volume that derived classes set.
 */
using ValmeDor.Calc.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Common weld data; derived classes call the base CalcWeldProperties, then set volume and
    /// cost.
    /// </summary>
    public abstract class JoiningWeldBase : IWeld
    {
        public string Location { get; set; }
        public CodePart Part { get; set; }
        public CodePart SecondaryPart { get; set; }
        public double? Length { get; set; }
        public bool IsFullXRay => RadiographyLevel == RadiographyLevel.Full;
        public RadiographyLevel RadiographyLevel { get; set; }
        public int WeldingProcessNumber { get; set; } = 1; //1: SMAW, 2: SAW, 3: GMAW, 5: GTAW, 11: SAROC
        public Material Material { get; set; }
        public string PNumber => Material.Pnumber;
        public double? Volume { get; set; }
        public double? Weight => Volume * Material?.Density;
        public virtual double? AdditionalWeightToParts { get; set; } = 0;
        public double? MaterialCost { get; set; }
        public virtual int Count { get; set; } = 1;
        public double? XrayFilmTotalLength { get; set; }
        public double? Size { get; set; }
        public bool IsHeatTreatmentRequiredPerCode { get; private set; }

        internal virtual void CalcWeldProperties()
        {
            if (RadiographyLevel == RadiographyLevel.None)
            {
                XrayFilmTotalLength = 0;
            }
            else if (RadiographyLevel == RadiographyLevel.Spot)
            {
                // Spot radiography takes a fixed 12 per weld, whatever the length: a Count of 3
                // gives 36.
                XrayFilmTotalLength = 12 * Count;
            }
            else
            {
                XrayFilmTotalLength = Length * Count;
            }

            // A null part or material makes this value null, the comparison below false, and the
            // primary part's material is then chosen.
            double? secondaryPartMaterialWeldMaterialCost = SecondaryPart?.Material?.WeldMaterialCost.GetValueOrDefault(0);
            double? primaryPartMaterialWeldMaterialCost = Part?.Material?.WeldMaterialCost.GetValueOrDefault(0);
            // The costlier filler wins; on a tie the primary part's material is kept.
            if  (primaryPartMaterialWeldMaterialCost < secondaryPartMaterialWeldMaterialCost)
            {
                Material = SecondaryPart?.Material;
            }
            else
            {
                Material = Part?.Material;
            }
            IsHeatTreatmentRequiredPerCode = GetIsHeatTreatRequired();
            // The secondary assembly is applied second, so it overrides the primary one when both
            // are welded assemblies; when neither is, the default process number stays.
            AssignWeldProcessNumber((Part?.PartAssembly as IWeldedAssembly));
            AssignWeldProcessNumber(SecondaryPart?.PartAssembly as IWeldedAssembly);
        }

        private void AssignWeldProcessNumber(IWeldedAssembly assembly)
        {
            if (assembly != null)
            {
                WeldingProcessNumber = this is NozzleWeld ? assembly.NozzleWeldingProcessNumber : assembly.SeamWeldingProcessNumber;
            }
        }

        private bool GetIsHeatTreatRequired()
        {
            // Part must be non-null here, while a missing secondary part is passed on as null
            // values; a null Size is treated as 0.
            return WeldFactory.IsHeatTreatmentRequired(Part.Pnumber, Part.GroupNumber, Size ?? 0) ||
                   WeldFactory.IsHeatTreatmentRequired(SecondaryPart?.Pnumber, SecondaryPart?.GroupNumber, Size ?? 0);
        }
    }
}
