/*
 * Keys for unit cost summary fields. Only the first value is explicit, so the rest count up by
 * one, ending at UnitCost_TotalCost = 14212.
 */
using System.Runtime.InteropServices;

namespace HTRICalc
{
    [TypeIdentifier("79e29101-6878-11d0-87a1-444553540000", "HTRICalc.UnitCostKey")]
    public enum UnitCostKey
    {
        UnitCost_FabricationPriceTotal = 14200,
        UnitCost_TotalInstallationCost,
        UnitCost_TotalOperatingCost,
        UnitCost_FabricationPriceEach,
        UnitCost_EvaluationPeriod,
        UnitCost_ShopLocation,
        UnitCost_PlantLocation,
        UnitCost_FabricationScope,
        UnitCost_Currency,
        UnitCost_RunMessage,
        UnitCost_RunStatus,
        UnitCost_EOVersion,
        /// <summary>
        /// SetDoubleNaN casts these keys to short. 14212 is below 32767, and any member appended
        /// here must also stay in that range.
        /// </summary>
        UnitCost_TotalCost
    }
}
