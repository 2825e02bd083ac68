/*
 * Maps a base material's P-number to a weld time factor: "1" gives 1, "10H", "51" or "52" give 2,
 * and any other string gives 1.4.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.Fabrication
{
    public static class WeldingLaborHelper
    {
        internal static double WeldTimePfactor(Material baseMat)
        {
            return WeldTimePfactor(baseMat.Pnumber);
        }

        internal static double WeldTimePfactor(string pNumber)
        {
            if (pNumber == "1") return 1;
            if (pNumber == "10H" || pNumber == "51" || pNumber == "52") return 2;
            return 1.4;
        }
    }
}
