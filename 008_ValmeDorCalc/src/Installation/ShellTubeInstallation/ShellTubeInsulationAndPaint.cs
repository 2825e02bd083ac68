/*
 * Adds insulation material, cladding and labour entries for a shell-and-tube exchanger to the
 * installation assembly, then runs the base price calculation. The shell and channel assemblies
 * are handled the same way, each with its own insulation thickness. Each qualifying part gets one
 * insulation cost, derived from thickness and a shape-adjusted surface area. That cost is split
 * 21/40/40 percent across the insulation item, the cladding item and the labour hours.
 */
using System.Collections.Generic;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
	public class ShellTubeInsulationAndPaint : InsulationAndPaintInstallation
	{
		public override void CalculatePrices()
		{
			ShellTube shellTube = HeatExchanger as ShellTube;

			// Both assemblies are added before base.CalculatePrices runs.
			AddInsulationDetails(shellTube.ShellAssembly.Parts, shellTube.ShellAssembly.InsulationThickness);
			AddInsulationDetails(shellTube.ChannelAssembly.Parts, shellTube.ChannelAssembly.InsulationThickness);

			base.CalculatePrices();
		}

		private void AddInsulationDetails(List<Part> parts, double? insulationThickness)
		{
			// A null, zero or negative thickness returns here, so no insulation parts are added.
			if (insulationThickness == null || insulationThickness <= 0)
				return;

			foreach (var part in parts)
			{
				// Cylinders attached to a nozzle are skipped. The factor scales the surface area
				// for cost, so a head costs three times a cylinder of equal area. Parts of any
				// other type get no insulation.
				if (part is Cylinder && (part as Cylinder)?.ParentNozzle == null)
					AddInsulationDetail(part, insulationThickness, 1);

				if (part is FlatCoverPlate)
					AddInsulationDetail(part, insulationThickness, 1.5);

				if (part is EllipticalHead)
					AddInsulationDetail(part, insulationThickness, 3);

				if (part is Cone)
					AddInsulationDetail(part, insulationThickness, 2);
			}
		}

		private double? GetInsulationCost(double? insulationThickness, double? adjustedArea)
		{
			var materialFactor = 3;
			// For example, a 2 inch thickness gives 2 × 0.0051 + 0.0522 = 0.0624, times 3 is
			// 0.1872 per unit area, so an area of 1000 costs 187.2. A null thickness or area
			// yields null.
			var unitCost = insulationThickness * 0.0051 + 0.0522;
			var unitCostAdj = unitCost * materialFactor;

			return unitCostAdj * adjustedArea;
		}

		private void AddInsulationDetail(Part part, double? insulationThickness, double areaAdjFactor)
		{
			var area = ((IPaintable)part).PaintingSurfaceAreaSinglePart;

			// Only the cost uses the adjusted area; the emission quantities below use the raw
			// area, treated as square inches (/144 gives ft², /1728 gives ft³).
			var insulationCost = GetInsulationCost(insulationThickness, areaAdjFactor * area);

			#region insulation installation item
			InstallationAssembly.Parts.Add(new Part()
			{
				Name = part.Name + " Insulation",
				UsFinishedDimensions = $"{insulationThickness} inch",
				MetricFinishedDimensions = FormatExtensions.ToMm(insulationThickness, 0) ?? "",
				AdditionalPartCount = part.PartCountTotal,
				CostCalcSingle = insulationCost * 0.21 * PlantSite.BulkMaterialFactor,
				EmissionsFactorType = Enums.EmissionsFactorType.Volume,
				Emissions_Factor_Input = PlantSite.Insulation_CO2e_Volume_Factor,
				Emissions_Factor_Quantity_Input = insulationThickness * area / 1728.0
			});
			#endregion insulation installation item

			#region insulation cladding installation item
			InstallationAssembly.Parts.Add(new Part()
			{
				Name = part.Name + " Insulation Cladding",
				UsFinishedDimensions = $"{OptimizerMath.Rnd(area / 144, 1)} ft²",
				MetricFinishedDimensions = $"{OptimizerMath.Rnd(area * 0.00064516, 1)} m²",
				AdditionalPartCount = part.PartCountTotal,
				CostCalcSingle = insulationCost * 0.4 * PlantSite.BulkMaterialFactor,
				EmissionsFactorType = Enums.EmissionsFactorType.Area,
				Emissions_Factor_Input = PlantSite.Insulation_Cladding_CO2e_Area_Factor,
				Emissions_Factor_Quantity_Input = area / 144
			});
			#endregion insulation cladding installation item

			#region insulation installation labor hours
			// Unlike the two items above, which hold a single-part cost, the hours are multiplied
			// by the part count here.
			InstallationAssembly.Activities.Add(new InstallationActivity()
			{
				Name = part.Name + " Insulation",
				TotalLaborHours = insulationCost * 0.4 / PlantSite.LaborerRate / PlantSite.ProductivityFactor * part.PartCountTotal,
				LaborRate = PlantSite.LaborerRate,
				TotalCount = part.PartCountTotal
			});
			#endregion insulation installation labor hours
		}
	}
}
