/*
 * Adds air cooler foundation and structure labor and material entries to InstallationAssembly.
 * Grade-mounted coolers get a footing activity and part sized by support column count. Every
 * ladder and walkway part, from both of its lists, then gets a weight-based labor activity, and
 * parts in the others-provided list also get a steel material part.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
    public class AirCoolerFoundationAndStructure
        : FoundationAndStructureInstallation
    {
        public override void CalculatePrices()
        {
            // HeatExchanger must be an AirCooler, because any other type gives null here and the
            // next line then throws.
            var airCooler = HeatExchanger as AirCooler;

            // Footing count: non-Unshared supports use ColumnCount once, while Unshared supports
            // multiply it by ExchCount, e.g. 4 columns × 3 exchangers = 12.
            var totalWeightSlabFoundation = airCooler.Structure.SupportStructure.SupportStructureType != Enums.SupportStructureType.Unshared
            ? airCooler.Structure.SupportStructure.ColumnCount
            : airCooler.Structure.SupportStructure.ColumnCount * airCooler.ExchCount;

            var pilesPilings = totalWeightSlabFoundation * 2130;

            if (airCooler.LadderAndWalkwayAssembly.MountingType == Enums.MountingType.Grade)
            {
                // With 12 footings, pilesPilings is 25560, so labor is 0.68 × 25560 / 42 ≈ 413.8
                // hours before dividing by ProductivityFactor.
                InstallationAssembly.Activities.Add(new InstallationActivity
                {
                    Name = "Steel Column Footing",
                    TotalLaborHours = (0.68 * pilesPilings / 42) / ProductivityFactor,
                    TotalCount = totalWeightSlabFoundation,
                    LaborRate = PlantSite.LaborerRate
                });

                // Per-footing cost reduces to 0.32 × 2130 = 681.6 times BulkMaterialFactor,
                // whatever the count.
                InstallationAssembly.Parts.Add(new Part
                {
                    Name = "Steel Column Footing",
                    CostCalcSingle = 0.32 * pilesPilings * PlantSite.BulkMaterialFactor / totalWeightSlabFoundation,
                    AdditionalPartCount = totalWeightSlabFoundation
                });
            }


            var partsWithValues = new List<Part>();
            partsWithValues.AddRange(airCooler.LadderAndWalkwayAssembly.Parts);
            partsWithValues.AddRange(airCooler.LadderAndWalkwayAssembly.PartsProvidedByOthers);

            foreach (var part in partsWithValues)
            {
                // True when the part is absent from PartsProvidedByOthers, so only parts in that
                // list reach the material branch below.
                var providedByClient = !airCooler.LadderAndWalkwayAssembly.PartsProvidedByOthers.Contains(part);

                // Labor is 0.002 hours per unit of finished weight, e.g. 5000 gives 10 hours
                // before ProductivityFactor.
                InstallationAssembly.Activities.Add(new InstallationActivity
                {
                    Name = part.Name ?? "",
                    TotalLaborHours = part.WeightFinishedTotal * 0.002 / ProductivityFactor,
                    TotalCount = part.PartCountTotal,
                    LaborRate = PlantSite.LaborerRate
                });

                if (!providedByClient)
                {
                    var materialTruss = providedByClient ? 0.0 : part.WeightFinishedSingle * PlantSite.StructuralSteelMaterialCost;

                    InstallationAssembly.Parts.Add(new Part
                    {
                        Name = part.Name ?? "",
                        CostCalcSingle = materialTruss,
                        AdditionalPartCount = part.PartCountTotal,
                        WeightFinishedSingleCalc = part.WeightFinishedSingle
                    });
                }
            }
        }
    }
}
