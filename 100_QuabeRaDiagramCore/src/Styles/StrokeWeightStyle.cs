/*
 * Factory methods that return a horizontal line from (5, 5) to (100, 5), 95 units long, differing
 * only in stroke thickness. The digits in each name are the thickness times 100, so Stroke225 is
 * 2.25 and Stroke600 is 6.
 */
using System.Windows.Shapes;

namespace QuabeRa.Diagram.Core.Styles
{
    public class StrokeWeightStyle
    {
        public static Line Stroke25()
        {
            // No Stroke brush is set, so the line stays invisible until a caller or a style
            // supplies one. Each call returns a new Line with no parent yet, so a caller can place
            // it in the visual tree.
            return new Line
            {
                StrokeThickness = 0.25,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5

            };
        }

        public static Line Stroke50()
        {
            // Coordinates are in the line's own space, so with Y at 5 the stroke sits 5 units
            // below the element's top edge.
            return new Line
            {
                StrokeThickness = 0.5,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke75()
        {
            return new Line
            {
                StrokeThickness = 0.75,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke100()
        {
            return new Line
            {
                StrokeThickness = 1,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke150()
        {
            return new Line
            {
                StrokeThickness = 1.5,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke225()
        {
            return new Line
            {
                StrokeThickness = 2.25,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }


        public static Line Stroke300()
        {
            return new Line
            {
                StrokeThickness = 3,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke450()
        {
            return new Line
            {
                StrokeThickness = 4.5,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

        public static Line Stroke600()
        {
            return new Line
            {
                StrokeThickness = 6,
                X1 = 5,
                Y1 = 5,
                X2 = 100,
                Y2 = 5
            };
        }

    }
}
