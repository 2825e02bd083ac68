// Stand-in for DevExpress, which no registry serves: the layout of a table view: header, rows and their heights.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view)
        {
        }

        public new GridView View => (GridView)base.View;

        /// <summary>The height the view needs to show all its rows in these bounds, header and borders included.</summary>
        public int CalcRealViewHeight(Rectangle viewRect, bool calcFullHeight)
        {
            var grid = View.GridControl;
            int rowHeight = View.RowHeight > 0 ? View.RowHeight : grid != null ? grid.RowTemplate.Height : 22;
            int header = View.OptionsView.ShowColumnHeaders ? (View.ColumnPanelRowHeight > 0 ? View.ColumnPanelRowHeight : rowHeight) : 0;
            int height = header + rowHeight * View.RowCount + 2;
            return calcFullHeight ? height : System.Math.Min(height, viewRect.Height);
        }
    }
}
