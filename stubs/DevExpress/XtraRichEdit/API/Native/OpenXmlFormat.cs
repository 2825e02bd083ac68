// Stand-in for DevExpress, which no registry serves: the Word (.docx) writer of the stand-in's documents, through the
// Open XML SDK: a paragraph for each paragraph of the document (its alignment, spacing after and line spacing), a run for
// each stretch of characters formatted alike (font, size, bold, italic, subscript, colour), table cells as tabs.
using System.Collections.Generic;
using System.IO;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class OpenXmlFormat
    {
        public static void Write(Document document, Stream stream)
        {
            var body = new W.Body();
            var glyphs = document.Glyphs;
            for (int start = 0; start < glyphs.Count || body.ChildElements.Count == 0;)
            {
                int end = start;
                while (end < glyphs.Count && glyphs[end].C != '\n') end++;
                body.Append(Paragraph(document, glyphs, start, end));
                start = end + 1;
            }
            using (var package = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
                package.AddMainDocumentPart().Document = new W.Document(body);
        }

        static W.Paragraph Paragraph(Document document, List<Glyph> glyphs, int start, int end)
        {
            var paragraph = new W.Paragraph();
            var mark = end < glyphs.Count ? glyphs[end] : end > 0 ? glyphs[end - 1] : new Glyph('\n');
            var properties = new W.ParagraphProperties();
            var spacing = mark.SpacingAfter ?? document.DefaultParagraphProperties.SpacingAfter;
            var multiplier = mark.LineSpacingMultiplier ?? document.DefaultParagraphProperties.LineSpacingMultiplier;
            if (spacing.HasValue || multiplier.HasValue)
            {
                properties.SpacingBetweenLines = new W.SpacingBetweenLines();
                if (spacing.HasValue) properties.SpacingBetweenLines.After = ((int)System.Math.Round(spacing.Value * 20)).ToString();
                if (multiplier.HasValue)
                {
                    properties.SpacingBetweenLines.Line = ((int)System.Math.Round(multiplier.Value * 240)).ToString();
                    properties.SpacingBetweenLines.LineRule = W.LineSpacingRuleValues.Auto;
                }
            }
            var alignment = mark.Alignment ?? document.DefaultParagraphProperties.Alignment;
            if (alignment == ParagraphAlignment.Center) properties.Justification = new W.Justification { Val = W.JustificationValues.Center };
            else if (alignment == ParagraphAlignment.Right) properties.Justification = new W.Justification { Val = W.JustificationValues.Right };
            else if (alignment == ParagraphAlignment.Justify) properties.Justification = new W.Justification { Val = W.JustificationValues.Both };
            paragraph.Append(properties);

            for (int i = start; i < end;)
            {
                var first = glyphs[i];
                var color = document.ForeColor(first);
                var run = new W.Run(new W.RunProperties
                {
                    RunFonts = new W.RunFonts { Ascii = document.FontName(first), HighAnsi = document.FontName(first) },
                    Bold = first.Bold == true ? new W.Bold() : null,
                    Italic = first.Italic == true ? new W.Italic() : null,
                    Color = new W.Color { Val = $"{color.R:X2}{color.G:X2}{color.B:X2}" },
                    FontSize = new W.FontSize { Val = ((int)System.Math.Round(document.FontSize(first) * 2)).ToString() },
                    VerticalTextAlignment = first.Subscript == true ? new W.VerticalTextAlignment { Val = W.VerticalPositionValues.Subscript } : null
                });
                var text = new StringBuilder();
                void Flush()
                {
                    if (text.Length > 0) run.Append(new W.Text(text.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                    text.Clear();
                }
                for (; i < end && RtfFormat.SameFormat(glyphs[i], first); i++)
                {
                    if (glyphs[i].C == '\t') { Flush(); run.Append(new W.TabChar()); }
                    else if (glyphs[i].C >= ' ') text.Append(glyphs[i].C);
                }
                Flush();
                paragraph.Append(run);
            }
            return paragraph;
        }
    }
}
