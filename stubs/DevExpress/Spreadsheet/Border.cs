// Stand-in for DevExpress, which no registry serves: one side of a cell's border, kept in the ClosedXML cell's style.
using System.Drawing;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Border
    {
        private readonly IXLBorder border;
        private readonly Side side;

        internal enum Side { Left, Top, Right, Bottom }

        internal Border(IXLBorder border, Side side)
        {
            this.border = border;
            this.side = side;
        }

        public BorderLineStyle LineStyle
        {
            get
            {
                var style = side == Side.Left ? border.LeftBorder : side == Side.Top ? border.TopBorder : side == Side.Right ? border.RightBorder : border.BottomBorder;
                switch (style)
                {
                    case XLBorderStyleValues.Thin: return BorderLineStyle.Thin;
                    case XLBorderStyleValues.Medium: return BorderLineStyle.Medium;
                    case XLBorderStyleValues.Thick: return BorderLineStyle.Thick;
                    case XLBorderStyleValues.Dashed: return BorderLineStyle.Dashed;
                    case XLBorderStyleValues.Dotted: return BorderLineStyle.Dotted;
                    case XLBorderStyleValues.Double: return BorderLineStyle.Double;
                    default: return BorderLineStyle.None;
                }
            }
            set
            {
                XLBorderStyleValues style;
                switch (value)
                {
                    case BorderLineStyle.Thin: style = XLBorderStyleValues.Thin; break;
                    case BorderLineStyle.Medium: style = XLBorderStyleValues.Medium; break;
                    case BorderLineStyle.Thick: style = XLBorderStyleValues.Thick; break;
                    case BorderLineStyle.Dashed: style = XLBorderStyleValues.Dashed; break;
                    case BorderLineStyle.Dotted: style = XLBorderStyleValues.Dotted; break;
                    case BorderLineStyle.Double: style = XLBorderStyleValues.Double; break;
                    default: style = XLBorderStyleValues.None; break;
                }
                if (side == Side.Left) border.LeftBorder = style;
                else if (side == Side.Top) border.TopBorder = style;
                else if (side == Side.Right) border.RightBorder = style;
                else border.BottomBorder = style;
            }
        }

        public Color Color
        {
            get
            {
                var color = side == Side.Left ? border.LeftBorderColor : side == Side.Top ? border.TopBorderColor : side == Side.Right ? border.RightBorderColor : border.BottomBorderColor;
                return color.ColorType == XLColorType.Color ? color.Color : Color.Black;
            }
            set
            {
                var color = XLColor.FromColor(value);
                if (side == Side.Left) border.LeftBorderColor = color;
                else if (side == Side.Top) border.TopBorderColor = color;
                else if (side == Side.Right) border.RightBorderColor = color;
                else border.BottomBorderColor = color;
            }
        }
    }
}
