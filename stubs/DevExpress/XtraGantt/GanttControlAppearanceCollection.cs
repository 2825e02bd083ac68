// Stand-in for DevExpress, which no registry serves: the appearances of a Gantt control's parts, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraGantt
{
    public class GanttControlAppearanceCollection : DevExpress.XtraTreeList.TreeListAppearanceCollection
    {
        public AppearanceObject CriticalPathTask { get; } = new AppearanceObject();
        public AppearanceObject CriticalPathDependency { get; } = new AppearanceObject();
    }
}
