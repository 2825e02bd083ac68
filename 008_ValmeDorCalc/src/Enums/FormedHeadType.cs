/*
 * Program is 0 and the default; Elliptical is 1 and Hemispherical is 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FormedHeadType
    {
        [Description("Program")]
        Program,

        [Description("Elliptical")]
        Elliptical,

        [Description("Hemispherical")]
        Hemispherical
    }
}
