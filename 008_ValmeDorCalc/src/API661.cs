/*
 * Returns minimum thicknesses for nozzle necks and header plates. Nozzle necks take their
 * thickness from B36 pipe data: NPS 5 and up tries Sch 80 and falls back to XS when Sch 80 gives
 * no result, while smaller sizes use Sch 160. Each plate method returns a fixed value for carbon
 * or low-alloy steel, with no corrosion allowance added. Otherwise it returns a smaller base plus
 * the corrosion allowance.
 */
using ValmeDor.Data;
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc
{
    public static class API661
    {
        public static double? MinimumNozzleNeckThickness(double NPS)
        {
            if (NPS >= 5)
            {
                return PipeHelper.GetB36Pipe(NPS, "Sch 80")?.Thickness ??
                                    PipeHelper.GetB36Pipe(NPS, "XS")?.Thickness;
            }
            else
            {
                return PipeHelper.GetB36Pipe(NPS, "Sch 160").Thickness;
            }
        }

        public static double? TubesheetPlugsheetMinThickness(bool isCarbonSteelOrLowAlloy, double corrosionAllowance)
        {
            return isCarbonSteelOrLowAlloy ?
                0.75 :
                0.625 + corrosionAllowance;
        }

        public static double? TopBottomEndPlateMinThickness(bool isCarbonSteelOrLowAlloy, double corrosionAllowance)
        {
            return isCarbonSteelOrLowAlloy ?
                0.5 :
                0.375 + corrosionAllowance;
        }

        public static double? PassPartionStayPlateMinThickness(bool isCarbonSteelOrLowAlloy, double corrosionAllowance)
        {
            return isCarbonSteelOrLowAlloy ?
                0.5 :
                0.25 + corrosionAllowance;
        }
    }
}
