// Stand-in for Telerik UI for WPF, which no registry serves: geometry of rectangles.
using System;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public static class RectExtensions
    {
        public static Point TopLeft(this Rect rect) => rect.TopLeft;

        public static Point Position(this Rect rect) => rect.TopLeft;

        public static Point Center(this Rect rect) => new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

        /// <summary>The index of the first segment of the polyline that crosses the rectangle, or -1.</summary>
        public static int IntersectsLineAtIndex(this Rect rect, System.Collections.Generic.IList<Point> points)
        {
            for (int i = 0; i < points.Count - 1; i++)
            {
                if (SegmentIntersects(rect, points[i], points[i + 1]))
                    return i;
            }
            return -1;
        }

        private static bool SegmentIntersects(Rect rect, Point a, Point b)
        {
            const int steps = 64;
            for (int s = 0; s <= steps; s++)
            {
                double t = (double)s / steps;
                if (rect.Contains(new Point(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t)))
                    return true;
            }
            return false;
        }

        public static Rect InflateRect(this Rect rect, double size)
        {
            rect.Inflate(size, size);
            return rect;
        }

        /// <summary>Whether the rectangle, turned by the angle (degrees) about its centre, holds the point.</summary>
        public static bool Contains(this Rect rect, Point point, double angle)
        {
            if (angle == 0)
                return rect.Contains(point);
            double radians = -angle * Math.PI / 180;
            Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
            double dx = point.X - center.X, dy = point.Y - center.Y;
            var turned = new Point(center.X + dx * Math.Cos(radians) - dy * Math.Sin(radians), center.Y + dx * Math.Sin(radians) + dy * Math.Cos(radians));
            return rect.Contains(turned);
        }
    }
}
