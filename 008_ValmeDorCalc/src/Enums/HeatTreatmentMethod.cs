/*
 * Heat treatment method: Program (0, the default), Furnace (1) or Local (2).
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeatTreatmentMethod
    {
        [Description("Program")]
        Program,

        [Description("Furnace")]
        Furnace,

        [Description("Local")]
        Local
    }
}
