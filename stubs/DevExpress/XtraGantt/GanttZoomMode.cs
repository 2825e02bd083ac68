// Stand-in for DevExpress, which no registry serves: how a Gantt chart zooms.
namespace DevExpress.XtraGantt
{
    public enum GanttZoomMode
    {
        Default,
        FitViewWidth
    }
}
