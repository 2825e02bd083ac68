/*
 * Ratio divides the absolute stress by the allowable, and Pass is false, not null, when Ratio is
 * null.
 */
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public sealed class StressCheckResult
    {
        public double? Stress { get; internal set; }
        public double? Allowable { get; internal set; }
        public double? Ratio => NullMath.Abs(Stress) / Allowable;
        public bool? Pass => Ratio <= 1;
    }
}
