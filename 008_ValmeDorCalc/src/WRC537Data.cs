using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// The non-dimensional curves of WRC Bulletin 537 (local stresses in a cylinder at a nozzle),
    /// one per figure, each a family of Y(beta) lines for values of gamma = Rm/T. The bulletin's
    /// curve values are not public and are not included in this copy: each curve starts empty,
    /// and GetY then gives no value, so the local-stress results stay empty.
    /// </summary>
    public static class WRC537Data
    {
        /// <summary>
        /// One figure: for each gamma a line of (beta, Y) points in increasing beta.
        /// </summary>
        public class Curve
        {
            public Curve(string figure)
            {
                Figure = figure;
            }

            public string Figure { get; }

            public SortedDictionary<double, List<(double Beta, double Y)>> Lines { get; } = new SortedDictionary<double, List<(double Beta, double Y)>>();
        }

        public static Curve Table1A { get; } = new Curve("1A");
        public static Curve Table1B_1 { get; } = new Curve("1B-1");
        public static Curve Table1C { get; } = new Curve("1C");
        public static Curve Table1C_1 { get; } = new Curve("1C-1");
        public static Curve Table2A { get; } = new Curve("2A");
        public static Curve Table2B_1 { get; } = new Curve("2B-1");
        public static Curve Table2C { get; } = new Curve("2C");
        public static Curve Table2C_1 { get; } = new Curve("2C-1");
        public static Curve Table3A { get; } = new Curve("3A");
        public static Curve Table3B { get; } = new Curve("3B");
        public static Curve Table3C { get; } = new Curve("3C");
        public static Curve Table4A { get; } = new Curve("4A");
        public static Curve Table4B { get; } = new Curve("4B");
        public static Curve Table4C { get; } = new Curve("4C");

        /// <summary>
        /// Reads Y at (beta, gamma): linear in log(beta) along each gamma line, then linear in
        /// log(gamma) between the two nearest lines. Values outside the curve are held at its
        /// ends. Null when the curve has no data.
        /// </summary>
        public static double? GetY(Curve curve, double beta, double gamma)
        {
            var lines = curve.Lines.Where(x => x.Value.Count > 0).ToList();
            if (lines.Count == 0 || beta <= 0 || gamma <= 0)
                return null;

            var lower = lines.LastOrDefault(x => x.Key <= gamma);
            var upper = lines.FirstOrDefault(x => x.Key >= gamma);
            if (lower.Value == null)
                lower = upper;
            if (upper.Value == null)
                upper = lower;

            double yLower = ReadLine(lower.Value, beta);
            if (upper.Key == lower.Key)
                return yLower;
            double yUpper = ReadLine(upper.Value, beta);
            double fraction = (Math.Log(gamma) - Math.Log(lower.Key)) / (Math.Log(upper.Key) - Math.Log(lower.Key));
            return yLower + fraction * (yUpper - yLower);
        }

        private static double ReadLine(List<(double Beta, double Y)> line, double beta)
        {
            if (beta <= line[0].Beta)
                return line[0].Y;
            if (beta >= line[line.Count - 1].Beta)
                return line[line.Count - 1].Y;
            int i = line.FindIndex(x => x.Beta >= beta);
            var a = line[i - 1];
            var b = line[i];
            double fraction = (Math.Log(beta) - Math.Log(a.Beta)) / (Math.Log(b.Beta) - Math.Log(a.Beta));
            return a.Y + fraction * (b.Y - a.Y);
        }
    }
}
