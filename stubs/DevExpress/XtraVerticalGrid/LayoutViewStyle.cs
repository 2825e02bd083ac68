// Stand-in for DevExpress, which no registry serves: how a vertical grid lays out its rows and records; kept as set.
namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle
    {
        BandsView,
        SingleRecordView,
        MultiRecordView
    }
}
