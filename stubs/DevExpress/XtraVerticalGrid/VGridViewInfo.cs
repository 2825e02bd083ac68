// Stand-in for DevExpress, which no registry serves: what a vertical grid paints with: its appearances as set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridViewInfo
    {
        internal VGridViewInfo(VGridControl grid)
        {
            PaintAppearance = grid.Appearance;
        }

        public VGridAppearanceCollection PaintAppearance { get; }
    }
}
