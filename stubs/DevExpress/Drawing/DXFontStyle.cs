// Stand-in for DevExpress, which no registry serves: the style flags of a DXFont, valued as System.Drawing.FontStyle.
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }
}
