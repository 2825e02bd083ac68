// Stand-in for DevExpress, which no registry serves: the RTF writer and reader of the stand-in's documents.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class RtfFormat
    {
        public static string Write(Document document)
        {
            var fonts = new List<string>();
            var colors = new List<Color>();
            int FontIndex(string name) { int i = fonts.IndexOf(name); if (i < 0) { fonts.Add(name); i = fonts.Count - 1; } return i; }
            int ColorIndex(Color c) { int i = colors.FindIndex(x => x.ToArgb() == c.ToArgb()); if (i < 0) { colors.Add(c); i = colors.Count - 1; } return i + 1; }

            var body = new StringBuilder();
            var glyphs = document.Glyphs;
            bool paragraphOpen = false;
            int i0 = 0;
            while (i0 < glyphs.Count)
            {
                if (!paragraphOpen)
                {
                    int end = i0;
                    while (end < glyphs.Count - 1 && !glyphs[end].EndsParagraph) end++;
                    var mark = glyphs[end];
                    body.Append(@"\pard");
                    var alignment = mark.Alignment ?? document.DefaultParagraphProperties.Alignment;
                    if (alignment == ParagraphAlignment.Center) body.Append(@"\qc");
                    else if (alignment == ParagraphAlignment.Right) body.Append(@"\qr");
                    else if (alignment == ParagraphAlignment.Justify) body.Append(@"\qj");
                    var spacing = mark.SpacingAfter ?? document.DefaultParagraphProperties.SpacingAfter;
                    if (spacing.HasValue) body.Append(@"\sa").Append((int)Math.Round(spacing.Value * 20));
                    var multiplier = mark.LineSpacingMultiplier ?? document.DefaultParagraphProperties.LineSpacingMultiplier;
                    if (multiplier.HasValue) body.Append(@"\sl").Append((int)Math.Round(multiplier.Value * 240)).Append(@"\slmult1");
                    body.Append(' ');
                    paragraphOpen = true;
                }
                // One group for each run of characters formatted alike.
                var first = glyphs[i0];
                int j = i0;
                var text = new StringBuilder();
                while (j < glyphs.Count && SameFormat(glyphs[j], first))
                {
                    var g = glyphs[j++];
                    if (g.EndsParagraph)
                    {
                        text.Append(g.C == '\t' ? @"\tab " : @"\par" + "\r\n");
                        if (g.C != '\t') { paragraphOpen = false; break; }
                        continue;
                    }
                    Escape(g.C, text);
                }
                body.Append('{').Append(@"\f").Append(FontIndex(document.FontName(first)));
                body.Append(@"\fs").Append((int)Math.Round(document.FontSize(first) * 2));
                if (first.Bold == true) body.Append(@"\b");
                if (first.Italic == true) body.Append(@"\i");
                if (first.Subscript == true) body.Append(@"\sub");
                body.Append(@"\cf").Append(ColorIndex(document.ForeColor(first)));
                body.Append(' ').Append(text).Append('}');
                i0 = j;
            }

            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl");
            for (int i = 0; i < fonts.Count; i++) rtf.Append(@"{\f").Append(i).Append(' ').Append(fonts[i]).Append(";}");
            rtf.Append(@"}{\colortbl;");
            foreach (var c in colors) rtf.Append(@"\red").Append(c.R).Append(@"\green").Append(c.G).Append(@"\blue").Append(c.B).Append(';');
            rtf.Append("}\r\n").Append(body).Append('}');
            return rtf.ToString();
        }

        internal static bool SameFormat(Glyph a, Glyph b)
        {
            return a.FontName == b.FontName && a.FontSize == b.FontSize && a.Bold == b.Bold && a.Italic == b.Italic
                && a.Subscript == b.Subscript && a.ForeColor == b.ForeColor;
        }

        static void Escape(char c, StringBuilder text)
        {
            if (c == '\\' || c == '{' || c == '}') text.Append('\\').Append(c);
            else if (c > 127) text.Append(@"\u").Append((short)c).Append('?');
            else text.Append(c);
        }

        static readonly HashSet<string> SkippedDestinations = new HashSet<string> { "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "listtable", "listoverridetable", "generator" };

        /// <summary>The plain text of an RTF document: paragraph and line ends become '\n', tabs and cell ends '\t'.</summary>
        public static string ReadText(string rtf)
        {
            var text = new StringBuilder();
            var skipStack = new Stack<bool>();
            bool skip = false;
            int unicodeSkip = 1, pendingSkip = 0;
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{') { skipStack.Push(skip); i++; continue; }
                if (c == '}') { skip = skipStack.Count > 0 && skipStack.Pop(); i++; continue; }
                if (c == '\r' || c == '\n') { i++; continue; }
                if (c != '\\')
                {
                    if (pendingSkip > 0) pendingSkip--;
                    else if (!skip) text.Append(c);
                    i++;
                    continue;
                }
                i++;
                if (i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\\' || c == '{' || c == '}') { if (!skip) text.Append(c); i++; continue; }
                if (c == '*') { skip = true; i++; continue; }
                if (c == '\'')
                {
                    var code = byte.Parse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber);
                    if (pendingSkip > 0) pendingSkip--;
                    else if (!skip) text.Append(Encoding.Default.GetString(new[] { code }));
                    i += 3;
                    continue;
                }
                if (!char.IsLetter(c)) { i++; continue; }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                var word = rtf.Substring(start, i - start);
                int argStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) { i++; while (i < rtf.Length && char.IsDigit(rtf[i])) i++; }
                int? arg = i > argStart ? int.Parse(rtf.Substring(argStart, i - argStart)) : (int?)null;
                if (i < rtf.Length && rtf[i] == ' ') i++;
                if (SkippedDestinations.Contains(word)) { skip = true; continue; }
                if (skip) continue;
                switch (word)
                {
                    case "par": case "line": case "row": text.Append('\n'); break;
                    case "tab": case "cell": text.Append('\t'); break;
                    case "uc": unicodeSkip = arg ?? 1; break;
                    case "u": text.Append((char)(short)(arg ?? 0)); pendingSkip = unicodeSkip; break;
                }
            }
            return text.ToString();
        }
    }
}
