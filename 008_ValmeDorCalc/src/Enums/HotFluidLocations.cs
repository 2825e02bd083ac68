/*
 * Names which side carries the hot fluid; Tubeside is zero, the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HotFluidLocations
    {
        [Description("Tubeside")]
        Tubeside,
        [Description("Shellside")]
        Shellside
    }
}
