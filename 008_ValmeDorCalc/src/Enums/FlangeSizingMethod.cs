/*
 * Flange sizing methods by position; App2Only is 0 and the default, and One_37A is last at 4.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FlangeSizingMethod
    {
        [Description("Appendix 2 only")]
        App2Only,

        [Description("Appendix 2 and PCC-1")]
        App2AndPCC1,
        [Description("Appendix VIII")]
        AppendixVIII,
        [Description("Code")]
        Code,
        [Description("One 37 A")]
        One_37A
    }
}
