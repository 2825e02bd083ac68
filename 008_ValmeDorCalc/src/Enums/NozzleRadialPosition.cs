using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Nozzle position around the circumference; Program, at zero, is the default value.
    /// </summary>
    public enum NozzleRadialPosition
    {
        [Description("Program")]
        Program,
        [Description("Top")]
        Top,
        [Description("Bottom")]
        Bottom,
        [Description("Front side")]
        FrontSide,
        [Description("Back side")]
        BackSide
    }
}
