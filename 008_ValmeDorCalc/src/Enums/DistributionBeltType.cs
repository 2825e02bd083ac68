/*
 * Distribution belt designs by position, with TypeB3 at 0 as the default. TypeF covers three
 * figure variants under one value, so code that reads this enum cannot tell those variants apart.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum DistributionBeltType
    {
        [Description("Figure 9-5 (b-3)")]
        TypeB3,

        [Description("Figure 9-5 (f-1),(f-2),(f-3)")]
        TypeF,

        [Description("Flanged and Flued")]
        FlangedAndFlued,
        [Description("Impingement")]
        Impingement,
        [Description("Circular")]
        Circular,
        [Description("Horizontal")]
        Horizontal,
        [Description("Vertical")]
        Vertical,
        [Description("Vertical Center")]
        VerticalCenter
    }
}
