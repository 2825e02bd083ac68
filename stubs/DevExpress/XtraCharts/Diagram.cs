// Stand-in for DevExpress, which no registry serves: the plotting area of a chart.
namespace DevExpress.XtraCharts
{
    public abstract class Diagram
    {
    }
}
