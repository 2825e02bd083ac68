// Stand-in for Telerik UI for WPF, which no registry serves: arithmetic and text of points.
using System;
using System.Globalization;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public static class PointExtensions
    {
        public static double Distance(this Point a, Point b) => (b - a).Length;

        public static Point Add(this Point a, Point b) => new Point(a.X + b.X, a.Y + b.Y);

        public static Point Substract(this Point a, Point b) => new Point(a.X - b.X, a.Y - b.Y);

        public static string ToInvariant(this Point point) => point.X.ToString(CultureInfo.InvariantCulture) + ";" + point.Y.ToString(CultureInfo.InvariantCulture);

        /// <summary>Reads the text ToInvariant writes; null when it is no point.</summary>
        public static Point? ToPoint(this string text)
        {
            string[] parts = (text ?? string.Empty).Split(';');
            if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x) && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y))
                return new Point(x, y);
            return null;
        }
    }
}
