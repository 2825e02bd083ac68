// Stand-in for DevExpress, which no registry serves: character formatting, either the document's defaults or that of a range, where each value set is applied to the range's characters.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class CharacterProperties
    {
        readonly List<Glyph> glyphs;
        string fontName;
        float? fontSize;
        bool? bold, italic, subscript;
        Color? foreColor;

        internal CharacterProperties(List<Glyph> glyphs)
        {
            this.glyphs = glyphs;
        }

        void Apply(Action<Glyph> set)
        {
            if (glyphs != null) glyphs.ForEach(set);
        }

        public string FontName { get { return fontName; } set { fontName = value; Apply(g => g.FontName = value); } }
        public float? FontSize { get { return fontSize; } set { fontSize = value; Apply(g => g.FontSize = value); } }
        public bool? Bold { get { return bold; } set { bold = value; Apply(g => g.Bold = value); } }
        public bool? Italic { get { return italic; } set { italic = value; Apply(g => g.Italic = value); } }
        public bool? Subscript { get { return subscript; } set { subscript = value; Apply(g => g.Subscript = value); } }
        public Color? ForeColor { get { return foreColor; } set { foreColor = value; Apply(g => g.ForeColor = value); } }
    }
}
