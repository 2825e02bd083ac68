using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Flange construction type.
    /// </summary>
    public enum FlangeType
    {
        [Description("Weld Neck")]
        WeldNeck,

        [Description("Ring - Integral")]
        RingIntegral,

        [Description("Ring - Loose")]
        RingLoose,
        [Description("Electroslag Butt Weld")]
        ElectroSlagButt
    }
}
