// Stand-in for DevExpress, which no registry serves: what dragging a task's start keeps (its duration or its finish).
namespace DevExpress.XtraGantt.Options
{
    public enum TaskDateChangeMode
    {
        Default,
        KeepDuration,
        KeepFinishDate
    }
}
