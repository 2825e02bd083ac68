// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: writes a drawing as an ASCII DXF file: the line types and text styles tables, then the entities.
using System.Globalization;
using System.IO;
using System.Text;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.IO
{
    public class DxfWriter
    {
        readonly TextWriter output;

        DxfWriter(TextWriter output)
        {
            this.output = output;
        }

        /// <summary>Writes the model; a binary DXF is not written, the stand-in always writes ASCII.</summary>
        public static void Write(Stream stream, DxfModel model, bool binary)
        {
            var textWriter = new StreamWriter(stream, new UTF8Encoding(false), 4096, true) { NewLine = "\r\n" };
            var writer = new DxfWriter(textWriter);
            writer.Value(0, "SECTION");
            writer.Value(2, "TABLES");
            writer.Value(0, "TABLE");
            writer.Value(2, "LTYPE");
            foreach (var lineType in model.LineTypes)
            {
                writer.Value(0, "LTYPE");
                writer.Value(2, lineType.Name);
                writer.Value(73, lineType.Elements.Length);
                foreach (var element in lineType.Elements) writer.Value(49, element);
            }
            writer.Value(0, "ENDTAB");
            writer.Value(0, "TABLE");
            writer.Value(2, "STYLE");
            foreach (var style in model.TextStyles)
            {
                writer.Value(0, "STYLE");
                writer.Value(2, style.Name);
                writer.Value(3, style.FontFilename);
            }
            writer.Value(0, "ENDTAB");
            writer.Value(0, "ENDSEC");
            writer.Value(0, "SECTION");
            writer.Value(2, "ENTITIES");
            foreach (var entity in model.Entities) entity.WriteDxf(writer);
            writer.Value(0, "ENDSEC");
            writer.Value(0, "EOF");
            textWriter.Flush();
        }

        internal void Begin(string type, DxfEntity entity)
        {
            Value(0, type);
            Value(8, entity.Layer ?? "0");
            if (entity.LineType != null) Value(6, entity.LineType.Name);
            if (entity.Color.ColorIndex >= 0) Value(62, (int)entity.Color.ColorIndex);
            else Value(420, entity.Color.Rgb);
        }

        internal void Point(int code, Point3D p)
        {
            Value(code, p.X);
            Value(code + 10, p.Y);
            Value(code + 20, p.Z);
        }

        internal void Value(int code, string value)
        {
            output.WriteLine(code.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            output.WriteLine(value ?? "");
        }

        internal void Value(int code, double value) => Value(code, value.ToString("0.0###########", CultureInfo.InvariantCulture));
        internal void Value(int code, int value) => Value(code, value.ToString(CultureInfo.InvariantCulture));
    }
}
