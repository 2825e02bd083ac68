// Stand-in for DevExpress, which no registry serves: the context menu of a spreadsheet control: its items, which a PopupMenuShowing handler may add to.
using DevExpress.Utils.Menu;

namespace DevExpress.XtraSpreadsheet.Menu
{
    public class SpreadsheetPopupMenu : DXSubMenuItem
    {
    }
}
