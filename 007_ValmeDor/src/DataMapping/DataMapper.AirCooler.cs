/*
 * Turns calculated heat-exchanger objects into view-model data for quotes and output screens. The
 * two GetQuoteItems overloads pick the parts flagged for the estimate, sort them into named groups
 * such as tubes, baffles, channel, shell, heads and nozzles, and hand each group to
 * AddPartQuoteItems, which folds the group's materials into one quote line. MapAirCoolerOutput
 * copies prices, weights and design conditions from an air cooler onto its view model. It then
 * fills fabrication costs, the cost chart, quote items and part view models in that order, since
 * the chart is read from the fabrication list it has just replaced.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.ViewModels;
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Builds shell-and-tube quote lines in a fixed order, and the returned list keeps that
        /// order. A group with no included parts adds no line, and only isFixedTubesheet decides
        /// whether an expansion joint line is considered.
        /// </summary>
        private List<SalesQuoteItemViewModel> GetQuoteItems(ShellTube shellTube, bool isFixedTubesheet)
        {
            var salesQuoteItemViewModels = new List<SalesQuoteItemViewModel>();

            var bundleParts = shellTube.Bundle.Parts.Where(x => x.IncludeInEstimate).ToList();
            var shellNozzleParts = shellTube.ShellAssembly.Nozzles.SelectMany(x => x.Parts).Where(x => x.IncludeInEstimate);
            // Nozzle parts are removed so they appear only under the nozzle groups.
            // shellNozzleParts is lazy and runs again for each Contains check, which compares
            // parts by their default equality.
            var shellParts = shellTube.ShellAssembly.Parts.Where(x => x.IncludeInEstimate && !shellNozzleParts.Contains(x)).ToList();
            var channelNozzleParts = shellTube.ChannelAssembly.Nozzles.SelectMany(x => x.Parts).Where(x => x.IncludeInEstimate);
            var channelParts = shellTube.ChannelAssembly.Parts.Where(x => x.IncludeInEstimate && !channelNozzleParts.Contains(x)).ToList();

            //Add tubes 
            if (shellTube.Bundle.Tubes.IncludeInEstimate)
            {
                var tubes = shellTube.Bundle.Tubes;

                // The tube line carries four descriptions: the full spec and the plain material
                // name, each with inch and metric dimensions and a Seamless or Welded suffix.
                var tubesBom = new MeasurableQuoteItemViewModel
                {
                    Name = "Tubes",
                    DescriptionInches = tubes.UsFinishedDimensions + ", " + tubes.MaterialSpec + " " + (tubes.IsSeamless ? "Seamless" : "Welded"),
                    DescriptionMillimeters = tubes.MetricFinishedDimensions + ", " + tubes.MaterialSpec + " " + (tubes.IsSeamless ? "Seamless" : "Welded"),
                    SimpleDescriptionInches = tubes.UsFinishedDimensions + ", " + tubes.Material.Name + " " + (tubes.IsSeamless ? "Seamless" : "Welded"),
                    SimpleDescriptionMillimeters = tubes.MetricFinishedDimensions + ", " + tubes.Material.Name + " " + (tubes.IsSeamless ? "Seamless" : "Welded")
                };

                salesQuoteItemViewModels.Add(tubesBom);

                // Tubesheets are listed only inside this branch, so leaving the tubes out of the
                // estimate also drops the tubesheet and joint lines.
                AddPartQuoteItems(bundleParts.Where(x => x is TubeSheet).ToList(), salesQuoteItemViewModels, "Tubesheets");

                //Added tube to tubesheet joint
                var tubeToTubesheet = shellTube.Bundle.Tubes.JointType.Description();

                if (shellTube.Bundle.Tubes.HeliumLeakTestJoint)
                {
                    // The joint type's description text gets this suffix appended when the joint
                    // is helium leak tested.
                    tubeToTubesheet = tubeToTubesheet + " w/ helium leak testing";
                }

                salesQuoteItemViewModels.Add(new SalesQuoteItemViewModel { Name = "Tube to Tubesheet Joint", Description = tubeToTubesheet });
            }

            // Baffles are listed whether or not the tubes are included.
            AddPartQuoteItems(bundleParts.Where(x => x is TransverseBaffles || x is LongitudinalBaffles).ToList(), salesQuoteItemViewModels, "Baffles");

            //Add channel Girth flange
            AddPartQuoteItems(channelParts.Where(x => x is Flange && x.ParentNozzle == null).ToList(), salesQuoteItemViewModels, "Channel Girth Flanges");

            //Add channel cylinder
            AddPartQuoteItems(channelParts.Where(x => x is Cylinder || (x is Cone && x.ParentNozzle == null)).ToList(), salesQuoteItemViewModels, "Channel Cylinder");

            //Add channel nozzles
            AddPartQuoteItems(shellTube.ChannelAssembly.Nozzles.SelectMany(x => x.Parts).ToList(), salesQuoteItemViewModels, "Channel Nozzles");

            //Add shell Girth Flange
            AddPartQuoteItems(shellParts.Where(x => x is Flange && x.ParentNozzle == null).ToList(), salesQuoteItemViewModels, "Shell Girth Flanges");

            //Add shell Cylinder
            AddPartQuoteItems(shellParts.Where(x => x is Cylinder || (x is Cone && x.ParentNozzle == null)).ToList(), salesQuoteItemViewModels, "Shell Cylinder");

            //Add shell nozzles
            AddPartQuoteItems(shellTube.ShellAssembly.Nozzles.SelectMany(x => x.Parts).ToList(), salesQuoteItemViewModels, "Shell Nozzles");

            //Add shell expansion joint
            if (isFixedTubesheet)
            {
                // A None or Program joint type writes an explicit "None" line only when the shell
                // cylinder is in the estimate. If the cylinder is excluded, the else branch runs
                // instead, and it adds a line only for an included bellows or flexible element.
                if ((shellTube.ShellAssembly.ShellExpansionJointType == ShellExpansionJointType.None || shellTube.ShellAssembly.ShellExpansionJointType == ShellExpansionJointType.Program) && shellTube.ShellAssembly.Cylinder.IncludeInEstimate)
                {
                    salesQuoteItemViewModels.Add(new SalesQuoteItemViewModel { Name = "Shell Expansion Joint", Description = "None" });
                }
                else
                {
                    // The bellows and the flanged-and-flued element are checked separately, so
                    // both lines can appear. A null element counts as not included.
                    if (shellTube.ShellAssembly.BellowsExpansionJoint?.IncludeInEstimate == true)
                    {
                        salesQuoteItemViewModels.Add(new SalesQuoteItemViewModel { Name = "Shell expansion joint", Description = $"{ shellTube.ShellAssembly.BellowsExpansionJoint.MaterialSpec } Bellows" });
                    }

                    if (shellTube.ShellAssembly.FlexibleShellElement?.IncludeInEstimate == true)
                    {
                        salesQuoteItemViewModels.Add(new SalesQuoteItemViewModel { Name = "Shell expansion joint", Description = $"{ shellTube.ShellAssembly.FlexibleShellElement.MaterialSpec } Flanged and Flued" });
                    }
                }
            }

            return salesQuoteItemViewModels;
        }

        private List<SalesQuoteItemViewModel> GetQuoteItems(Vessel vessel)
        {
            var salesQuoteItemViewModels = new List<SalesQuoteItemViewModel>();

            // Unlike the shell-and-tube overload, nozzle parts here are filtered to included ones
            // before grouping.
            var includedNozzleParts = vessel.Assembly.Nozzles.SelectMany(x => x.Parts).Where(x => x.IncludeInEstimate);

            // Parts that belong to a nozzle are kept out so they appear only in the Nozzles group.
            var nonNozzleParts = vessel.Assembly.Parts.Where(x => x.IncludeInEstimate && x.ParentNozzle == null).ToList();

            //Add shell Girth Flange
            AddPartQuoteItems(nonNozzleParts.Where(x => x is Flange).ToList(), salesQuoteItemViewModels, "Shell Girth Flanges");

            //Add ellipitical heads
            AddPartQuoteItems(nonNozzleParts.Where(x => x is EllipticalHead).ToList(), salesQuoteItemViewModels, "Ellipical Heads");

            //Add shell
            AddPartQuoteItems(nonNozzleParts.Where(x => x is Cylinder || x is Cone).ToList(), salesQuoteItemViewModels, "Shell");

            //Add nozzle
            AddPartQuoteItems(includedNozzleParts.ToList(), salesQuoteItemViewModels, "Nozzles");

            return salesQuoteItemViewModels;
        }

        /// <summary>
        /// Adds one quote line named name for a whole group, or nothing when the list is empty or
        /// none of its parts is in the estimate. Once the group qualifies, every part passed in
        /// adds its material, including parts that are not in the estimate.
        /// </summary>
        private static void AddPartQuoteItems(List<Part> parts, List<SalesQuoteItemViewModel> items, string name)
        {
            if (parts.Count > 0 && parts.Any(x => x.IncludeInEstimate))
            {
                // The sets collapse repeated materials. Three parts all of "SA-516 70" give a
                // single entry, and adding a second material gives "SA-516 70 / SA-240 316L".
                var descriptions = new HashSet<string>();
                var simpleDescriptions = new HashSet<string>();

                foreach (var part in parts)
                {
                    string materialSpec = null;
                    // The simple description always uses the material's name, even for code parts.
                    string embeddedMaterialSpec = part.Material.Name;

                    if (part is CodePart codePart)
                    {
                        // A code part takes its spec only from its code material. If that is null,
                        // the spec stays null and joins as an empty entry.
                        materialSpec = codePart.CodeMaterial?.MaterialSpec;
                    }
                    else
                    {
                        // Other parts fall back to the material name when no spec is set.
                        materialSpec = part.MaterialSpec ?? part.Material.Name;
                    }

                    // Lined parts add the lining material to both texts, so "SA-516 70" with a
                    // 316L lining becomes "SA-516 70 + 316L". A null spec becomes " + 316L".
                    if ((part as ILinable)?.Lining?.Material != null)
                    {
                        materialSpec = materialSpec + " + " + ((ILinable)part).Lining.Material.Name;
                        embeddedMaterialSpec = embeddedMaterialSpec + " + " + ((ILinable)part).Lining.Material.Name;
                    }

                    descriptions.Add(materialSpec);
                    simpleDescriptions.Add(embeddedMaterialSpec);
                };
                
                items.Add(new SalesQuoteItemViewModel
                {
                    Name = name,
                    Description = String.Join(" / ", descriptions),
                    SimpleDescription = String.Join(" / ", simpleDescriptions)
                });
            }
        }

        internal void MapAirCoolerOutput(AirCooler airCooler, AirCoolerViewModel airCoolerViewModel)
        {
            Logger.Info("Set project air cooler output data");

            // The heating coil price is the startup heater's material price plus its labor.
            airCoolerViewModel.PriceHeatingCoil = airCooler.StartupHeaterAssembly.MaterialPricePerUnitInEstimate + airCooler.StartupHeaterAssembly.LaborPriceTotal;
            // Missing louvers or a missing actuator count as zero.
            airCoolerViewModel.PriceLouverAtTopOrBottom = (airCooler.Structure.Louvers?.PriceTotal ?? 0) + (airCooler.Structure.LouverActuator?.PriceTotal ?? 0);
            // The louver price is taken out of the structure so it is not counted twice. Structure
            // material 10000 plus labor 4000, with louvers 1500 and actuator 500, gives a louver
            // price of 2000 and a structure price of 12000.
            airCoolerViewModel.PriceStructure = airCooler.Structure.MaterialPricePerUnitInEstimate + airCooler.Structure.LaborPriceTotal - airCoolerViewModel.PriceLouverAtTopOrBottom;
            airCoolerViewModel.Tubes.PricePerExch = airCooler.Bundle.Tubes.PriceTotalInEstimate;
            airCoolerViewModel.PriceWalkwaysAndLadders = airCooler.LadderAndWalkwayAssembly.MaterialPricePerUnitInEstimate;
            airCoolerViewModel.PriceAirRecirculation = airCooler.ExternalHotAirRecirculationAssembly.MaterialPricePerUnitInEstimate;
            airCoolerViewModel.PriceMatHeader = null;
            // The bundle price leaves out fins and tubes, which are reported in PriceAluminum and
            // Tubes.PricePerExch. For example, 20000 bundle material minus 3000 fins and 7000
            // tubes gives 10000.
            airCoolerViewModel.PriceBundleLessTubes = airCooler.Bundle.MaterialPricePerUnitInEstimate - airCooler.Bundle.HighFins.PriceTotalInEstimate - airCooler.Bundle.Tubes.PriceTotalInEstimate;
            airCoolerViewModel.PriceBundleLabor = airCooler.Bundle.LaborPriceTotal;
            airCoolerViewModel.PriceAluminum = airCooler.Bundle.HighFins.PriceTotalInEstimate;

            airCoolerViewModel.StructureWeightTotal = airCooler.Structure.EmptyWeightTotal;
            airCoolerViewModel.LadderWalkwayTotal = airCooler.LadderAndWalkwayAssembly.EmptyWeightTotal;

            airCoolerViewModel.CorrosionAllowanceOutput = airCooler.Bundle.CorrosionAllowance;
            airCoolerViewModel.DesignPressureOutput = airCooler.Bundle.DesignPress;
            airCoolerViewModel.DesignTempOutput = airCooler.Bundle.DesignTemp;

            airCoolerViewModel.StartupHeaterServiceOutput = airCooler.StartupHeaterService.Description();
            airCoolerViewModel.StartupHeaterTypeOutput = airCooler.StartupHeaterType.Description();

            airCoolerViewModel.SpreadsheetWorkbook.OrderByName();

            MapHeaderBoxOutput(airCooler, airCoolerViewModel);

            // The fabrication list must be replaced here, before the chart loops below read it.
            airCoolerViewModel.FabricationCostItemViewModels.ReplaceList(GetFabricationCostItems(airCooler));

            //create fabrication chart dictionary
            airCoolerViewModel.FabricationChartCostItems = new Dictionary<string, double?>();
            foreach(var item in airCoolerViewModel.FabricationCostItemViewModels)
            {
                // Dictionary.Add throws if two cost items share a Name. The sum is null when
                // either cost is null.
                airCoolerViewModel.FabricationChartCostItems.Add(item.Name, item.MaterialCost + item.LaborCost);
            }

            // A fresh dictionary replaces the one built by the first loop, so the chart ends up
            // holding TotalCost values.
            airCoolerViewModel.FabricationChartCostItems = new Dictionary<string, double?>();
            foreach (var item in airCoolerViewModel.FabricationCostItemViewModels)
            {

                // Every item except the final one in the list goes into the chart.
                if (item != airCoolerViewModel.FabricationCostItemViewModels.Last())
                {
                    airCoolerViewModel.FabricationChartCostItems.Add(item.Name, item.TotalCost);
                }
            }

            airCoolerViewModel.QuoteItems = GetQuoteItems(airCooler);

            //Parts
            List<PartViewModel> hxPartViewModels = airCooler.Parts
                .Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, airCoolerViewModel)).ToList();

            // User-defined parts from the input are kept alongside the parts mapped from the
            // calculation, so UpdateParts receives both.
            hxPartViewModels.AddRange(
                airCoolerViewModel.PartsInput.Where(x => x.IsUserDefined));

            UpdateParts(hxPartViewModels, airCooler, airCoolerViewModel);

            // Activity output is computed with the shop site's air cooler configuration.
            UpdateActivityOutput(airCoolerViewModel, airCooler, airCooler.ShopSite.AirCoolerShopConfiguration);
        }
    }
}
