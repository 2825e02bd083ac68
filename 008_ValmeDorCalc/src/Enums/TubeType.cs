using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Tube surface type. Values follow declaration order, so UopHighCond, at 6, comes after
    /// UserDefined.
    /// </summary>
    public enum TubeType
    {
        [Description("Plain")]
        Plain,
        [Description("Low Fin")]
        LowFin,
        [Description("High Fin")]
        HighFin,
        [Description("UOP High Flux")]
        UopHighFlux,
        [Description("Twisted Tube")]
        TwistedTube,
        [Description("User Defined")]
        UserDefined,
        [Description("UOP High Cond")]
        UopHighCond,
    }
}
