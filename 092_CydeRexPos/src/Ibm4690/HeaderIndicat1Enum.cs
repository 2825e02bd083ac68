using System;

namespace CydeRex.Pos.Ibm4690
{
    /// <summary>
    /// Same values as the header enum in CydeRex.Pos.Ace.Tlog; keep both in step.
    /// </summary>
    [Flags]
    public enum HeaderIndicat1Enum : uint
    {
        None = 0,
        CannotBeUsed = 0x80000000,
        TOFRecoveredTxn = 0x40000000,
        GrossPositiveIsNegative = 0x200000,
        GrossNegativeIsNegative = 0x100000,
        AdditionalRecords = 0x800000,
        NotFirstRecord = 0x400000
    }
}
