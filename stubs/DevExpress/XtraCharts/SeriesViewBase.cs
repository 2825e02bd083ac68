// Stand-in for DevExpress, which no registry serves: how a series is drawn.
namespace DevExpress.XtraCharts
{
    public abstract class SeriesViewBase
    {
    }
}
