/*
 * Signed axis directions. Undefined is 0 and the default, positive X, Y and Z take 1 to 3, and the
 * negative ones take 4 to 6.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum CenterlineDirection
    {
        [Description("Undefined")]
        Undefined,

        [Description("+X")]
        x_positive,

        [Description("+Y")]
        y_positive,

        [Description("+Z")]
        z_positive,

        [Description("-X")]
        x_negative,

        [Description("-Y")]
        y_negative,

        [Description("-Z")]
        z_negative
    }
}
