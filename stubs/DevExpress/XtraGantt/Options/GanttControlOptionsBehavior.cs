// Stand-in for DevExpress, which no registry serves: behaviour options of a Gantt control, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraGantt.Options
{
    public class GanttControlOptionsBehavior : DevExpress.XtraTreeList.TreeListOptionsBehavior
    {
        public ScheduleMode ScheduleMode { get; set; }
        public TaskDateChangeMode TaskDateChangeMode { get; set; }
        public DefaultBoolean AllowSplitTasks { get; set; }
        public DefaultBoolean UpdateDependentTaskProgress { get; set; }
        public ConstraintMode ConstraintMode { get; set; }
    }
}
