/*
 * Radiography extent choices with Program at zero; Full and OneHundredPercent, shown as 100%, are
 * separate members, values 2 and 3.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum RadiographyRequirement
    {
        [Description("Program")]
        Program,
        [Description("Spot")]
        Spot,
        [Description("Full")]
        Full,
        [Description("100%")]
        OneHundredPercent,
        [Description("Original")]
        Original,
        [Description("Ignore")]
        Ignore,
        [Description("No Radiography")]
        NoRadiography
    }
}
