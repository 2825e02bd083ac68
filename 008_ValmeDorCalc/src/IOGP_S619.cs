/*
 * Minimum shell or head thickness is inside diameter / 1000 + corrosion allowance + 0.1, or null
 * when either input is null.
 */
namespace ValmeDor.Calc
{
    public static class IOGP_S619
    {
        internal static double? MinShellOrHeadThickness(double? insideDiameter, double? corrosionAllowance)
        {
            var d_mm = (insideDiameter) / 1000;
            var ca = corrosionAllowance;

            if (d_mm!=null && ca!=null)
                return d_mm + ca + 0.1;
            else
                return null;
        }
    }
}
