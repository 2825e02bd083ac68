// Stand-in for DevExpress, which no registry serves: what a user may change on a Gantt chart, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraGantt.Options
{
    public class GanttControlOptionsCustomization
    {
        public DefaultBoolean AllowModifyTasks { get; set; }
        public DefaultBoolean AllowModifyProgress { get; set; }
        public DefaultBoolean AllowModifyDependencies { get; set; }
    }
}
