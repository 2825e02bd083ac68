/*
 * Builds a read-only, COM-visible costing summary from the first exchanger of a project view
 * model. The constructor fills it in stages: first the messages, split by type, then currency and
 * locations, and then, only when no fatal input or warning messages exist, the totals and per-item
 * cost arrays. Totals that never get a value stay NaN, and missing item amounts become 0. ToString
 * serializes the whole object to JSON.
 */
using ValmeDor.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [ComVisible(true)]
    [Guid("D920DE6E-BAE4-4D40-900E-56633A10764F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ValmeDor.CostingCalculationResults")]
    public class CostingCalculationResults : ICostingCalculationResults
    {
        public string CurrencyDesignation { get; }
        public string ShopLocation { get; }
        public string PlantLocation { get; }
        public string FabricationScope { get; }
        public double EconomicEvaluationYears { get; }
        /// <summary>
        /// NaN marks a total that was not set: there is no exchanger, a fatal message stopped the
        /// constructor, or the source value was null.
        /// </summary>
        public double TotalCost { get; } = Double.NaN;
        public double FabricationPriceTotal { get; } = Double.NaN;
        public double FabricationPriceEach { get; } = Double.NaN;
        public double InstallationCostTotal { get; } = Double.NaN;
        public double OperatingCostTotal { get; } = Double.NaN;

        /// <summary>
        /// The message arrays stay null when the project has no exchanger, because the constructor
        /// returns before assigning them.
        /// </summary>
        public string[] FatalWarningMessages { get; }
        public string[] DesignMessages { get; }
        public string[] FatalInvalidInputMessages { get; }
        public string[] InformativeMessages { get; }
        public string[] CodeMessages { get; }
        public string[] HeatExchangerNetworkMessages { get; }

        public override string ToString()
        {
            // With reference handling set to None, nested objects are written inline with no $id
            // or $ref metadata.
            string str = Newtonsoft.Json.JsonConvert.SerializeObject(this, new JsonSerializerSettings{ PreserveReferencesHandling = Newtonsoft.Json.PreserveReferencesHandling.None });

            return str;
        }

        /// <summary>
        /// These start as empty arrays, not null, so an early return still leaves callers with
        /// zero-length arrays.
        /// </summary>
        public CostItem[] FabricationCostItems { get; } = new CostItem[0];
        public CostItem[] InstallationCostItems { get; } = new CostItem[0];
        public CostItem[] OperatingCostItems { get; } = new CostItem[0];

        public CostingCalculationResults(ProjectViewModel projectViewModel)
        {
            // Only the first exchanger is reported, and any others are ignored.
            var input = projectViewModel.ExchCollectionViewModel.FirstOrDefault();
            if (input == null)
            {
                return;
            }

            // Each category is a separate filter over the same list, so the original message order
            // is kept within each array.
            FatalWarningMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.Warning).Select(x => x.Message).ToArray();
            DesignMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.Design).Select(x => x.Message).ToArray();
            FatalInvalidInputMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.Input).Select(x => x.Message).ToArray();
            InformativeMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.Info).Select(x => x.Message).ToArray();
            CodeMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.Code).Select(x => x.Message).ToArray();
            HeatExchangerNetworkMessages = input.MessageList.Where(x => x.MessageType == MessageTypes.XchangerSuiteFile).Select(x => x.Message).ToArray();

            CurrencyDesignation = projectViewModel.Currency.ShortName;
            ShopLocation = projectViewModel.BackupShopViewModelOutput.Location;
            PlantLocation = projectViewModel.BackupPlantSiteViewModelOutput.Name;

            // When fatal messages exist, costs stay NaN and the item arrays stay empty, while the
            // messages, currency and locations are still filled.
            if (FatalInvalidInputMessages.Length != 0 || FatalWarningMessages.Length != 0)
            {
                return;
            }

            // GetValueOrDefault(NaN) turns a null source into NaN, so the caller cannot mistake
            // "unknown" for zero.
            TotalCost = input.TotalCost.GetValueOrDefault(Double.NaN);
            FabricationPriceTotal = input.TotalPurchasePrice.GetValueOrDefault(Double.NaN);
            FabricationPriceEach = input.PricePerExch.GetValueOrDefault(Double.NaN);
            InstallationCostTotal = input.Installation.TotalCost.GetValueOrDefault(Double.NaN);
            OperatingCostTotal = input.OperatingCost.GetValueOrDefault(Double.NaN);
            FabricationScope = input.FabricationScopeDescription;
            EconomicEvaluationYears = input.CostEvaluationPeriodOutput;

            // Fabrication items never copy an indirect cost, so IndirectCost stays 0 for them,
            // while installation items below do copy it.
            FabricationCostItems = input.FabricationCostItemViewModels.Select(x => new CostItem { Name = x.Name, MaterialCost = x.MaterialCost.GetValueOrDefault(0), LaborHours = x.LaborHours.GetValueOrDefault(0), CostSubTotal = x.TotalCost.GetValueOrDefault(0), LaborCost = x.LaborCost.GetValueOrDefault(0) }).ToArray();
            InstallationCostItems = input.InstallationItemsOutput.Select(x => new CostItem() { Name = x.Name, MaterialCost = x.MaterialCost.GetValueOrDefault(0), LaborHours = x.LaborHours.GetValueOrDefault(0), CostSubTotal = x.TotalCost.GetValueOrDefault(0), LaborCost = x.LaborCost.GetValueOrDefault(0), IndirectCost = x.IndirectCost.GetValueOrDefault(0) }).ToArray();
            // An empty event list yields a single placeholder item with subtotal 0, so this array
            // is never empty once this point is reached.
            if (input.OperatingEventsOutput.Count == 0)
            {
                OperatingCostItems = new CostItem[] { new CostItem() { Name = "Nothing specified", CostSubTotal = 0 } };
            }
            else
            {
                // Only the summary text and total are copied; labor and material fields stay 0.
                OperatingCostItems = input.OperatingEventsOutput.Select(x => new CostItem { Name = x.SummaryText, CostSubTotal = x.TotalCost.GetValueOrDefault(0)}).ToArray();
            }
        }
    }
}
