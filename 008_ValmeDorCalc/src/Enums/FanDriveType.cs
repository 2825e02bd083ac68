/*
 * Fan drive choices by position; Program is 0 and the default, and DirectMotor is 3.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FanDriveType
    {
        [Description("Program")]
        Program,

        [Description("Belt")]
        Belt,

        [Description("Gear")]
        Gear,

        [Description("Direct motor")]
        DirectMotor
    }
}
