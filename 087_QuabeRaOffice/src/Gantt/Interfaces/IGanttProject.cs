/*
 * Describes a Gantt project with a category, an integer schedule mode and critical-path color, and
 * ISyncList collections of tasks, resources, dependencies and split tasks.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Gantt.Interfaces
{
    public interface IGanttProject : IModuleObject
    {
        string Category { get; set; }
        int ScheduleMode { get; set; }
        int CriticalPathColor { get; set; }

        ISyncList<IGanttTask> Tasks { get; }
        ISyncList<IGanttResource> Resources { get; }
        ISyncList<IGanttDependency> Dependencies { get; }
        ISyncList<ISplitTask> SplitTasks { get; }
    }
}
