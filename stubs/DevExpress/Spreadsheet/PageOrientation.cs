// Stand-in for DevExpress, which no registry serves: how a worksheet is printed on the page.
namespace DevExpress.Spreadsheet
{
    public enum PageOrientation
    {
        Default,
        Portrait,
        Landscape
    }
}
