// Stand-in for DevExpress, which no registry serves: handler of SpreadsheetControl.PopupMenuShowing.
namespace DevExpress.XtraSpreadsheet
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
