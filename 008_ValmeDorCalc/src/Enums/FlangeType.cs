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
        [Description("Slip On")]
        SO,
        [Description("Ring Slip On")]
        RingSlipOn2023,
        [Description("Electroslag Butt Weld")]
        ElectroSlagButt
    }
}
