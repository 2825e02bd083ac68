// Stand-in for DevExpress, which no registry serves: how printed content is split between pages.
namespace DevExpress.XtraPrinting
{
    public enum VerticalContentSplitting
    {
        Smart,
        Exact
    }
}
