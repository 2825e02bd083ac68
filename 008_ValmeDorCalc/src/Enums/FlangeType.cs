/*
 * Flange types numbered 0 to 14 by position, with WeldNeck as 0 and the default. Some names share
 * wording, such as Ring, RingIntegral and RingLoose, but each is a separate value, and checks must
 * compare against the exact member.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FlangeType
    {
        [Description("Weld Neck")]
        WeldNeck,

        [Description("Ring - Integral")]
        RingIntegral,

        [Description("Ring - Loose")]
        RingLoose,
        [Description("Electroslag Butt Weld")]
        ElectroSlagButt,
        [Description("Ring")]
        Ring,
        [Description("ASMEB16 5")]
        ASMEB16_5,
        [Description("Type1")]
        Type1,
        [Description("Standard Flange")]
        StandardFlange,
        [Description("Laplate Flange")]
        LaplateFlange,
        [Description("Lightwall Design")]
        LightwallDesign,
        [Description("Flanged")]
        Flanged,
        [Description("Nozzle")]
        Nozzle,
        [Description("Welding")]
        Welding,
        [Description("Lapjoint")]
        Lapjoint,
        [Description("Optimized")]
        Optimized
    }
}
