// Stand-in for DevExpress, which no registry serves: the layout of a table view: header, rows and their heights.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view)
        {
        }

        public new GridView View => (GridView)base.View;

        /// <summary>The height of the column header row.</summary>
        public int ColumnRowHeight => View.GridControl != null && View.OptionsView.ShowColumnHeaders ? View.GridControl.ColumnHeadersHeight : 0;

        public GridViewRects ViewRects => new GridViewRects(View);

        /// <summary>The shown data rows, by handle.</summary>
        public GridRowInfoCollection RowsInfo => new GridRowInfoCollection(View);

        /// <summary>The height the view needs to show all its rows in these bounds, header and borders included.</summary>
        public int CalcRealViewHeight(Rectangle viewRect, bool calcFullHeight)
        {
            var grid = View.GridControl;
            int rowHeight = View.RowHeight > 0 ? View.RowHeight : grid != null ? grid.RowTemplate.Height : 22;
            int header = View.OptionsView.ShowColumnHeaders ? (View.ColumnPanelRowHeight > 0 ? View.ColumnPanelRowHeight : rowHeight) : 0;
            int height = header + rowHeight * View.RowCount + 2;
            return calcFullHeight ? height : System.Math.Min(height, viewRect.Height);
        }
        /// <summary>Whether the grid shows its vertical scroll bar.</summary>
        public ScrollBarPresence VScrollBarPresence =>
            View.GridControl != null && View.GridControl.Controls.OfType<System.Windows.Forms.VScrollBar>().Any(b => b.Visible) ? ScrollBarPresence.Visible : ScrollBarPresence.Hidden;


        /// <summary>The appearances the view paints with.</summary>
        public GridViewAppearances PaintAppearance => View.Appearance;

        /// <summary>The cell of a data row in the column; null for a row or column the view does not hold.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
            => rowHandle >= 0 && rowHandle < View.RowCount && column != null ? new GridCellInfo(new GridDataRowInfo(View, rowHandle), column) : null;
    }
}
