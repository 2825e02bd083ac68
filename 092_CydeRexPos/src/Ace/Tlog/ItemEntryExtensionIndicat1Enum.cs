/*
 * Combinable bit masks for an item entry extension indicator; the type is uint, yet every member
 * sits in the low byte, one per bit from 0x01 to 0x80.
 */
using System;

namespace CydeRex.Pos.Ace.Tlog
{
    [Flags]
        public enum ItemEntryExtensionIndicat1Enum : uint
        {
            CannotBeUsed = 0x00000080,
            WeightKeyed = 0x00000040,
            QuantityKeyed = 0x00000020,
            TareCodeKeyed = 0x00000010,
            WeightFromScale = 0x00000008,
            QuantityRequired = 0x00000004,
            QuantityThroughMergeConsecutiveIdenticalEntries = 0x00000002,
            CouponEnlargedQuantity = 0x00000001
        }
}
