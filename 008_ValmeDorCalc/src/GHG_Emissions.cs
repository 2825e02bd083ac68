/*
 * Builds the greenhouse-gas totals for one heat exchanger in three stages: fabrication,
 * installation and operating. Each stage collects EmissionsItem or PartEmissionsItem lines, and
 * their sum becomes the stage total. Total_Emissions then adds the three totals, counting a null
 * stage as 0. Results are valid only after CalculateEmissions has run.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class GHG_Emissions
    {
        //Sustainability Metrics
        public double? Total_Emissions => Fabrication_Emissions.GetValueOrDefault(0) + Installation_Emissions.GetValueOrDefault(0) + Operating_Emissions.GetValueOrDefault(0);
        /// <summary>
        /// The stage totals stay null until CalculateEmissions sets them. After that, the Sum over
        /// nullable values skips null item totals and returns 0 for an empty list.
        /// </summary>
        public double? Fabrication_Emissions { get; private set; }
        public double? Installation_Emissions { get; private set; }
        public double? Operating_Emissions { get; private set; }
        public List<EmissionsItem> FabricationEmissionsItems { get; } = new List<EmissionsItem>();
        public List<EmissionsItem> InstallationEmissionsItems { get; } = new List<EmissionsItem>();

        /// <summary>
        /// Appends items to both lists without clearing them first, so a second call adds the same
        /// items again and the totals include them twice.
        /// </summary>
        internal void CalculateEmissions(HeatExchanger heatExchanger)
        {
            //Fabrication Emissions
            FabricationEmissionsItems.AddRange(heatExchanger.Parts.Where(x => x.IncludeInEstimate).Select(x => new PartEmissionsItem()
            {
                Part = x,
                EmissionsItemCategory = EmissionsItemCategory.HeatExchanger
            }));

            // Only the shell-and-tube branch adds paint items and a truck freight item. Each paint
            // item is skipped when its surface area is 0 or less.
            if (heatExchanger is ShellTube shellTube)
            {
                if (shellTube.PrimaryAssembly.ChannelPaintingSurfaceArea > 0)
                {
                    FabricationEmissionsItems.Add(new EmissionsItem()
                    {
                        EmissionsFactorType = EmissionsFactorType.Area,
                        Emissions_Factor = heatExchanger.PlantSite.Paint_CO2e_Area_Factor,
                        Emissions_Factor_Quantity = shellTube.PrimaryAssembly.ChannelPaintingSurfaceArea / 144 * heatExchanger.ExchCount,
                        UsDescription = "PAINTING: TUBESIDE",
                        MetricDescrption = "PAINTING: TUBESIDE",
                        EmissionsItemCategory = EmissionsItemCategory.HeatExchanger
                    });
                }

                if (shellTube.PrimaryAssembly.ShellPaintingSurfaceArea > 0)
                {
                    FabricationEmissionsItems.Add(new EmissionsItem()
                    {
                        EmissionsFactorType = EmissionsFactorType.Area,
                        Emissions_Factor = heatExchanger.PlantSite.Paint_CO2e_Area_Factor,
                        Emissions_Factor_Quantity = shellTube.PrimaryAssembly.ShellPaintingSurfaceArea / 144 * heatExchanger.ExchCount,
                        UsDescription = "PAINTING: SHELLSIDE",
                        MetricDescrption = "PAINTING: SHELLSIDE",
                        EmissionsItemCategory = EmissionsItemCategory.HeatExchanger
                    });
                }

                // The freight quantity comes from rough weight. For example, a rough weight of
                // 4480 gives 500 * 4480 / 2240 = 1000, which is then multiplied by the site's
                // truck factor.
                FabricationEmissionsItems.Add(new EmissionsItem()
                {
                    UsDescription = FreightType.Truck.Description().ToUpper() + " FREIGHT: HEAT EXCHANGER PARTS TO FABRICATION SHOP",
                    MetricDescrption = FreightType.Truck.Description().ToUpper() + " FREIGHT: HEAT EXCHANGER PARTS TO FABRICATION SHOP",
                    EmissionsFactorType = EmissionsFactorType.FreightWeight,
                    Emissions_Factor_Quantity = 500 * heatExchanger.RoughWeightTotal / 2240,
                    Emissions_Factor = heatExchanger.PlantSite.TruckFreightCO2eFactor,
                    EmissionsItemCategory = EmissionsItemCategory.Transportation
                });
            }

            if (heatExchanger is AirCooler airCooler)
            {
                // Header painting is added only when the treatment process number equals 3. The
                // area is scaled by bundles per bay and by the number of exchangers.
                if (airCooler.Bundle.HeaderBoxSurfaceTeatmentProcessNumber == 3)
                {
                    FabricationEmissionsItems.Add(new EmissionsItem()
                    {
                        EmissionsFactorType = EmissionsFactorType.Area,
                        Emissions_Factor = heatExchanger.PlantSite.Paint_CO2e_Area_Factor,
                        Emissions_Factor_Quantity = airCooler.Bundle.GetBundleHeaderBoxSurfaceArea() * airCooler.Bundle.BundlesPerBay / 144 * heatExchanger.ExchCount,
                        UsDescription = "PAINTING: HEADERS",
                        MetricDescrption = "PAINTING: HEADERS",
                        EmissionsItemCategory = EmissionsItemCategory.HeatExchanger
                    });
                }
            }

            // The fabrication total is fixed here, before any installation items are gathered.
            Fabrication_Emissions = FabricationEmissionsItems.Sum(x => x.Emissions_Total);


            //Installation Emissions
            if (heatExchanger.Installation.Piping.IsEnabled)
            {
                // The filter Emissions_Total > 0 drops parts whose total is null, zero or
                // negative, so only parts that contribute emissions appear in the installation
                // list.
                InstallationEmissionsItems.AddRange(heatExchanger.Installation.Piping.InstallationAssembly.GetFlatParts().Where(x => x.Emissions_Total > 0).Select(x => new PartEmissionsItem()
                {
                    Part = x,
                    EmissionsItemCategory = EmissionsItemCategory.Piping
                }));
            }

            if (heatExchanger.Installation.FoundationAndStructure.IsEnabled)
            {
                InstallationEmissionsItems.AddRange(heatExchanger.Installation.FoundationAndStructure.InstallationAssembly.GetFlatParts().Where(x => x.Emissions_Total > 0).Select(x => new PartEmissionsItem()
                {
                    Part = x,
                    EmissionsItemCategory = EmissionsItemCategory.FoundationAndStructure
                }));
            }

            if (heatExchanger.Installation.Freight.IsEnabled)
            {
                InstallationEmissionsItems.AddRange(heatExchanger.Installation.Freight.InstallationAssembly.GetFlatParts().Where(x => x.Emissions_Total > 0).Select(x => new PartEmissionsItem()
                {
                    Part = x,
                    EmissionsItemCategory = EmissionsItemCategory.Transportation
                }));
            }

            // Every other enabled summary item is grouped as Miscellaneous. Piping, foundation and
            // freight are excluded by reference so that parts already added above are not counted
            // twice.
            InstallationEmissionsItems.AddRange(heatExchanger.Installation.InstallationSummaryItems.Where(x => x.IsEnabled && x != heatExchanger.Installation.Piping && x != heatExchanger.Installation.FoundationAndStructure && x != heatExchanger.Installation.Freight)
                .Select(x => x.InstallationAssembly).SelectMany(x => x.GetFlatParts()).Where(x => x.Emissions_Total > 0).Select(x => new PartEmissionsItem()
                {
                    Part = x,
                    EmissionsItemCategory = EmissionsItemCategory.Miscellaneous
                })
                );

            // Operating emissions, computed on the next line, come only from the exchanger's
            // operating events and are not stored as items.
            Installation_Emissions = InstallationEmissionsItems.Sum(x => x.Emissions_Total);

            //Operating Emissions
            Operating_Emissions = heatExchanger.OperatingEvents.Sum(x => x.TotalEmissions);
        }
    }
}
