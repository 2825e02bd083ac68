// Stand-in for DevExpress, which no registry serves: paragraph formatting, either the document's defaults or that of the paragraphs of a range.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphProperties
    {
        readonly List<Glyph> glyphs;
        float? spacingAfter, lineSpacingMultiplier;
        ParagraphAlignment? alignment;

        internal ParagraphProperties(List<Glyph> glyphs)
        {
            this.glyphs = glyphs;
        }

        void Apply(Action<Glyph> set)
        {
            if (glyphs != null) glyphs.ForEach(set);
        }

        public float? SpacingAfter { get { return spacingAfter; } set { spacingAfter = value; Apply(g => g.SpacingAfter = value); } }
        public float? LineSpacingMultiplier { get { return lineSpacingMultiplier; } set { lineSpacingMultiplier = value; Apply(g => g.LineSpacingMultiplier = value); } }
        public ParagraphStyle Style { get; set; }
        public int? OutlineLevel { get; set; }
        public ParagraphAlignment? Alignment { get { return alignment; } set { alignment = value; Apply(g => g.Alignment = value); } }
    }
}
