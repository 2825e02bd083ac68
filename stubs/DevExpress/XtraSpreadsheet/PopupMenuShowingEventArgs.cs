// Stand-in for DevExpress, which no registry serves: the context menu a spreadsheet control is about to show; the handler may change its items.
using DevExpress.XtraSpreadsheet.Menu;

namespace DevExpress.XtraSpreadsheet
{
    public class PopupMenuShowingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public PopupMenuShowingEventArgs(SpreadsheetPopupMenu menu)
        {
            Menu = menu;
        }

        public SpreadsheetPopupMenu Menu { get; set; }
    }
}
