/*
 * Adds a settable flag, defaulting to true, to the flange shape-constant calculation.
 */
namespace ValmeDor.Calc
{
    public partial class App2FlangeShapeConstantsCodeCalc
    {
        public bool IsCorroded { get; set; } = true;
    }
}
