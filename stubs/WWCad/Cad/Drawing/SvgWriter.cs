// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the SVG elements of the entities, in sheet coordinates (tenths of a millimetre, y down).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.Drawing
{
    internal class SvgWriter
    {
        readonly StringBuilder body = new StringBuilder();
        readonly Matrix4D transform;
        readonly GraphicsConfig config;
        readonly double width, height;

        internal SvgWriter(Matrix4D transform, GraphicsConfig config, double width, double height)
        {
            this.transform = transform;
            this.config = config;
            this.width = width;
            this.height = height;
        }

        static string N(double value) => value.ToString("0.###", CultureInfo.InvariantCulture);

        string Stroke(DxfEntity entity)
        {
            var color = entity.Color.ColorIndex >= 0 && entity.Color.ColorIndex != 5 ? "#000000" : "#" + entity.Color.Rgb.ToString("X6");
            var dash = entity.LineType != null && entity.LineType.Elements.Length > 0
                ? " stroke-dasharray=\"" + string.Join(",", entity.LineType.Elements.Select(e => N(System.Math.Max(System.Math.Abs(e) * transform.ScaleFactor, 1)))) + "\""
                : "";
            return $"stroke=\"{color}\" stroke-width=\"{N(config.DefaultLineWeight)}\"{dash}";
        }

        Point3D T(Point3D p) => transform.Transform(p);

        internal void Line(DxfEntity entity, Point3D start, Point3D end)
        {
            var a = T(start);
            var b = T(end);
            body.AppendLine($"<line x1=\"{N(a.X)}\" y1=\"{N(a.Y)}\" x2=\"{N(b.X)}\" y2=\"{N(b.Y)}\" {Stroke(entity)} />");
        }

        internal void Circle(DxfEntity entity, Point3D center, double radius)
        {
            var c = T(center);
            body.AppendLine($"<circle cx=\"{N(c.X)}\" cy=\"{N(c.Y)}\" r=\"{N(radius * transform.ScaleFactor)}\" fill=\"none\" {Stroke(entity)} />");
        }

        internal void Arc(DxfArc arc) => Polyline(arc, Enumerable.Range(0, config.NoOfArcLineSegments + 1)
            .Select(i => arc.PointAt(arc.StartAngle + ((arc.EndAngle < arc.StartAngle ? arc.EndAngle + 2 * System.Math.PI : arc.EndAngle) - arc.StartAngle) * i / config.NoOfArcLineSegments)), false);

        internal void Polyline(DxfEntity entity, IEnumerable<Point3D> points, bool closed)
        {
            var list = string.Join(" ", points.Select(T).Select(p => N(p.X) + "," + N(p.Y)));
            body.AppendLine($"<{(closed ? "polygon" : "polyline")} points=\"{list}\" fill=\"none\" {Stroke(entity)} />");
        }

        internal void Polygon(DxfEntity entity, IEnumerable<Point3D> points)
        {
            var fill = entity.Color.ColorIndex < 0 ? "#" + entity.Color.Rgb.ToString("X6") : "#000000";
            var list = string.Join(" ", points.Select(T).Select(p => N(p.X) + "," + N(p.Y)));
            body.AppendLine($"<polygon points=\"{list}\" fill=\"{fill}\" stroke=\"none\" />");
        }

        internal void Text(DxfText text)
        {
            var p = T(text.Anchor);
            var anchor = text.HorizontalAlignment == TextHorizontalAlignment.Right ? "end"
                : text.HorizontalAlignment == TextHorizontalAlignment.Center || text.HorizontalAlignment == TextHorizontalAlignment.Middle ? "middle" : "start";
            var baseline = text.VerticalAlignment == TextVerticalAlignment.Middle ? " dominant-baseline=\"middle\""
                : text.VerticalAlignment == TextVerticalAlignment.Top ? " dominant-baseline=\"hanging\"" : "";
            var size = text.Height * transform.ScaleFactor;
            var rotate = text.Rotation != 0 ? $" transform=\"rotate({N(-text.Rotation * 180 / System.Math.PI)} {N(p.X)} {N(p.Y)})\"" : "";
            body.AppendLine($"<text x=\"{N(p.X)}\" y=\"{N(p.Y)}\" font-family=\"Arial\" font-size=\"{N(size)}\" text-anchor=\"{anchor}\"{baseline}{rotate}>{SecurityElement.Escape(text.Text)}</text>");
        }

        internal string Finish()
        {
            var background = config.BackColor.IsEmpty ? "#FFFFFF" : "#" + (config.BackColor.ToArgb() & 0xFFFFFF).ToString("X6");
            return $"<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{N(width / 10)}mm\" height=\"{N(height / 10)}mm\" viewBox=\"0 0 {N(width)} {N(height)}\">\n"
                   + $"<rect width=\"100%\" height=\"100%\" fill=\"{background}\" />\n" + body + "</svg>\n";
        }
    }
}
