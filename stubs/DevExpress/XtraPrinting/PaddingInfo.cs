// Stand-in for DevExpress, which no registry serves: padding of a brick or report control, in its own units.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
