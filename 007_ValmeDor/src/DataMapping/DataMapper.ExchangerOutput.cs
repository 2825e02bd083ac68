/*
 * Copies a finished heat exchanger calculation back into its view model so the results can be
 * displayed. Scalar costs, weights and emissions are copied first. Then the emissions and
 * installation item lists are rebuilt, and nozzles are gathered from the parts that belong to the
 * concrete exchanger type. Each nozzle is matched to its existing view model by Id, and pipelines
 * are matched by PipelineId. The shop and plant site outputs come from backups held on the shared
 * IocContainer.Project, not from the calculation object.
 */
using AutoMapper;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using ValmeDor.ViewModels;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Installation;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Copies the calculated output to the view model
        /// </summary>
        /// <param name="heatExch">The calculated heat exchanger.</param>
        /// <param name="exchViewModel">The view model receiving the output.</param>
        internal void GetExchangerOutput(HeatExchanger heatExch, ExchViewModel exchViewModel)
        {
            Logger.Info("Set project heat exchanger output data");
            // This check runs before any property is assigned, so a view model with this ItemNo
            // throws with none of its output updated.
            if (exchViewModel.ItemNo == "exception test") { throw new Exception("Exception test"); }

            exchViewModel.OperatingCost = heatExch.OperatingCost;
            // When installation cost is excluded, the total is set to null rather than zero, so
            // the view can tell "not included" apart from a zero cost.
            exchViewModel.Installation.TotalCost = heatExch.IncludeInstallationCost ? heatExch.Installation.TotalInstallationCost : (double?)null;
            exchViewModel.TotalPurchasePrice = heatExch.PurchasePriceTotal;
            exchViewModel.PricePerExch = heatExch.PurchasePricePerExch;
            exchViewModel.TotalCost = heatExch.TotalCost;
            exchViewModel.LaborPricePerExch = heatExch.LaborPricePerExch;
            exchViewModel.MaterialPricePerExch = heatExch.MaterialPricePerExch;
            exchViewModel.EmptyWeightPerExch = heatExch.EmptyWeightPerExch;
            exchViewModel.EmptyWeightTotal = heatExch.EmptyWeightTotal;
            exchViewModel.HydrotestWeightPerExch = heatExch.HydrotestWeightPerExch;
            exchViewModel.HydrotestWeightTotal = heatExch.HydrotestWeightTotal;
            exchViewModel.BundleWeightPerExch = heatExch.BundleWeightPerExch;
            exchViewModel.BundleWeightTotal = heatExch.BundleWeightTotal;
            exchViewModel.Total_CO2e = heatExch.GHG_Emissions.Total_Emissions;
            exchViewModel.Fabrication_CO2e = heatExch.GHG_Emissions.Fabrication_Emissions;
            exchViewModel.Installation_CO2e = heatExch.GHG_Emissions.Installation_Emissions;
            exchViewModel.Operating_CO2e = heatExch.GHG_Emissions.Operating_Emissions;

            exchViewModel.CostEvaluationPeriodOutput = heatExch.EvaluationPeriodYears;

            // Both outputs are Clone() results of the project-wide backups, so each exchanger view
            // model gets its own object instead of sharing the project's instance.
            exchViewModel.ShopViewModelOutput = IocContainer.Project.BackupShopViewModelOutput.Clone();
            exchViewModel.PlantSiteViewModelOutput = IocContainer.Project.BackupPlantSiteViewModelOutput.Clone();
            exchViewModel.ScheduleViewModel.MapOutput(heatExch.Schedule);

            // The description comes from the configuration that matches the exchanger kind. It
            // falls back to "Program Default" when the shop output, its configuration or the
            // description is null.
            if (exchViewModel is AirCoolerViewModel)
                exchViewModel.ShopConfigurationDescriptionOutput = exchViewModel.ShopViewModelOutput?.AirCoolerShopConfigurationViewModel?.GetDescription() ?? "Program Default";
            else
                exchViewModel.ShopConfigurationDescriptionOutput = exchViewModel.ShopViewModelOutput?.ShellTubeShopConfigurationViewModel?.GetDescription() ?? "Program Default";

            // When MatSet is null, the description becomes null.
            exchViewModel.MaterialDatabaseDescriptionOutput = MatSet?.GetDescription();

            #region Emissions
            // The list is cleared before refilling, so repeated calls do not pile up duplicate
            // rows.
            exchViewModel.EmissionsItemViewModels.Clear();
            foreach (EmissionsItem emissionsItem in heatExch.GHG_Emissions.FabricationEmissionsItems)
            {
                exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel
                {
                    UsDescription = emissionsItem.UsDescription,
                    MetricDescription = emissionsItem.MetricDescrption,
                    TotalEmissions = emissionsItem.Emissions_Total,
                    EmissionsFactor = emissionsItem.Emissions_Factor,
                    EmissionsFactorQuantity = emissionsItem.Emissions_Factor_Quantity,
                    EmissionsFactorType = emissionsItem.EmissionsFactorType,
                    GroupName = emissionsItem.EmissionsItemCategory.Description(),
                    GroupNumber = (int)emissionsItem.EmissionsItemCategory
                });
            }

            // Installation items are appended after fabrication items into the same list.
            // Operating emissions appear only in Operating_CO2e and get no item rows here.
            foreach (EmissionsItem emissionsItem in heatExch.GHG_Emissions.InstallationEmissionsItems)
            {
                exchViewModel.EmissionsItemViewModels.Add(new EmissionsItemViewModel
                {
                    UsDescription = emissionsItem.UsDescription,
                    MetricDescription = emissionsItem.MetricDescrption,
                    TotalEmissions = emissionsItem.Emissions_Total,
                    EmissionsFactor = emissionsItem.Emissions_Factor,
                    EmissionsFactorQuantity = emissionsItem.Emissions_Factor_Quantity,
                    EmissionsFactorType = emissionsItem.EmissionsFactorType,
                    GroupName = emissionsItem.EmissionsItemCategory.Description(),
                    GroupNumber = (int)emissionsItem.EmissionsItemCategory
                });
            }

            // Both groups are merged and sorted largest first. For example, items with 5, 40 and
            // 12 end up in the order 40, 12, 5.
            exchViewModel.EmissionsItemViewModels.ReplaceList(exchViewModel.EmissionsItemViewModels.OrderByDescending(x => x.TotalEmissions).ToList());            
            #endregion

            #region Installation
            // Every installation summary item is mapped here, disabled ones included. The full
            // list feeds the editable input grid.
            List <InstallationItemViewModel> installationItemsList = new List<InstallationItemViewModel>();
            installationItemsList.AddRange(heatExch.Installation.InstallationSummaryItems.Select(x =>
                new InstallationItemViewModel()
                {
                    Id = x.Id,
                    Name = x.Name,
                    
                    LaborHoursInput = x.LaborHoursInput,
                    LaborHoursCalculated = x.LaborHoursCalculated,

                    MaterialCostCalculated = x.MaterialCostCalculated,
                    MaterialCostInput = x.MaterialCostInput,

                    LaborRateDefault = x.LaborRateDefault,
                    LaborRateInput = x.LaborRateInput,                    

                    IndirectCostCalculated = x.IndirectCostCalculated,
                    IndirectCostInput = x.IndirectCostInput,

                    TotalCost = x.TotalCost,

                    IsEnabled = x.IsEnabled,
                    IsUserDefined = x.IsUserDefined
                }));

            exchViewModel.InstallationItemsInput.ReplaceList(installationItemsList);
            UpdateInstallationDetails(heatExch,exchViewModel);

            // The output grid shows only enabled items. The Total row sums the view model's
            // LaborHours, MaterialCost, LaborCost, IndirectCost and TotalCost and counts nulls as
            // zero. For example, enabled rows with TotalCost 100 and null give a Total of 100. The
            // sums are computed before Add, so the Total row never counts itself.
            var netInstallationItemsList = installationItemsList.Where(x => x.IsEnabled).ToList();
            netInstallationItemsList.Add(new InstallationItemViewModel
            {
                Name = "Total",                
                LaborHoursCalculated = netInstallationItemsList.Sum(x => x.LaborHours ?? 0),
                MaterialCostCalculated = netInstallationItemsList.Sum(x => x.MaterialCost ?? 0),
                LaborCostHold = netInstallationItemsList.Sum(x => x.LaborCost ?? 0),
                IndirectCostCalculated = netInstallationItemsList.Sum(x => x.IndirectCost ?? 0),
                TotalCost = netInstallationItemsList.Sum(x => x.TotalCost ?? 0)
            });

            exchViewModel.InstallationItemsOutput.ReplaceList(netInstallationItemsList);
            #endregion

            // Each exchanger kind collects nozzles from its own assemblies. Any other type leaves
            // the list empty, and no nozzle is mapped.
            List<Nozzle> nozzlesList = new List<Nozzle>();
            switch (heatExch)
            {
                case AirCooler airCooler:
                    // Bare area is per bundle times bundles per bay. For example, 500 per bundle
                    // with 3 bundles per bay gives 1500.
                    exchViewModel.BareAreaPerExchangerCalculated = airCooler.Bundle.Tubes.BundleBareArea * airCooler.Bundle.BundlesPerBay;
                    PartMapper.GetTubesOutput(airCooler.Bundle.Tubes, exchViewModel);
                    nozzlesList.AddRange(airCooler.Bundle.Nozzles);
                    break;
                case ShellTube shellTube:
                    exchViewModel.BareAreaPerExchangerCalculated = shellTube.Bundle.Tubes.BundleBareArea;
                    PartMapper.GetTubesOutput(shellTube.Bundle.Tubes, exchViewModel);
                    nozzlesList.AddRange(shellTube.ChannelAssembly.Nozzles);
                    nozzlesList.AddRange(shellTube.ShellAssembly.Nozzles);
                    nozzlesList.AddRange(shellTube.Bundle.FrontTubesheet.Nozzles);
                    // The rear tubesheet is optional and is skipped when absent.
                    if (shellTube.Bundle.RearTubesheet != null) { nozzlesList.AddRange(shellTube.Bundle.RearTubesheet.Nozzles); }
                    break;
                // A vessel contributes only nozzles, so bare area and tube output are left as they
                // were.
                case Vessel vessel:
                    nozzlesList.AddRange(vessel.Assembly.Nozzles);
                    break;
            }

            foreach (var nozzle in nozzlesList)
            {
                // Single throws if no view model nozzle, or more than one, has this Id. The view
                // model's nozzles must already mirror the calculated ones.
                var nozppVM = exchViewModel.Nozzles.Single(x => x.Id == nozzle.Id);

                nozppVM.RequiredFlangeClass = nozzle.Flange?.FlangeDesignCalc.Description();
                nozppVM.NeckId = (nozzle.Neck as Part)?.Id;
                nozppVM.ParentPartIdOutput = (nozzle.ParentPart as Part)?.Id; 
                nozppVM.ForgedNozzlePartId = (nozzle.NozzleForging as Part)?.Id;

                // Messages are cleared first so they reflect only this run's neck part. A missing
                // neck passes null messages.
                nozppVM.MessageList.Clear();
                MapMessages(nozppVM.MessageList, (nozzle.Neck as Part)?.Messages);

                // The calculated Yes/No appears only when the user gave no input. With an input
                // present, the calc value is nulled so the input shows alone.
                if (nozppVM.HasRepadInput == null) nozppVM.HasRepadCalc = (nozzle.Repad != null).ToYesNo();
                else nozppVM.HasRepadCalc = null;
                nozppVM.OutwardFilletWeldLegCalc = nozzle.Outward_Nozzle_Weld.LegCalc;
                // With no repad in the result, stale repad width, thickness and pad weld values
                // left from an earlier run are cleared.
                if (nozzle.Repad == null && nozppVM.RepadViewModel != null)
                { 
                    nozppVM.RepadViewModel.WidthCalc = null;
                    nozppVM.RepadViewModel.ThicknessCalc = null;
                    nozppVM.PadFilletWeldLegCalc = null;
                }
                else nozppVM.PadFilletWeldLegCalc = nozzle.Pad_to_Vessel_Weld.LegCalc;

                // Locations are paired with view models by position. For example, 3 locations and
                // 2 view models reuse the first two and create a third. Extra view models beyond
                // the location count are left untouched.
                var i = 0;
                foreach (var loc in nozzle.NozzleLocations)
                {
                    var vm = nozppVM.NozzleLocationViewModels.ElementAtOrDefault(i);

                    if (vm == null)
                    {
                        vm = new NozzleLocationViewModel { NozzleViewModel = nozppVM };
                        nozppVM.NozzleLocationViewModels.Add(vm);
                    }
                    
                    vm.DistanceCalc = loc.RefDistanceCalc;
                    vm.DistanceOutput = loc.RefDistance;
                    vm.Mark = loc.Mark;

                    i++;
                }

                nozppVM.OffsetOutput = nozzle.Offset;
                nozppVM.OffsetCalc = nozzle.OffsetCalc;

                nozppVM.ProjectionCalc = nozzle.RequiredProjectionCalc;
                nozppVM.ProjectionOutput = nozzle.Projection;
                // A non-zero desired flange class takes priority. Otherwise the class comes from
                // the flange design, or is null when there is no flange.
                nozppVM.OutputFlangeClass = nozzle.FlangeClassDesired != 0 ? nozzle.FlangeClassDesired.Description() : nozzle.Flange?.FlangeDesign.Description();

                nozppVM.FlangeFacingOutput = nozzle?.Flange?.Facing;

                // This follows the same input-versus-calc pattern as HasRepadCalc. The output type
                // is always set on the next line, whether or not an input exists.
                if (nozppVM.NozzleTypeInput == null) nozppVM.NozzleTypeCalc = nozzle.NozzleType.Description();
                else nozppVM.NozzleTypeCalc = null;
                nozppVM.NozzleTypeOutput = nozzle.NozzleType.Description();
                nozppVM.NominalSizeOutput = nozzle.NominalSize;
                nozppVM.MarkOutput = nozzle.Mark;
                nozppVM.Parts = exchViewModel.PartsInput;

                // The item number is set before the code calculation mapping, so that mapping can
                // use it.
                nozppVM.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                CodeCalcMapper.MapNozzleCodeCalcOutput(nozppVM, nozzle);
            }


            #region pipelines
            foreach (var pipeline in heatExch.Installation.Piping.Pipelines)
            {
                // Pipelines are matched by PipelineId. When none matches, a new view model is
                // added with a fresh ShortGuid and the nozzle position as its service.
                var plvm = exchViewModel.Pipelines.FirstOrDefault(x => x.PipelineId == pipeline.PipelineId);
                if (plvm is null)
                {
                    plvm = new PipeLineViewModel { PipelineId = ShortGuid.NewGuid(), Service = pipeline.NozzlePosition };
                    exchViewModel.Pipelines.Add(plvm);
                }

                plvm.MaxNominalSizeOutput = pipeline.MainLineSize;
                // The stored length is divided by 12. For example, 240 becomes 20.
                plvm.MainLineStraightLengthOutput = pipeline.MainLineStraightLength / 12;
                plvm.FinishedWeight = pipeline.TotalFinishedWeight;
                plvm.MaterialOutput = pipeline.Material?.Name;
                // Cost is labor plus material only.
                plvm.Cost = pipeline.TotalLaborCost + pipeline.TotalMaterialCost;
                // The line class is updated only when installation cost is included, and otherwise
                // keeps its previous value. A desired class of 0 means none was chosen, so the
                // calculated class is used.
                if (heatExch.IncludeInstallationCost)
                    plvm.LineClassOutput = pipeline.DesiredLineClass == 0
                        ? pipeline.CalculatedLineClass.Description()
                        : pipeline.DesiredLineClass.Description();

            }
            #endregion pipelines
        }
    }
}
