/*
 * Holds a plain named set of nullable values for one fixed-tubesheet operating condition: P_so and
 * P_to, each with a min and max, plus Tt_m, Ts_m, T, Tc, Tt and Ts. There is no logic here.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class FixedTubesheetOperatingCondition
    {
        #region Operating Conditions
        public string Name { get; set; }
        public double? P_so_min { get; set; }
        public double? P_so_max { get; set; }
        public double? P_to_min { get; set; }
        public double? P_to_max { get; set; }
        public double? Tt_m { get; set; }
        public double? Ts_m { get; set; }
        public double? T { get; set; }
        public double? Tc { get; set; }
        public double? Tt { get; set; }
        public double? Ts { get; set; }
        #endregion
    }
}
