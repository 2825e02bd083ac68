// Stand-in for DevExpress, which no registry serves: padding of a brick or report control, in its own units.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        /// <summary>Padding at the given resolution (dots per inch); kept in those units.</summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
