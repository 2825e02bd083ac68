// Stand-in for DevExpress, which no registry serves: when a ribbon shows the headers of its pages.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode
    {
        Default,
        Show,
        Hide,
        ShowOnMultiplePages
    }
}
