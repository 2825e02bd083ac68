/*
 * Combinable uint bit masks for an item indicator word, covering bits 0x00000001 to 0x00040000,
 * with no zero member.
 */
using System;

namespace CydeRex.Pos.Ace.Tlog
{
    [Flags]
        public enum ItemIndicat1Enum : uint
        {
            Gs1DataBar = 0x00040000,
            RainCheckItem = 0x00020000,
            FuelItem = 0x00010000,
            /// <summary>
            /// Bits 0x0001 to 0x4000 have the same names as the Ibm4690 ItemIndicat1Enum, but
            /// 0x8000 here is RollbackPriceItem while there it is CannotBeUsed, so values cannot be
            /// cast between the two.
            /// </summary>
            RollbackPriceItem = 0x00008000,
            WeightItem = 0x00004000,
            EnteredPriceUsed = 0x00002000,
            PriceRequired = 0x00001000,
            LogAllOccurrences = 0x00000800,
            LogItemAsException = 0x00000400,
            ItemCodeFromAliasRecord = 0x00000200,
            NoItemMovementKept = 0x00000100,
            TaxPlanAApplies = 0x00000080,
            TaxPlanBApplies = 0x00000040,
            TaxPlanCApplies = 0x00000020,
            TaxPlanDApplies = 0x00000010,
            FoodStampItem = 0x00000008,
            TradingStampItem = 0x00000004,
            NonDiscontableItem = 0x00000002,
            CouponMultiplicationAllowed = 0x00000001
        }
}
