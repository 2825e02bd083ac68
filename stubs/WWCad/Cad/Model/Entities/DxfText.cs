// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a single-line text placed at its alignment point.
using System.Collections.Generic;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfText : DxfEntity
    {
        public string Text { get; set; } = "";
        public double Height { get; set; } = 0.1;
        public double WidthFactor { get; set; } = 1;
        public double Rotation { get; set; }
        public Point3D AlignmentPoint1 { get; set; }
        public Point3D? AlignmentPoint2 { get; set; }
        public TextHorizontalAlignment HorizontalAlignment { get; set; }
        public TextVerticalAlignment VerticalAlignment { get; set; }

        internal Point3D Anchor => AlignmentPoint2 ?? AlignmentPoint1;

        internal override IEnumerable<Point3D> BoundingPoints()
        {
            double width = (Text?.Length ?? 0) * Height * 0.6 * WidthFactor;
            double left = HorizontalAlignment == TextHorizontalAlignment.Right ? -width
                : HorizontalAlignment == TextHorizontalAlignment.Center || HorizontalAlignment == TextHorizontalAlignment.Middle ? -width / 2 : 0;
            yield return new Point3D(Anchor.X + left, Anchor.Y - Height / 2, Anchor.Z);
            yield return new Point3D(Anchor.X + left + width, Anchor.Y + Height, Anchor.Z);
        }

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("TEXT", this);
            writer.Point(10, AlignmentPoint1);
            writer.Value(40, Height);
            writer.Value(1, Text);
            if (Rotation != 0) writer.Value(50, Rotation * 180 / System.Math.PI);
            if (WidthFactor != 1) writer.Value(41, WidthFactor);
            writer.Value(72, (int)HorizontalAlignment);
            if (AlignmentPoint2.HasValue) writer.Point(11, AlignmentPoint2.Value);
            writer.Value(73, (int)VerticalAlignment);
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Text(this);
    }

    public enum TextHorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Aligned = 3,
        Middle = 4,
        Fit = 5
    }

    public enum TextVerticalAlignment
    {
        Baseline = 0,
        Bottom = 1,
        Middle = 2,
        Top = 3
    }
}
