// Stand-in for DevExpress, which no registry serves: the kind of a chart series.
namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        Line,
        Pie
    }
}
