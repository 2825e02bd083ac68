/*
 * Helpers that round a required thickness up to a stock plate size and that price plate parts.
 * Plain plate is priced as base material plus a minimum charge. Clad plate is priced from base and
 * lining material, with fixed and proportional machining charges and a per-pound handling charge.
 */
using System;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    internal static class PlateHelpers
    {
        static readonly double[] StockThicknesses = {
      0.1875, 0.25, 0.3125,
      0.375, 0.4375, 0.5, 0.5625, 0.625, 0.75, 0.875,
      1, 1.25, 1.375, 1.5, 1.625, 1.75, 1.875, 2, 2.25, 2.5,
      2.75, 3
    };

        internal static double? CommonPlateThickness(double? requiredThickness)
        {
            if (requiredThickness == null)
                return null;

            // Returns the first stock size at least as thick as required, so 0.4 gives 0.4375.
            foreach (var t in StockThicknesses)
            {
                var maxT = requiredThickness;
                if (t >= maxT)
                    return t;
            }

            // Past the largest stock size, the thickness rounds up to the next quarter, so 3.1
            // gives 3.25.
            return Math.Ceiling((double)requiredThickness * 4) / 4;
        }

        internal static double GetPlateCost(Material baseMat, Lining lining, double baseMatThickness, double weight, bool forTwoParts = false, bool isForging = false)
        {
            var baseMatPriceSheet = baseMat.PlatePriceSheet;
            var baseMatPricePerLb = isForging ? baseMat.ForgingCost : baseMatPriceSheet.GetPricePerLb(0, baseMatThickness);
            // The minimum charge is 200 when the price sheet has none, and it is halved when the
            // cost is split over two parts.
            var minPrice = baseMatPriceSheet.MinimumPrice ?? 200;
            // Parts with no lining material, and weld-overlay linings, are priced as base material
            // only.
            if (lining?.Material == null || lining.IsTypeWeldOverlay)
            {
                var minCost = (forTwoParts ? minPrice / 2 : minPrice) * (baseMat.ScaledFactor);
                return (baseMatPricePerLb * weight + minCost) ?? 0;
            }
            // For cladded materials.
            var weightRatio = weight / baseMatThickness / baseMat.Density;
            // weightRatio is the plate area, since weight divided by thickness and density gives
            // it back, and it is reused to weigh the lining. The lining stock thickness is twice
            // its minimum plus 0.25, so 0.125 gives 0.5.
            var liningAmt = lining.MinimumThickness * 2 + 0.25;
            var liningAmtPPP = lining.Material.PlatePriceSheet.GetPricePerLb(0, liningAmt);
            var liningWeight = weightRatio * liningAmt * lining.Material.Density;
            var liningCost = liningWeight * liningAmtPPP;
            var baseMatCost = baseMatPricePerLb * weight;
            var materialCost = liningCost + baseMatCost;
            var machiningCost = (forTwoParts ? 3000 : 6000) * (baseMat.ScaledFactor) + materialCost * 1.4;
            var handlingCost = (weight + liningWeight) * 0.3;
            return (machiningCost + handlingCost) ?? 0;
        }
    }
}
