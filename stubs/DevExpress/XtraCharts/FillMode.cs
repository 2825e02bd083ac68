// Stand-in for DevExpress, which no registry serves: how a chart element is filled.
namespace DevExpress.XtraCharts
{
    public enum FillMode
    {
        Empty,
        Solid,
        Gradient,
        Hatch
    }
}
