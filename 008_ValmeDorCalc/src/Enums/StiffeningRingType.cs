/*
 * Stiffening ring profile, flat bar or tee, with FlatBar as default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum StiffeningRingType
    {
        [Description("Flat Bar")]
        FlatBar,
        [Description("Tee")]
        Tee
    }
}
