using DevExpress.XtraGrid.Views.Grid;

namespace WELVANIX.UI
{
    /// <summary>
    /// Grid helpers for event handlers that get a data source row index (CustomColumnDisplayText,
    /// CustomUnboundColumnData): the handle of that row in the view that raised the event.
    /// </summary>
    public static class DXUtil
    {
        public static int GetRowHandle(this object view, int listSourceRowIndex)
        {
            return ((GridView)view).GetRowHandle(listSourceRowIndex);
        }
    }
}
