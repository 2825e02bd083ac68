// Stand-in for DevExpress, which no registry serves: the areas of a table view; the stand-in shows no caption above the rows.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewRects
    {
        public GridViewRects(GridView view)
        {
            Bounds = view.GridControl?.ClientRectangle ?? Rectangle.Empty;
        }

        public Rectangle Bounds { get; }
        public Rectangle ViewCaption => Rectangle.Empty;
    }
}
