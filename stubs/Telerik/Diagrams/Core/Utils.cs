// Stand-in for Telerik UI for WPF, which no registry serves: geometry of points and lines.
using System;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public static class Utils
    {
        public static Point MiddlePoint(Point a, Point b) => new Point((a.X + b.X) / 2, (a.Y + b.Y) / 2);

        public static Point MirrorPoint(Point point, Point center) => new Point(2 * center.X - point.X, 2 * center.Y - point.Y);

        /// <summary>The point at the distance from start along the line from start through end.</summary>
        public static Point PointOnLine(Point start, Point end, double distance)
        {
            double length = (end - start).Length;
            return length == 0 ? start : start + (end - start) * (distance / length);
        }

        /// <summary>The angle in degrees, 0 to 360, of the line from a to b.</summary>
        public static double FindAngle(Point a, Point b)
        {
            double angle = Math.Atan2(b.Y - a.Y, b.X - a.X) * 180 / Math.PI;
            return angle < 0 ? angle + 360 : angle;
        }

        public static double Lerp(double from, double to, double amount) => from + (to - from) * amount;
    }
}
