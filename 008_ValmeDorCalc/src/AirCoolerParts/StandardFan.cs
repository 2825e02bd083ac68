/*
 * Holds a catalog of fan sizes with their weight and cost, and picks the catalog entry closest to
 * a requested diameter and blade count. The lookup matches diameter first and then, only among
 * fans of that diameter, the nearest blade count, so diameter always takes priority over blades.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.AirCoolerParts
{
    /// <summary>
    /// Catalog entry whose four values are set once in the constructor and then exposed through
    /// get-only properties.
    /// </summary>
    public class StandardFan
    {
        /// <param name="cost">Given in May 2022 USD</param>
        /// <param name="weight">In pounds</param>
        public StandardFan(double diameterFeet, int bladeCount, double weight, double cost)
        {
            DiameterFeet = diameterFeet;
            BladeCount = bladeCount;
            Weight = weight;
            Cost = cost;
        }

        public double DiameterFeet { get; }
        public int BladeCount { get; }
        /// <summary>
        /// In pounds
        /// </summary>
        public double Weight { get; }
        /// <summary>
        /// Given in May 2022 USD
        /// </summary>
        public double Cost { get; }
    }

    public static class StandardFanCollections
    {
        /// <summary>
        /// Chooses a fan in two stages. Example: diameter 17 and 9 blades; 16 and 18 are both 1
        /// foot away, and the stable OrderBy keeps list order, so 16 wins; among the 16 ft fans, 9
        /// blades matches exactly, giving (16, 9, 831, 12298.5). A request beyond the range is
        /// clamped, e.g. 12 blades at 10 ft returns the 8-blade fan.
        /// </summary>
        public static StandardFan GetNearestStandardFan(double diameterFeet, int bladeCount)
        {
            var nearestDiameter = FRPFans.OrderBy(x => Math.Abs(diameterFeet - x.DiameterFeet)).First().DiameterFeet;

            // Exact equality on doubles is reliable here because nearestDiameter was copied from
            // an entry of this same list.
            var similarFansWithRighterDiameters = FRPFans.Where(x => x.DiameterFeet == nearestDiameter);

            // First does not throw because the filter always keeps at least the entry that
            // supplied nearestDiameter, provided the list is non-empty.
            return similarFansWithRighterDiameters.OrderBy(x => Math.Abs(bladeCount - x.BladeCount)).First();
        }

        /// <summary>
        /// Entries are grouped by diameter and then blade count. Diameters of 15 ft and up offer 4
        /// to 10 blades, smaller ones 4 to 8, and there are no 17 or 19 ft sizes. The lookup reads
        /// this list directly, so any entries added to it at runtime become candidates.
        /// </summary>
        public static List<StandardFan> FRPFans { get; } = new()
        {
                new(6, 4, 158.11, 2349),
                new(6, 5, 174.6, 2781),
                new(6, 6, 190.12, 3314.25),
                new(6, 7, 205.64, 3847.5),
                new(6, 8, 221.16, 4306.5),

                new(7, 4, 163, 2376),
                new(7, 5, 180, 2821.5),
                new(7, 6, 196, 3267),
                new(7, 7, 212, 3874.5),
                new(7, 8, 228, 4306.5),

                new(8, 4, 167, 2592),
                new(8, 5, 185, 2916),
                new(8, 6, 202, 3456),
                new(8, 7, 219, 3955.5),
                new(8, 8, 236, 4374),

                new(9, 4, 171, 2808),
                new(9, 5, 190, 3429),
                new(9, 6, 208, 4077),
                new(9, 7, 218, 4657.5),
                new(9, 8, 244, 5184),

                new(10, 4, 175, 3105),
                new(10, 5, 195, 3780),
                new(10, 6, 214, 4522.5),
                new(10, 7, 223, 5170.5),
                new(10, 8, 252, 5751),

                new(11, 4, 218, 3537),
                new(11, 5, 248, 4347),
                new(11, 6, 277, 5224.5),
                new(11, 7, 306, 6021),
                new(11, 8, 335, 6736.5),

                new(12, 4, 222, 4104),
                new(12, 5, 253, 4819.5),
                new(12, 6, 283, 5643),
                new(12, 7, 313, 6453),
                new(12, 8, 343, 7249.5),

                new(13, 4, 230, 4657.5),
                new(13, 5, 263, 5710.5),
                new(13, 6, 295, 6709.5),
                new(13, 7, 327, 7735.5),
                new(13, 8, 359, 8667),

                new(14, 4, 234, 4846.5),
                new(14, 5, 268, 5805),
                new(14, 6, 301, 6925.5),
                new(14, 7, 334, 7857),
                new(14, 8, 367, 8829),

                new(15, 4, 521, 6318),
                new(15, 5, 574, 7411.5),
                new(15, 6, 627, 8478),
                new(15, 7, 680, 9625.5),
                new(15, 8, 733, 10759.5),
                new(15, 9, 786, 12042),
                new(15, 10, 839, 13203),

                new(16, 4, 541, 6426),
                new(16, 5, 599, 7587),
                new(16, 6, 657, 8748),
                new(16, 7, 715, 9976.5),
                new(16, 8, 773, 11056.5),
                new(16, 9, 831, 12298.5),
                new(16, 10, 889, 13500),

                new(18, 4, 557, 6291),
                new(18, 5, 619, 7398),
                new(18, 6, 681, 8815.5),
                new(18, 7, 743, 9895.5),
                new(18, 8, 805, 11691),
                new(18, 9, 867, 12838.5),
                new(18, 10, 929, 14161.5),

                new(20, 4, 573, 7209),
                new(20, 5, 639, 8491.5),
                new(20, 6, 705, 10125),
                new(20, 7, 771, 11448),
                new(20, 8, 837, 13162.5),
                new(20, 9, 903, 14647.5),
                new(20, 10, 969, 16213.5),
        };
    }
}
