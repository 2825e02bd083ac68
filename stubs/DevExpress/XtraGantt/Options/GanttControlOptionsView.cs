// Stand-in for DevExpress, which no registry serves: display options of a Gantt control, kept as set.
namespace DevExpress.XtraGantt.Options
{
    public class GanttControlOptionsView : DevExpress.XtraTreeList.TreeListOptionsView
    {
        public bool ShowBaselines { get; set; }
        public CriticalPathHighlightMode CriticalPathHighlightMode { get; set; }
    }
}
