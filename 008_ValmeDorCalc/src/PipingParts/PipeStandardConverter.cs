/*
 * Converts pipe sizes between inch NPS and millimetre DN using a fixed lookup table, and falls
 * back to a 25.4 factor for sizes that are not in it. The static constructor fills the table once
 * and copies its keys and values into the two size lists, which StandardPipeSizes hands out for
 * either standard. All members are static and shared by every caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    /// Converts between pipe standards, NPS Inch <=> Metric DN
    /// </summary>
    public static class PipeStandardConverter
    {
        /// <summary>
        /// Gets or sets the NPS list of pipe sizes
        /// </summary>
        public static List<double> NpsPipeSizes;

        /// <summary>
        /// Gets or sets the DN list of pipe sizes
        /// </summary>
        public static List<double> DnPipeSizes;

        /// <summary>
        /// Gets or sets the Dictionary of the standard pipe sizes
        /// </summary>
        public static Dictionary<double, double> PipeStandardSizes;

        static PipeStandardConverter()
        {
            // From NPS 4 upward each DN is 25 times the NPS, and below that the pairs are listed
            // one by one. Sizes such as 2.5 and 5 are absent, and past 88 the NPS steps by 4.
            PipeStandardSizes = new Dictionary<double, double>
            {
                { 0.75, 20 },
                { 1, 25 },
                { 1.5, 40 },
                { 2, 50 },
                { 3, 80 },
                { 4, 100 },
                { 6, 150 },
                { 8, 200 },
                { 10, 250 },
                { 12, 300 },
                { 14, 350 },
                { 16, 400 },
                { 18, 450 },
                { 20, 500 },
                { 22, 550 },
                { 24, 600 },
                { 26, 650 },
                { 28, 700 },
                { 30, 750 },
                { 32, 800 },
                { 34, 850 },
                { 36, 900 },
                { 38, 950 },
                { 40, 1000 },
                { 42, 1050 },
                { 44, 1100 },
                { 46, 1150 },
                { 48, 1200 },
                { 50, 1250 },
                { 52, 1300 },
                { 54, 1350 },
                { 56, 1400 },
                { 58, 1450 },
                { 60, 1500 },
                { 62, 1550 },
                { 64, 1600 },
                { 66, 1650 },
                { 68, 1700 },
                { 70, 1750 },
                { 72, 1800 },
                { 74, 1850 },
                { 76, 1900 },
                { 78, 1950 },
                { 80, 2000 },
                { 82, 2050 },
                { 84, 2100 },
                { 86, 2150 },
                { 88, 2200 },
                { 92, 2300 },
                { 96, 2400 },
                { 100, 2500 },
                { 104, 2600 },
                { 108, 2700 },
                { 112, 2800 },
                { 116, 2900 },
                { 120, 3000 },
                { 124, 3100 },
                { 128, 3200 },
                { 132, 3300 },
                { 136, 3400 },
                { 140, 3500 },
                { 144, 3600 },
                { 148, 3700 },
                { 152, 3800 },
                { 156, 3900 },
                { 160, 4000 },
                { 164, 4100 },
                { 168, 4200 },
                { 172, 4300 },
                { 176, 4400 },
                { 180, 4500 },
                { 184, 4600 },
                { 188, 4700 },
                { 192, 4800 },
                { 196, 4900 },
                { 200, 5000 }
            };

            // ToList makes new lists, so later edits to PipeStandardSizes do not reach these
            // lists.
            NpsPipeSizes = PipeStandardSizes.Select(x => x.Key).ToList();
            DnPipeSizes = PipeStandardSizes.Select(x => x.Value).ToList();
        }
 
        /// <summary>
        /// Converts the pipe size to the given standard
        /// </summary>
        public static double? Convert(double? value, string newPipeStandard)
        {
            // A null size passes through as null for either target standard.
            if (value == null)
                return null;

            switch (newPipeStandard)
            {
                case "NPS":
                    // Load mm as inches and search for tube OD
                    var meterPipeMatch = PipeStandardSizes.FirstOrDefault(x => x.Value == value);
                    // A missing entry yields a default pair whose Key is 0, and no table key is 0,
                    // so this test means not found. For example, 100 gives 4, while 90 gives 3.54.
                    if (meterPipeMatch.Key == 0)
                        // If metric not found, assume inches
                        return System.Math.Round((double)value / 25.4, 2);
                    else
                        return meterPipeMatch.Key;
                case "DN":
                    // Load inches as mm and search for mm match
                    var inchesPipeMatch = PipeStandardSizes.FirstOrDefault(x => x.Key == value);
                    // This applies the same not-found test to the value. For example, 4 gives 100,
                    // while 5 is not listed and gives 127.
                    if (inchesPipeMatch.Value == 0)
                        // If DN not found, assume NPS
                        return System.Math.Round((double)value * 25.4, 0);
                    else
                        return inchesPipeMatch.Value;
                // Any other standard name returns 0 rather than null.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the shared list itself, not a copy, so changes a caller makes are seen by all
        /// callers.
        /// </summary>
        public static List<double> StandardPipeSizes(bool nps) => nps ? NpsPipeSizes : DnPipeSizes;
    }
}
