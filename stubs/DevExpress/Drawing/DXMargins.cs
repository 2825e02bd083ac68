// Stand-in for DevExpress, which no registry serves: page margins in hundredths of an inch.
namespace DevExpress.Drawing
{
    public class DXMargins
    {
        public DXMargins(int left, int right, int top, int bottom)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }
        public DXMargins(float left, float right, float top, float bottom)
            : this((int)left, (int)right, (int)top, (int)bottom)
        {
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }

        public static implicit operator System.Drawing.Printing.Margins(DXMargins margins)
        {
            return margins == null ? null : new System.Drawing.Printing.Margins(margins.Left, margins.Right, margins.Top, margins.Bottom);
        }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins margins)
        {
            return margins == null ? null : new DXMargins(margins.Left, margins.Right, margins.Top, margins.Bottom);
        }
    }
}
