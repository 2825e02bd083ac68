/*
 * Builds a list of pipe size choices. The first entry is "Program", with null NPS and DN, followed
 * by one entry for each NPS-to-DN pair in PipeStandardConverter.PipeStandardSizes, in the order
 * that collection enumerates them.
 */
using ValmeDor.Calc.PipingParts;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class NominalPipeSize
    {
        public double? NPS { get; set; }
        public double? DN { get; set; }
        public string DisplayText { get; set; }
        /// <summary>
        /// Returns a new list on each call. Display text uses at most three decimals, so a pair of
        /// 1.5 and 40 shows as "1.5 NPS   /  40 DN".
        /// </summary>
        public static List<NominalPipeSize> GetNominalPipeSizeList()
        {
            var npsDictionary = new List<NominalPipeSize>();
            npsDictionary.Add(new NominalPipeSize { DisplayText = "Program" });
            var npsList = PipeStandardConverter.PipeStandardSizes;
            npsDictionary.AddRange(npsList.Select(npsListValue => new NominalPipeSize
            {
                NPS = npsListValue.Key,
                DN = npsListValue.Value,
                DisplayText = npsListValue.Key.ToString("0.###") + " NPS   /  " +
                              npsListValue.Value.ToString("0.###") + " DN"
            }));

            return npsDictionary;
        }
    }
}
