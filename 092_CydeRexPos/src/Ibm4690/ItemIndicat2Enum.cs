/*
 * Combinable ushort bit masks for a second item indicator word, one member for each of the 16
 * bits.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    /// <summary>
    /// Same values as ItemIndicat2Enum in CydeRex.Pos.Ace.Tlog; keep both definitions matching.
    /// </summary>
    [Flags]
    public enum ItemIndicat2Enum : ushort
    {
        /// <summary>
        /// There is no zero member, unlike this namespace's ItemIndicat1Enum, so a default value
        /// formats as 0 rather than a name.
        /// </summary>
        CannotBeUsed = 0x8000,
        ItemRequiredOverride = 0x4000,
        DataEntryWithItem = 0x2000,
        MultipriceItem = 0x1000,
        WeightOrQuantityEntered = 0x0800,
        StoreCouponCreatedByCouponMultiplier = 0x0400,
        TaxKeyPressed = 0x0200,
        FoodStampKeyPressed = 0x0100,
        CancelKeyPressed = 0x0080,
        RefundKeyPressed = 0x0040,
        StoreCouponKeyPressed = 0x0020,
        ManufacturerCouponKeyPressed = 0x0010,
        DepositKeyPressed = 0x0008,
        NegativePriceDueToDeal = 0x0004,
        ExtensionFollowsThisString = 0x0002,
        Reserved = 0x0001
    }
}
