/*
 * Kettle shell shapes alongside Width, Size, Height and Single, each with display text; Program is
 * zero, so an unassigned value reads as Program.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum KettleType
    {
        [Description("Program")]
        Program,
        [Description("Cone without Stub")]
        ConeWithoutStub,
        [Description("Cone with Stub")]
        ConeWithStub,
        [Description("Head with Stub")]
        HeadWithStub,
        [Description("Width")]
        Width,
        [Description("Size")]
        Size,
        [Description("Height")]
        Height,
        [Description("Single")]
        Single
    }
}
