// Stand-in for DevExpress, which no registry serves: writes text as a PDF file: one page per 60 lines of Helvetica 10 pt.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.Snap
{
    internal static class PlainPdf
    {
        internal static void Write(Stream stream, string text)
        {
            var lines = (text ?? "").Replace("\r", "").Split('\n');
            var pages = Enumerable.Range(0, System.Math.Max(1, (lines.Length + 59) / 60)).Select(p => lines.Skip(p * 60).Take(60).ToList()).ToList();
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new List<string>();
            foreach (var page in pages)
            {
                var content = new StringBuilder("BT /F1 10 Tf 50 780 Td 12 TL\n");
                foreach (var line in page)
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                content.Append("ET");
                objects.Add($"<< /Length {Encoding.ASCII.GetByteCount(content.ToString())} >>\nstream\n{content}\nendstream");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents {objects.Count} 0 R /Resources << /Font << /F1 3 0 R >> >> >>");
                kids.Add($"{objects.Count} 0 R");
            }
            objects[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids)}] /Count {kids.Count} >>";
            var output = new MemoryStream();
            var writer = new StreamWriter(output, Encoding.ASCII) { NewLine = "\n" };
            writer.Write("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                writer.Flush();
                offsets.Add(output.Length);
                writer.Write($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            writer.Flush();
            long xref = output.Length;
            writer.Write($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets) writer.Write(offset.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
            writer.Write($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            writer.Flush();
            output.Position = 0;
            output.CopyTo(stream);
        }
    }
}
