/*
 * Prices vessel insulation by adding an insulation part, a cladding part and a labor activity to
 * InstallationAssembly for each insulatable shell part, then hands over to the base insulation and
 * paint pricing. Each part's painting surface area is scaled by a shape factor and turned into a
 * base cost by GetInsulationCost. Insulation material, cladding and labor are fixed shares of that
 * cost.
 */
using System.Collections.Generic;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    public class VesselInsulationAndPaint
        : InsulationAndPaintInstallation
    {
        public override string Name { get; set; } = "Pressure Vessel Insulation and Paint";

        public override void CalculatePrices()
        {
            var vessel = HeatExchanger as Vessel;

            // Insulation entries are added before base.CalculatePrices runs.
            AddInsulationDetails(vessel.Assembly.Parts, vessel.Assembly.InsulationThickness);

            base.CalculatePrices();
        }

        private void AddInsulationDetails(List<Part> parts, double? insulationThickness)
        {
            // A null, zero or negative thickness returns here, so no insulation parts are added.
            if (insulationThickness == null || insulationThickness <= 0) return;


            // Area factors are 1.0 for cylinders without a ParentNozzle, 1.5 for flat cover
            // plates, 2.0 for cones and 3.0 for elliptical heads, and other part types get no
            // insulation.
            foreach (var part in parts)
            {
                // Add insulation cost for each part type
                if (part is Cylinder && (part as Cylinder).ParentNozzle == null)
                    AddInsulationDetail(part, insulationThickness, 1.0);
                if (part is FlatCoverPlate)
                    AddInsulationDetail(part, insulationThickness, 1.5);
                if (part is EllipticalHead)
                    AddInsulationDetail(part, insulationThickness, 3.0);
                if (part is Cone)
                    AddInsulationDetail(part, insulationThickness, 2.0);
            }


        }

        /// <summary>
        /// Cost per unit of area grows linearly with thickness: 2 inches gives (2 × 0.0051 +
        /// 0.0522) × 3 = 0.1872, and a null input yields null.
        /// </summary>
        private double? GetInsulationCost(double? insulationThickness, double? adjustedArea)
        {
            var VS = insulationThickness * 0.0051 + 0.0522;
            var VS3 = 3 * VS;
            return VS3 * adjustedArea;
        }

        private void AddInsulationDetail(Part part, double? insulationThickness, double areaAdjFactor)
        {
            // Each matched part must implement IPaintable, or this cast throws.
            var PaintingArea = ((IPaintable)part).PaintingSurfaceAreaSinglePart;

            // Example: an area of 1000 with factor 1.0 and a thickness of 2 inches gives CO63 =
            // 187.2.
            var CO63 = GetInsulationCost(insulationThickness, areaAdjFactor * PaintingArea);

            // Insulation material takes 21% of CO63 (39.31 in the example) times
            // BulkMaterialFactor, and its emission quantity converts cubic inches to cubic feet by
            // dividing by 1728.
            InstallationAssembly.Parts.Add(new Part
            {
                Name = part.Name + " Insulation",
                UsFinishedDimensions = string.Format("{0} inch", insulationThickness),
                MetricFinishedDimensions = insulationThickness.ToMm(0) + "",
                AdditionalPartCount = part.PartCountTotal,
                CostCalcSingle = CO63 * 0.21 * PlantSite.BulkMaterialFactor,
                EmissionsFactorType = EmissionsFactorType.Volume,
                Emissions_Factor_Input = PlantSite.Insulation_CO2e_Volume_Factor,
                Emissions_Factor_Quantity_Input = insulationThickness * PaintingArea / 1728.0// CI / (144*12)
            });

            // Cladding takes 40% of CO63 (74.88 in the example). Its area is shown in ft² by
            // dividing square inches by 144, and in m² using 1 in² = 0.00064516 m².
            InstallationAssembly.Parts.Add(new Part
            {
                Name = part.Name + " Insulation Cladding",
                UsFinishedDimensions = string.Format("{0} ft²", OptimizerMath.Rnd(PaintingArea / 144.0, 1)),
                MetricFinishedDimensions = string.Format("{0} m²", OptimizerMath.Rnd(PaintingArea * 0.00064516, 1)),
                AdditionalPartCount = part.PartCountTotal,
                CostCalcSingle = CO63 * 0.4 * PlantSite.BulkMaterialFactor,
                EmissionsFactorType = EmissionsFactorType.Area,
                Emissions_Factor_Input = PlantSite.Insulation_Cladding_CO2e_Area_Factor,
                Emissions_Factor_Quantity_Input = PaintingArea / 144.0
            });

            // Labor hours are the cladding share of CO63 divided by LaborerRate and
            // ProductivityFactor, times part count, so hours × LaborerRate per part equals the
            // unfactored cladding cost over ProductivityFactor.
            InstallationAssembly.Activities.Add(new InstallationActivity
            {
                Name = part.Name + " Insulation",
                TotalLaborHours = (CO63 * 0.4 / PlantSite.LaborerRate / PlantSite.ProductivityFactor) * part.PartCountTotal,
                LaborRate = PlantSite.LaborerRate,
                TotalCount = part.PartCountTotal
            });
        }
    }
}
