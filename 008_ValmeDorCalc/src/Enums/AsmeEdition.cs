/*
 * Editions are numbered by position, not by year: VIII_2023 is 0 and Asme2017 is 2.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum AsmeEdition
    {
        [Description("2023")]
        VIII_2023,

        [Description("2025")]
        VIII_2025,
        [Description("2017")]
        Asme2017
    }
}
