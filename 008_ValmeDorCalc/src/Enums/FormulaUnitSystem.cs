/*
 * US (0, the default) and SI; each Description lists that system's length, mass, pressure, area
 * and power units.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FormulaUnitSystem
    {
        [Description("inch, lb, psi, inch², hp")]
        US,

        [Description("mm, kg, kPa, cm², kW")]
        SI
    }
}
