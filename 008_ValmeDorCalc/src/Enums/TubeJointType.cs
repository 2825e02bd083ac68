/*
 * Tube to tubesheet joint methods; names are verb forms such as Expand while display texts read
 * Expanded and similar, and Expand is the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum TubeJointType
    {
        [Description("Expanded")]
        Expand,
        [Description("Seal welded and expanded")]
        SealWeldAndExpand,
        [Description("Strength welded and expanded")]
        StrengthWeldAndExpand,
        [Description("Strength welded only")]
        StrengthWeldOnly,
        [Description("None")]
        None,
        [Description("Cemented")]
        Cemented
    }
}
