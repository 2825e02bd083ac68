// Stand-in for DevExpress, which no registry serves: writes a printed page to a file. The text bricks are read as
// rows (bricks at one height, left to right); PDF is written by PdfPig at the bricks' places, XLSX by ClosedXML,
// CSV, text, HTML, MHT and RTF as text. The stand-in writes no XLS (BIFF8) files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ClosedXML.Excel;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraPrinting
{
    internal static class DocumentExport
    {
        private static List<List<TextBrick>> Rows(Page page)
        {
            return page.Bricks.OfType<TextBrick>().GroupBy(b => Math.Round(b.Rect.Top, 1)).OrderBy(g => g.Key)
                .Select(g => g.OrderBy(b => b.Rect.Left).ToList()).ToList();
        }

        private static string Join(Page page, string separator, Func<string, string> cell)
        {
            return string.Concat(Rows(page).Select(r => string.Join(separator, r.Select(b => cell(b.Text ?? ""))) + "\r\n"));
        }

        public static void WriteText(Page page, string path) => File.WriteAllText(path, Join(page, "\t", t => t));

        public static void WriteCsv(Page page, string path)
        {
            File.WriteAllText(path, Join(page, ",", t => t.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? t : "\"" + t.Replace("\"", "\"\"") + "\""));
        }

        private static string Html(Page page)
        {
            return "<html><body><table>\r\n" + string.Concat(Rows(page).Select(r => "<tr>" + string.Concat(r.Select(b => "<td>" + WebUtility.HtmlEncode(b.Text) + "</td>")) + "</tr>\r\n")) + "</table></body></html>\r\n";
        }

        public static void WriteHtml(Page page, string path) => File.WriteAllText(path, Html(page));

        public static void WriteMht(Page page, string path)
        {
            const string boundary = "----=_NextPart_000_0000";
            File.WriteAllText(path, "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n--" + boundary +
                "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + Html(page) + "\r\n--" + boundary + "--\r\n");
        }

        public static void WriteRtf(Page page, string path)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (var row in Rows(page))
            {
                rtf.Append(string.Join(@"\tab ", row.Select(b => Rtf(b.Text ?? "")))).Append(@"\par ");
            }
            File.WriteAllText(path, rtf.Append("}").ToString());
        }

        private static string Rtf(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') escaped.Append('\\').Append(c);
                else if (c > 127) escaped.Append(@"\u").Append((short)c).Append('?');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }

        public static void WritePdf(Page page, string path)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var pdfPage = builder.AddPage(PageSize.Letter);
            double height = pdfPage.PageSize.Height;
            foreach (var brick in page.Bricks.OfType<TextBrick>().Where(b => !string.IsNullOrEmpty(b.Text)))
            {
                double size = brick.Font != null ? brick.Font.SizeInPoints : 10;
                // Report units are hundredths of an inch; PDF's are points (1/72 inch), from the bottom up.
                pdfPage.AddText(brick.Text, size, new PdfPoint(36 + brick.Rect.Left * 0.72, height - 36 - brick.Rect.Top * 0.72 - size), font);
            }
            File.WriteAllBytes(path, builder.Build());
        }

        public static void WriteXlsx(Page page, string path)
        {
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.Worksheets.Add("Sheet");
                var rows = Rows(page);
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Count; c++)
                        sheet.Cell(r + 1, c + 1).Value = rows[r][c].Text;
                workbook.SaveAs(path);
            }
        }

        public static void WriteXls(Page page, string path)
        {
            throw new NotSupportedException("The DevExpress stand-in writes no XLS (BIFF8) files; export to XLSX instead.");
        }
    }
}
