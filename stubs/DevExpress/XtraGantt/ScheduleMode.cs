// Stand-in for DevExpress, which no registry serves: whether a Gantt control moves dependent tasks itself (Auto) or leaves dates as set (Manual).
namespace DevExpress.XtraGantt
{
    public enum ScheduleMode
    {
        Default = 0,
        Auto = 1,
        Automatic = Auto,
        Manual = 2
    }
}
