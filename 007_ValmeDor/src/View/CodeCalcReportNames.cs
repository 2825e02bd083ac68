/*
 * Holds the display names of the code-calculation report sections as static strings and lists them
 * for callers that need them together.
 */
using System.Collections.Generic;

namespace ValmeDor.View
{
    public static class CodeCalcReportNames
    {
        public static string Tubesheets = "Tubesheets";
        public static string TubesheetSummary = "Tubesheet Summary";
        public static string Tubes = "Tubes";
        public static string Cylinders = "Cylinders / Heads";
        public static string Flanges = "Flanges";
        public static string Nozzles = "Nozzles";
        public static string Headers = "Headers";
        public static string FloatingHead = "Floating Head";

        /// <summary>
        /// Builds a new list on each call, in this order, and TubesheetSummary is not included.
        /// </summary>
        public static List<string> GetAllNames()
        {
            var names = new List<string>()
            {
                Tubesheets,
                Tubes,
                Cylinders,
                Flanges,
                Nozzles,
                Headers,
                FloatingHead
            };
            return names;
        }
    }
}
