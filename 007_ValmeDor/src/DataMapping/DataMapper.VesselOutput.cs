/*
 * Copies a calculated vessel's results into its view model: a materials and labor chart,
 * fabrication cost rows with a total, assembly design values, shell lining, parts, quote items,
 * activities and schedule. Parts and activities are merged rather than rebuilt, so calculated
 * entries are matched to existing view models by Id, user-defined entries from the input lists are
 * carried over, and the merged lists are sorted before replacing both input and output
 * collections. Within UpdateParts, the parts input must be replaced before the
 * included-in-estimate list is filtered from it, and user-defined parts are then looked up in that
 * filtered list.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        internal void MapVesselOutput(Vessel vessel, VesselViewModel vesselViewModel)
        {
            Logger.Info($"Set project Shell and tube output data");

            // Number of exchangers in the stream, e.g. 2 in series and 3 in parallel gives 6, used
            // to scale per-exchanger labor figures.
            var exchInStream = vessel.ExchInSeries * vessel.ExchInParallel;

            // Per-exchanger prices are divided by 1000 and multiplied by the count, e.g. 50000
            // with 6 exchangers gives 300.
            vesselViewModel.FabricationChartCostItems = new Dictionary<string, double?>
            {
                { "Materials", vesselViewModel.MaterialPricePerExch / 1000 * exchInStream },
                { "Labor", vesselViewModel.LaborPricePerExch / 1000 * exchInStream }
            };

            var fabricationCostItems = new List<FabricationCostItemViewModel>
            {
                new FabricationCostItemViewModel {
                     Name = "Shell",
                     MaterialCost = vessel.Assembly.MaterialPricePerUnitInEstimate,
                     LaborCost = vessel.Assembly.LaborPricePerExch * exchInStream,
                     LaborHours = vessel.Assembly.LaborHoursPerExch * exchInStream
                }
            };

            // tempList is the same list object, so the Total row is appended to
            // fabricationCostItems itself.
            var tempList = fabricationCostItems;
            // The sums are evaluated before Add runs, so the Total covers only the rows already
            // present and not itself.
            tempList.Add(new FabricationCostItemViewModel
            {
                Name = "Total",
                MaterialCost = tempList.Sum(x => x.MaterialCost),
                LaborCost = tempList.Sum(x => x.LaborCost),
                LaborHours = tempList.Sum(x => x.LaborHours)
            });

            vesselViewModel.FabricationCostItemViewModels.ReplaceList(tempList);
            vesselViewModel.HeatTreatmentOutput = vessel.Assembly.HeatTreatment.Description();
            vesselViewModel.VacuumTempOutput = vessel.Assembly.VacuumTemp;
            vesselViewModel.VacuumPressureOutput = vessel.Assembly.VacuumPressure;
            vesselViewModel.DesignPressureOutput = vessel.Assembly.DesignPressure;
            vesselViewModel.DesignTempOutput = vessel.Assembly.DesignTemp;
            vesselViewModel.InsulationThicknessOutput = vessel.Assembly.InsulationThickness;
            vesselViewModel.CorAllowOutput = vessel.Assembly.CorrosionAllowance;

            // The shell lining comes from the assembly's cylinder and fills the shell lining view
            // model.
            MapLiningOutput(vessel.Assembly.Cylinder.Lining, vesselViewModel.ShellLiningViewModel);

            // Each calculated part updates its existing view model or creates one; user-defined
            // parts are taken from the current input and appended.
            var parts = vessel.Assembly.Parts.Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, vesselViewModel)).ToList();
            parts.AddRange(vesselViewModel.PartsInput.Where(x => x.IsUserDefined));
            UpdateParts(parts, vessel, vesselViewModel);

            vesselViewModel.QuoteItems = GetQuoteItems(vessel);

            // Activities are mapped against the shell and tube configuration of the vessel's shop
            // site.
            UpdateActivityOutput(vesselViewModel, vessel, vessel.ShopSite.ShellTubeShopConfiguration);

            vesselViewModel.ScheduleViewModel.MapOutput(vessel.Schedule);
        }

        private void UpdateActivityOutput(ExchViewModel exchViewModel, HeatExchanger exch, ShopConfigurationBase shopConfiguration)
        {
            var output = GetActivityViewModelsToUpdate(exchViewModel, exch);

            foreach (var activity in exch.Activities)
            {
                // SingleOrDefault throws if two existing view models share the activity's Id; null
                // means a new view model is created.
                var activityViewModel = output.SingleOrDefault(x => x.Id == activity.Id);

                if (activityViewModel == null)
                {
                    activityViewModel = new ActivityViewModel();

                    MapActivityToActivityViewModel(activityViewModel, activity, shopConfiguration, exchViewModel);

                    output.Add(activityViewModel);
                }
                else
                {
                    MapActivityToActivityViewModel(activityViewModel, activity, shopConfiguration, exchViewModel);
                }
            }

            // User-defined activities from the input list are appended after the calculated ones
            // are matched.
            output.AddRange(exchViewModel.FabricationActivityInput.Where(x => x.IsUserDefined));

            exchViewModel.FabricationActivityInput.ReplaceList(output.OrderBy(x => x.Description));
            // The output collection receives a clone of the sorted list rather than the list given
            // to the input collection.
            exchViewModel.FabricationActivityOutput.ReplaceList(output.OrderBy(x => x.Description).ToList().Clone());
        }

        internal List<ActivityViewModel> GetActivityViewModelsToUpdate(ExchViewModel exchViewModel, HeatExchanger exch)
        {
            // ToList makes a separate list, so removals below do not change
            // FabricationActivityInput directly.
            var output = exchViewModel.FabricationActivityInput.ToList();

            var activitiesToRemove = new List<ActivityViewModel>();

            // Find any activities that still exist on the viewModel but no longer exist on the exchanger. Remove them first.
            foreach (var activityViewModel in output)
            {
                // Stale entries are collected first and removed in a second loop, because removing
                // from a List while enumerating it with foreach throws.
                if (exch.Activities.Exists(x => x.Id == activityViewModel.Id) == false)
                {
                    activitiesToRemove.Add(activityViewModel);
                }
            }

            foreach (var activityViewModel in activitiesToRemove)
            {
                output.Remove(activityViewModel);
            }

            return output;
        }

        internal void UpdateParts(List<PartViewModel> parts, HeatExchanger exch, ExchViewModel exchViewModel)
        {
            // Parts that are included in the estimate are on the tab that is used to weld parts together. This includes parts with zero quantity, since those may change.
            exchViewModel.PartsInput.ReplaceList(parts.OrderBy(x => x.GroupSortOrder).ThenBy(x => x.DatumStart).ThenBy(x => x.Description));

            // Filtered from the PartsInput just replaced, so this must come after it; parts not
            // flagged for the estimate output are left out.
            exchViewModel.PartsIncludedInEstimate.ReplaceList(exchViewModel.PartsInput.Where(x => x.IncludeInEstimateOutput)
                .OrderBy(x => x.GroupSortOrder)
                .ThenBy(x => x.DatumStart));

            // Renumber the line numbers. These may have been deleted or inserted since last time, so they need to be updated.
            for (int i = 0; i < exchViewModel.PartsIncludedInEstimate.Count; i++) { exchViewModel.PartsIncludedInEstimate[i].LineNumber = i + 1; }

            // A user defined part only has some of its properties set by the user. These outcome only properties are updated here.
            foreach (var userDefinedPart in exch.UserDefinedParts)
            {
                // Single throws if a user-defined part is missing from the included list or
                // appears more than once.
                var userDefinedPartViewModel = exchViewModel.PartsIncludedInEstimate.Single(x => x.Id == userDefinedPart.Id);

                userDefinedPartViewModel.MaterialPricePerUnit = userDefinedPart.PricePerUnit;
                // A markup factor is turned into a percentage, e.g. 1.15 becomes 15.
                userDefinedPartViewModel.CostMarkupPercentageCalc = (userDefinedPart.CostMarkupFactorCalc - 1) * 100;
                userDefinedPartViewModel.RoughWeightPerUnit = userDefinedPart.RoughWeightPerUnit;
                userDefinedPartViewModel.FinishedWeightPerUnit = userDefinedPart.FinishedWeightPerUnit;
            }
        }
    }
}
