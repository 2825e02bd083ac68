/*
 * Combinable bit masks for a header indicator word; with no zero member, an empty value prints as
 * 0.
 */
using System;

namespace CydeRex.Pos.Ace.Tlog
{
    [Flags]
        public enum HeaderIndicat1Enum : uint
        {
            CannotBeUsed = 0x80000000,
            TOFRecoveredTxn = 0x40000000,
            GrossPositiveIsNegative = 0x200000,
            GrossNegativeIsNegative = 0x100000,
            AdditionalRecords = 0x800000,
            NotFirstRecord = 0x400000
        }
}
