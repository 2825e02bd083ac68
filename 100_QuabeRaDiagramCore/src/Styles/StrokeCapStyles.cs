/*
 * Factory methods that return Line elements carrying only a dash cap and, in most cases, a dash
 * pattern; they set no coordinates or stroke.
 */
using System.Windows.Media;
using System.Windows.Shapes;

namespace QuabeRa.Diagram.Core.Styles
{
    public class StrokeCapStyles
    {

        public static Line CapFlat11()
        {
            // With no dash array, a line drawn with these settings is solid.
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat
            };
        }

        public static Line CapTriangle()
        {
            // The cap shape applies to the ends of each dash.
            return new Line
            {
                StrokeDashCap = PenLineCap.Triangle,
                StrokeDashArray = new DoubleCollection { 0 }
            };
        }

        public static Line CapFlat12()
        {
            // Dash array entries alternate dash and gap lengths, measured in multiples of the
            // stroke thickness. { 1, 2 } draws a dash of 1 and then a gap of 2, so at thickness 3
            // that is 3 units on and 6 off.
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat,
                StrokeDashArray = new DoubleCollection { 1, 2 }
            };
        }

        public static Line CapFlat53()
        {
            // Four entries give dash 5, gap 3, dash 2, gap 2, and the pattern then repeats.
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat,
                StrokeDashArray = new DoubleCollection { 5, 3, 2, 2 }
            };
        }

        public static Line CapFlat73()
        {
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat,
                StrokeDashArray = new DoubleCollection { 7, 3 }
            };
        }

        public static Line CapFlat83()
        {
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat,
                StrokeDashArray = new DoubleCollection { 8, 3, 2, 2 }
            };
        }

        public static Line CapFlat832()
        {
            return new Line
            {
                StrokeDashCap = PenLineCap.Flat,
                StrokeDashArray = new DoubleCollection { 8, 3, 2, 3, 2 }
            };
        }
    }
}
