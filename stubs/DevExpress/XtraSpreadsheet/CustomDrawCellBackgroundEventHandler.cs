// Stand-in for DevExpress, which no registry serves: handler of SpreadsheetControl.CustomDrawCellBackground.
namespace DevExpress.XtraSpreadsheet
{
    public delegate void CustomDrawCellBackgroundEventHandler(object sender, CustomDrawCellBackgroundEventArgs e);
}
