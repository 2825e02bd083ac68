// Stand-in for DevExpress, which no registry serves: how a chart keeps point labels apart.
namespace DevExpress.XtraCharts
{
    public enum ResolveOverlappingMode
    {
        None,
        Default,
        HideOverlapped,
        JustifyAroundPoint,
        JustifyAllAroundPoint
    }
}
