/*
 * Flange codes by position. Program is 0, Ansi covers B16.5 and B16.47 together, and Custom is
 * labelled Appendix 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FlangeCode
    {
        [Description("Program")]
        Program,

        [Description("B16.5/16.47")]
        Ansi,

        [Description("Appendix 2")]
        Custom,
        [Description("Asme B17")]
        AsmeB17,
        [Description("En13445")]
        En13445
    }
}
