// Stand-in for DevExpress, which no registry serves: handler of SpreadsheetControl.CustomDrawRowHeaderBackground.
namespace DevExpress.XtraSpreadsheet
{
    public delegate void CustomDrawRowHeaderBackgroundEventHandler(object sender, CustomDrawRowHeaderBackgroundEventArgs e);
}
