/*
 * Read-only COM view of a costing run. It gives currency, location and scope strings, price and
 * cost totals, and the evaluation period. It also holds one CostItem array per category and six
 * separate groups of messages. The fixed Guid keeps the interface identity stable for COM clients.
 */
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [Guid("80EAC8E4-9BD8-420C-8968-AA3F50F663CE")]
    [ComVisible(true)]
    public interface ICostingCalculationResults
    {
        string CurrencyDesignation { get; }
        string ShopLocation { get; }
        string PlantLocation { get; }
        string FabricationScope { get; }
        double FabricationPriceTotal { get; }
        double FabricationPriceEach { get; }
        double InstallationCostTotal { get; }
        double OperatingCostTotal { get; }
        double EconomicEvaluationYears { get; }
        CostItem[] FabricationCostItems { get; }
        CostItem[] InstallationCostItems { get; }
        CostItem[] OperatingCostItems { get; }
        string[] FatalWarningMessages { get; }
        string[] DesignMessages { get; }
        string[] FatalInvalidInputMessages { get; }
        string[] InformativeMessages { get; }
        string[] CodeMessages { get; }
        string[] HeatExchangerNetworkMessages { get; }

        /// <summary>
        /// Redeclared so that COM clients can call ToString through this interface, not only
        /// through the object's class.
        /// </summary>
        string ToString();
    }
}
