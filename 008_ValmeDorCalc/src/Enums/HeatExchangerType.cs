/*
 * ShellTube is 0 and the default; AirCooler is 1.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum HeatExchangerType
    {
        [Description("Shell and Tube")]
        ShellTube,

        [Description("Air Cooler")]
        AirCooler
    }
}
