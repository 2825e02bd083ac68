// Stand-in for DevExpress, which no registry serves: paints a table view.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridPainter : BaseViewPainter
    {
        public GridPainter(GridView view) : base(view)
        {
        }
    }
}
