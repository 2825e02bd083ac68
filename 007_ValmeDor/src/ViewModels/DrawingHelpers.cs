using ValmeDor.Drawings;
using System.Collections.Generic;
using System.Linq;



namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Shared geometry for setting plan drawings: a fixed head profile table and helpers that cut
    /// lines where they cross a flow divider region.
    /// </summary>
    public static class DrawingHelpers
    {

        static DrawingHelpers()
        {
            #region Build two to one eliptical head table
            // Table runs y from -20 to 20 with x peaking at 10 at y = 0, so the profile is twice
            // as tall as it is deep (the 2:1 ratio); callers scale these unit values to the real
            // head size. Points are in drawing order, so inserting or sorting entries changes the
            // drawn curve.
            TwoToOneEllipicalHeadPoints = new List<(double?, double?)>();

            TwoToOneEllipicalHeadPoints.Add((0, -20));
            TwoToOneEllipicalHeadPoints.Add((0.643101858184236, -19.97));
            TwoToOneEllipicalHeadPoints.Add((1.28199843993665, -19.88));
            TwoToOneEllipicalHeadPoints.Add((1.84160256298692, -19.75));
            TwoToOneEllipicalHeadPoints.Add((2.58031005888827, -19.5));
            TwoToOneEllipicalHeadPoints.Add((3.13041530791044, -19.25));
            TwoToOneEllipicalHeadPoints.Add((3.57994413364231, -19));
            TwoToOneEllipicalHeadPoints.Add((3.96326885285366, -18.75));
            TwoToOneEllipicalHeadPoints.Add((4.2981391322292, -18.5));
            TwoToOneEllipicalHeadPoints.Add((4.86127555277419, -18));
            TwoToOneEllipicalHeadPoints.Add((5.31883445878888, -17.5));
            TwoToOneEllipicalHeadPoints.Add((6.00882684057379, -16.5));
            TwoToOneEllipicalHeadPoints.Add((6.51162583904325, -15.5));
            TwoToOneEllipicalHeadPoints.Add((6.96728344827069, -14.5));
            TwoToOneEllipicalHeadPoints.Add((7.38698377870732, -13.5));
            TwoToOneEllipicalHeadPoints.Add((7.77206032039882, -12.5));
            TwoToOneEllipicalHeadPoints.Add((8.12367910297669, -11.5));
            TwoToOneEllipicalHeadPoints.Add((8.44285950062473, -10.5));
            TwoToOneEllipicalHeadPoints.Add((8.7304912597918, -9.5));
            TwoToOneEllipicalHeadPoints.Add((8.98734849260035, -8.5));
            TwoToOneEllipicalHeadPoints.Add((9.21410120344915, -7.5));
            TwoToOneEllipicalHeadPoints.Add((9.41132478568338, -6.5));
            TwoToOneEllipicalHeadPoints.Add((9.57950782659068, -5.5));
            TwoToOneEllipicalHeadPoints.Add((9.71905848347558, -4.5));
            TwoToOneEllipicalHeadPoints.Add((9.83030963488095, -3.5));
            TwoToOneEllipicalHeadPoints.Add((9.91352296465392, -2.5));
            TwoToOneEllipicalHeadPoints.Add((9.96889209920548, -1.5));
            TwoToOneEllipicalHeadPoints.Add((9.99654488753728, -0.5));
            TwoToOneEllipicalHeadPoints.Add((10, 0));
            TwoToOneEllipicalHeadPoints.Add((9.98617756965754, 1));
            TwoToOneEllipicalHeadPoints.Add((9.94467854528258, 2));
            TwoToOneEllipicalHeadPoints.Add((9.87540736144857, 3));
            TwoToOneEllipicalHeadPoints.Add((9.77820351463627, 4));
            TwoToOneEllipicalHeadPoints.Add((9.6528396865222, 5));
            TwoToOneEllipicalHeadPoints.Add((9.4990190448112, 6));
            TwoToOneEllipicalHeadPoints.Add((9.316371645564, 7));
            TwoToOneEllipicalHeadPoints.Add((9.1044498327521, 8));
            TwoToOneEllipicalHeadPoints.Add((8.86272249697503, 9));
            TwoToOneEllipicalHeadPoints.Add((8.59056801376705, 10));
            TwoToOneEllipicalHeadPoints.Add((8.28726562986974, 11));
            TwoToOneEllipicalHeadPoints.Add((7.95198499941075, 12));
            TwoToOneEllipicalHeadPoints.Add((7.58377348579391, 13));
            TwoToOneEllipicalHeadPoints.Add((7.18154073180674, 14));
            TwoToOneEllipicalHeadPoints.Add((6.7440398493259, 15));
            TwoToOneEllipicalHeadPoints.Add((6.26984437558985, 16));
            TwoToOneEllipicalHeadPoints.Add((5.69631459805373, 17));
            // This entry repeats the one above; it yields a zero-length segment when drawn.
            TwoToOneEllipicalHeadPoints.Add((5.69631459805373, 17));
            TwoToOneEllipicalHeadPoints.Add((4.86127555277419, 18));
            TwoToOneEllipicalHeadPoints.Add((4.2981391322292, 18.5));
            TwoToOneEllipicalHeadPoints.Add((3.96326885285366, 18.75));
            TwoToOneEllipicalHeadPoints.Add((3.57994413364231, 19));
            TwoToOneEllipicalHeadPoints.Add((3.13041530791044, 19.25));
            TwoToOneEllipicalHeadPoints.Add((2.58031005888827, 19.5));
            TwoToOneEllipicalHeadPoints.Add((1.84160256298692, 19.75));
            TwoToOneEllipicalHeadPoints.Add((1.28199843993665, 19.88));
            TwoToOneEllipicalHeadPoints.Add((0.643101858184236, 19.97));
            TwoToOneEllipicalHeadPoints.Add((0, 20));
            #endregion
        }

        internal static List<(double? x, double? y)> TwoToOneEllipicalHeadPoints { get; set; }

        /// <summary>
        /// Breaks any lines that cross the horizontal segment of the region formed by a flow dividing polyline.
        /// Lines that would cross this segment are broken such that they overlap the two ends of the segment
        /// </summary>
        internal static void SplitHorizontalLine(List<IDEntity> entities, List<DLine> lines, DPolyline poly)
        {
            if (poly == null) { return; }

            // Only the x extent of the divider is used; an empty point list throws in Min, and
            // null coordinates fall back to 0.
            var x_min = poly.Points.Min(x => x.x).GetValueOrDefault(0);
            var x_max = poly.Points.Max(x => x.x).GetValueOrDefault(0);

            SplitHorizontalLines(entities: entities, lines: lines, x_min: x_min, x_max: x_max);
        }

        /// <summary>
        /// Breaks any lines that cross the vertical segment of the region formed by a flow dividing polyline.
        /// Lines that would cross this segment are broken such that they overlap the two ends of the segment
        /// </summary>
        internal static void SplitVerticalLine(List<IDEntity> entities, List<DLine> lines, DPolyline poly)
        {
            if (poly == null) { return; }

            // Only the y extent of the divider is used; an empty point list throws in Min, and
            // null coordinates fall back to 0.
            var y_min = poly.Points.Min(x => x.y).GetValueOrDefault(0);
            var y_max = poly.Points.Max(x => x.y).GetValueOrDefault(0);

            SplitVerticalLines(entities: entities, lines: lines, y_min: y_min, y_max: y_max);
        }

        /// <summary>
        /// Breaks any lines that cross the horizontal segment of the region formed by a flow dividing polyline.
        /// Lines that would cross this segment are broken such that they overlap the two ends of the segment
        /// </summary>
        internal static void SplitHorizontalLines(List<IDEntity> entities, List<DLine> lines, double x_min, double x_max)
        {
            if (lines == null) { return; }

            // New pieces are gathered here and appended after the loop, because adding to lines
            // while iterating it would throw.
            var tmp_split = new List<DLine>();

            foreach (var line in lines)
            {
                //If the line has no overlap with the flow divider segment then ignore
                if (line.x2 < x_min || line.x1 > x_max) { continue; }

                // Line spans the whole gap: shorten it to end at x_min and add a new piece from
                // x_max to the old end, e.g. 0..100 with gap 40..60 gives 0..40 and 60..100.
                if (line.x1 < x_min && line.x2 > x_max)
                {
                    var tmp = line.x2;
                    line.x2 = x_min;
                    tmp_split.Add(new DLine { x1 = x_max, x2 = tmp, y1 = line.y1, y2 = line.y2 });
                    // The new piece must also go into entities or it is kept in lines but never
                    // drawn.
                    entities.Add(tmp_split.Last());
                }
                // Runs after the spanning case, which has already set x2 = x_min, so a spanning
                // line passes this test again and is left unchanged by it.
                if (line.x1 < x_min && line.x2 < x_max)
                {
                    line.x2 = x_min;
                }
                // Strict comparisons mean a line starting exactly at x_min or ending exactly at
                // x_max is not trimmed.
                if (line.x1 > x_min && line.x2 > x_max)
                {
                    line.x1 = x_max;
                }
            }

            lines.AddRange(tmp_split);
        }

        /// <summary>
        /// Breaks any lines that cross the vertical segment of the region formed by a flow dividing polyline.
        /// Lines that would cross this segment are broken such that they overlap the two ends of the segment
        /// </summary>
        internal static void SplitVerticalLines(List<IDEntity> entities, List<DLine> lines, double y_min, double y_max)
        {
            if (lines == null) { return; }

            // Mirrors the horizontal case on the y axis; assumes y1 <= y2.
            var tmp_split = new List<DLine>();

            foreach (var line in lines)
            {
                //If the line has no overlap with the flow divider segment then ignore
                if (line.y2 < y_min || line.y1 > y_max) { continue; }

                // Line spans the whole gap: keep y1..y_min and add y_max..old y2 as a new line,
                // e.g. 0..100 with gap 40..60 gives 0..40 and 60..100.
                if (line.y1 < y_min && line.y2 > y_max)
                {
                    var tmp = line.y2;
                    line.y2 = y_min;
                    tmp_split.Add(new DLine { y1 = y_max, y2 = tmp, x1 = line.x1, x2 = line.x2 });
                    entities.Add(tmp_split.Last());
                }
                // After the spanning case above, y2 already equals y_min, so this leaves that line
                // unchanged.
                if (line.y1 < y_min && line.y2 < y_max)
                {
                    line.y2 = y_min;
                }
                if (line.y1 > y_min && line.y2 > y_max)
                {
                    line.y1 = y_max;
                }
            }

            lines.AddRange(tmp_split);
        }

    }
}
