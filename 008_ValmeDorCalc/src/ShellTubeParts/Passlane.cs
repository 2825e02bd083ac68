/*
 * Holds a Passlane's orientation flag plus nullable width and centerline offset values.
 */
using ValmeDor.Data;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class Passlane
    {
        public bool IsHorizontal { get; set; }
        public double? Width { get; set; }
        public double? CenterlineOffset { get; set; }
    }
}
