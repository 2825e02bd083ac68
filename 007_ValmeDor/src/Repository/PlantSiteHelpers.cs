/*
 * Extension methods that convert int or double prices by a rate and round the result.
 */
using System;
using ValmeDor.Serialization;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.Repository
{
    public static class PlantSiteHelpers
    {
        /// <summary>
        /// Multiplies, then rounds to decimals places, whole units by default. For example, 12.34
        /// at rate 1.5 gives 18.51, which rounds to 19.
        /// </summary>
        public static double ScalePrice(this double value, double conversionRate, int decimals = 0)
        {
            return Math.Round(value * conversionRate, decimals);
        }

        public static double ScalePrice(this int value, double conversionRate, int decimals = 0)
        {
            return Math.Round(value * conversionRate, decimals);
        }
    }
}
