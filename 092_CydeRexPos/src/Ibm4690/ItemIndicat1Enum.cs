/*
 * Combinable ushort bit masks for an item indicator word, with None as zero and all 16 bits named.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    [Flags]
    public enum ItemIndicat1Enum : ushort
    {
        None = 0,
        /// <summary>
        /// In the Ace enum this bit is RollbackPriceItem, though bits 0x0001 to 0x4000 match.
        /// </summary>
        CannotBeUsed = 0x8000,
        WeightItem = 0x4000,
        EnteredPriceUsed = 0x2000,
        PriceRequired = 0x1000,
        LogAllOccurrences = 0x0800,
        LogItemAsException = 0x0400,
        ItemCodeFromAliasRecord = 0x0200,
        NoItemMovementKept = 0x0100,
        TaxPlanAApplies = 0x0080,
        TaxPlanBApplies = 0x0040,
        TaxPlanCApplies = 0x0020,
        TaxPlanDApplies = 0x0010,
        FoodStampItem = 0x0008,
        TradingStampItem = 0x0004,
        NonDiscontableItem = 0x0002,
        CouponMultiplicationAllowed = 0x0001
    }
}
