/*
 * Three [Flags] enums, each naming the eight bits of one byte from the high bit (0b10000000) down
 * to the low bit (0b00000001), so members combine with bitwise OR and are tested with AND; any
 * bits above 0xFF in the uint carry no name.
 */
using System;

namespace ToshibaAce;

[Flags]
public enum AddmiHeaderFlags1 : uint
{
    /// <summary>
    /// None is zero, so HasFlag(None) is true for every value; compare with equality to detect it.
    /// </summary>
    None = 0,
    Reserved = 0b10000000,
    OperatorControlled = 0b01000000,
    TimerControlled = 0b00100000,
    Immediate = 0b00010000,
    ReportRecords = 0b00001000,
    NoValidateDepartment = 0b00000100,
    NoPrintSourceData = 0b00000010,
    NoWriteChangeFile = 0b00000001
};

[Flags]
public enum AddmiHeaderFlags2 : uint
{
    None = 0,
    Unused0 = 0b10000000,
    Full46BytesRecordsAsReplace = 0b01000000,
    ReplacecanAddWithLog = 0b00100000,
    AddCanReplace = 0b00010000,
    Unused4 = 0b00001000,
    Unused5 = 0b00000100,
    IfAddReplacesLogError = 0b00000010,
    Unused7 = 0b00000001,
};

[Flags]
public enum AddmiItemFlags1 : uint
{
    None = 0,
    DeleteRecord = 0b10000000,
    ReportRecord = 0b01000000,
    FlagsOffProvided = 0b00100000,
    FlagsOnProvided = 0b00010000,
    Reserved1 = 0b00001000,
    Reserved2 = 0b00000100,
    Unused1 = 0b00000010,
    Unused2 = 0b00000001
};
