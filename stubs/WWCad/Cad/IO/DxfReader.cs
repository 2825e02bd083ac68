// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: reads an ASCII DXF file: its line types, text styles and the entities the stand-in keeps (lines, circles, arcs, texts, light-weight polylines, polylines); other entities are skipped.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;

namespace WW.Cad.IO
{
    public class DxfReader
    {
        readonly Stream stream;

        public DxfReader(Stream stream)
        {
            this.stream = stream;
        }

        public bool CloseStreamAfterReading { get; set; } = true;

        public static DxfModel Read(string fileName)
        {
            using (var file = File.OpenRead(fileName))
                return new DxfReader(file).Read();
        }

        public DxfModel Read()
        {
            var pairs = new List<KeyValuePair<int, string>>();
            var reader = new StreamReader(stream);
            string code;
            while ((code = reader.ReadLine()) != null)
            {
                var value = reader.ReadLine();
                if (value == null) break;
                if (int.TryParse(code.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var c)) pairs.Add(new KeyValuePair<int, string>(c, value.Trim()));
            }
            if (CloseStreamAfterReading) stream.Dispose();

            var model = new DxfModel();
            model.TextStyles.Clear();
            string section = null;
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Key != 0) continue;
                var type = pairs[i].Value;
                int end = i + 1;
                while (end < pairs.Count && pairs[end].Key != 0) end++;
                var group = pairs.Skip(i + 1).Take(end - i - 1).ToList();
                if (type == "SECTION") section = group.FirstOrDefault(p => p.Key == 2).Value;
                else if (type == "LTYPE" && section == "TABLES")
                    model.LineTypes.Add(new DxfLineType(Text(group, 2), group.Where(p => p.Key == 49).Select(p => Number(p.Value)).ToArray()));
                else if (type == "STYLE" && section == "TABLES")
                    model.TextStyles.Add(new DxfTextStyle(Text(group, 2), Text(group, 3)));
                else if (section == "ENTITIES" || section == "BLOCKS")
                {
                    var entity = ReadEntity(type, group, pairs, ref end);
                    if (entity != null && section == "ENTITIES") model.Entities.Add(entity);
                }
                i = end - 1;
            }
            if (model.TextStyles.Count == 0) model.TextStyles.Add(new DxfTextStyle("STANDARD", "arial.ttf"));
            return model;
        }

        static DxfEntity ReadEntity(string type, List<KeyValuePair<int, string>> g, List<KeyValuePair<int, string>> pairs, ref int end)
        {
            DxfEntity entity;
            switch (type)
            {
                case "LINE":
                    entity = new DxfLine(Point(g, 10), Point(g, 11));
                    break;
                case "CIRCLE":
                    entity = new DxfCircle(Point(g, 10), Number(Text(g, 40)));
                    break;
                case "ARC":
                    entity = new DxfArc(Point(g, 10), Number(Text(g, 40)), Number(Text(g, 50)) * System.Math.PI / 180, Number(Text(g, 51)) * System.Math.PI / 180);
                    break;
                case "TEXT":
                    var text = new DxfText
                    {
                        Text = Text(g, 1),
                        Height = Number(Text(g, 40)),
                        AlignmentPoint1 = Point(g, 10),
                        HorizontalAlignment = (TextHorizontalAlignment)(int)Number(Text(g, 72)),
                        VerticalAlignment = (TextVerticalAlignment)(int)Number(Text(g, 73)),
                        Rotation = Number(Text(g, 50)) * System.Math.PI / 180
                    };
                    if (g.Any(p => p.Key == 41)) text.WidthFactor = Number(Text(g, 41));
                    if (g.Any(p => p.Key == 11)) text.AlignmentPoint2 = Point(g, 11);
                    entity = text;
                    break;
                case "LWPOLYLINE":
                    var lw = new DxfLwPolyline { Closed = ((int)Number(Text(g, 70)) & 1) == 1 };
                    var xs = g.Where(p => p.Key == 10).Select(p => Number(p.Value)).ToList();
                    var ys = g.Where(p => p.Key == 20).Select(p => Number(p.Value)).ToList();
                    for (int k = 0; k < System.Math.Min(xs.Count, ys.Count); k++) lw.Vertices.Add(new Point2D(xs[k], ys[k]));
                    entity = lw;
                    break;
                case "POLYLINE":
                    var polyline = new DxfPolyline2D { Closed = ((int)Number(Text(g, 70)) & 1) == 1 };
                    while (end < pairs.Count && pairs[end].Key == 0 && pairs[end].Value == "VERTEX")
                    {
                        int next = end + 1;
                        while (next < pairs.Count && pairs[next].Key != 0) next++;
                        var vertex = pairs.Skip(end + 1).Take(next - end - 1).ToList();
                        var p = Point(vertex, 10);
                        polyline.Vertices.Add(new DxfVertex2D(p.X, p.Y));
                        end = next;
                    }
                    if (end < pairs.Count && pairs[end].Value == "SEQEND")
                    {
                        end++;
                        while (end < pairs.Count && pairs[end].Key != 0) end++;
                    }
                    entity = polyline;
                    break;
                default:
                    return null;
            }
            entity.Layer = Text(g, 8) ?? "0";
            return entity;
        }

        static string Text(List<KeyValuePair<int, string>> group, int code) => group.FirstOrDefault(p => p.Key == code).Value;

        static double Number(string text) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;

        static Point3D Point(List<KeyValuePair<int, string>> g, int code) => new Point3D(Number(Text(g, code)), Number(Text(g, code + 10)), Number(Text(g, code + 20)));
    }
}
