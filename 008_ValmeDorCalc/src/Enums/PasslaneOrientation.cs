/*
 * Pass lane direction; Program, the zero value, stands apart from Horizontal and Vertical.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PasslaneOrientation
    {
        [Description("Program")]
        Program,
        [Description("Horizontal")]
        Horizontal,
        [Description("Vertical")]
        Vertical
    }
}
