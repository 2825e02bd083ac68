/*
 * Looks up rows of the RefData B36.10 schedule list: by nominal size and schedule, by exact inside
 * diameter to get a nominal size, and by near inside diameter to get an outside diameter. No state
 * is kept between calls.
 */
using ValmeDor.Data;
using System;
using System.Linq;

namespace ValmeDor.Calc.PipingParts
{
    internal static class PipeHelper
    {
        internal static B36_10PipeSchedule GetB36Pipe(double nominalSize, string schedule)
        {
            // Sizes below 5.5 match within 0.25 and larger sizes within 0.5, with both bounds
            // exclusive. For 4 the window is 3.75 to 4.25, and the first matching row in list
            // order wins.
            double tolerance = nominalSize < 5.5 ? 0.25 : 0.5;
            double minNPS = nominalSize - tolerance;
            double maxNPS = nominalSize + tolerance;

            return RefData.B36_10PipeScheduleList.FirstOrDefault(x => x.Schedule == schedule && 
                        (x.NPS_Double > minNPS && x.NPS_Double < maxNPS));
        }

        internal static double GetNomPipeSize(double pipeId)
        {
            pipeId = Math.Round(pipeId, 3);

            var pipeTaken = RefData.B36_10PipeScheduleList
                .Where(pipeSize => pipeSize.ID == pipeId).Select(pipeSize => pipeSize.NPS_Double).ToList();

            if (pipeTaken.Count == 0)
            {
                // With no exact ID match, the result is rounded up to an even size: 12 stays 12,
                // 13.2 gives 14, and 14.6 gives 16 through the second ceiling.
                if (pipeId % 2 == 0)
                    return pipeId;
                else if (Math.Ceiling(pipeId) % 2 == 0)
                    return Math.Ceiling(pipeId);
                else if (Math.Ceiling(pipeId + 1) % 2 == 0)
                    return Math.Ceiling(pipeId + 1);
                else
                    return pipeId;
            }
            return pipeTaken[0].Value;
        }

        internal static double? GetODFromID(double insideDiameter)
        {
            var pipeSchedules = RefData.B36_10PipeScheduleList
                   .Where(x => x.ID > insideDiameter - 0.5 && x.ID < insideDiameter + 0.5 ).ToList();  // Look for pipes within 0.5" of the ID

            var minPipeSize = pipeSchedules.Min(x => x.OD);  // Smallest OD among those pipes

            return pipeSchedules.Where(x => x.OD == minPipeSize)
                    .OrderBy(x => Math.Abs((x.ID.Value / insideDiameter) - 1)).FirstOrDefault()?.OD;
        }
    }
}
