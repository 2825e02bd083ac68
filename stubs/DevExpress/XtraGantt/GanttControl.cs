// Stand-in for DevExpress, which no registry serves: a Gantt chart: the tree list of tasks with their dependency and split task rows and chart options; it keeps and lists what is set and draws no chart.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGantt.Options;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt
{
    public class GanttControl : DevExpress.XtraTreeList.TreeList
    {
        public GanttControl()
        {
            TreeListMappings = new GanttTreeListMappings(this);
        }

        public GanttTreeListMappings TreeListMappings { get; }
        public GanttChartMappings ChartMappings { get; } = new GanttChartMappings();
        public GanttDependencyMappings DependencyMappings { get; } = new GanttDependencyMappings();
        public GanttSplitTaskMappings SplitTaskMappings { get; } = new GanttSplitTaskMappings();
        public new GanttControlAppearanceCollection Appearance { get; } = new GanttControlAppearanceCollection();
        public new GanttControlOptionsBehavior OptionsBehavior { get; } = new GanttControlOptionsBehavior();
        public new GanttControlOptionsView OptionsView { get; } = new GanttControlOptionsView();
        public GanttControlOptionsCustomization OptionsCustomization { get; } = new GanttControlOptionsCustomization();
        public GanttControlOptionsMainTimeRuler OptionsMainTimeRuler { get; } = new GanttControlOptionsMainTimeRuler();
        public GanttZoomMode ZoomMode { get; set; }

        /// <summary>The working hours of the days of the week that differ from the default (Monday to Friday).</summary>
        public System.Collections.Generic.List<WorkDayOfWeek> WorkWeek { get; } = new System.Collections.Generic.List<WorkDayOfWeek>();

        /// <summary>The dependency rows (predecessor, successor, type, lag), read through DependencyMappings.</summary>
        public object DependencySource { get; set; }
        public object SplitTaskSource { get; set; }

        public event EventHandler<TaskFinishModificationEventArgs> TaskFinishDateModificationCompleted;
        public event EventHandler<TaskMovingEventArgs> TaskMoveCompleted;

        /// <summary>The stand-in draws no chart, so only the tree rows can be hit.</summary>
        public new GanttControlHitInfo CalcHitInfo(Point point) =>
            new GanttControlHitInfo { TreeListHitTest = new DevExpress.XtraTreeList.TreeListHitTest { Node = base.CalcHitInfo(point).Node } };

        /// <summary>The start date of the task in the node at this visible index; null when it has none.</summary>
        public DateTime? GetStartDate(int visibleIndex) => DateOf(visibleIndex, ChartMappings.StartDateFieldName);

        public DateTime? GetFinishDate(int visibleIndex) => DateOf(visibleIndex, ChartMappings.FinishDateFieldName);

        DateTime? DateOf(int visibleIndex, string field)
        {
            var value = GetNodeByVisibleIndex(visibleIndex)?.GetValue(field);
            return value is DateTime date ? date : (DateTime?)null;
        }

        /// <summary>Zooming widens or narrows the main ruler's unit by one step.</summary>
        public void ZoomIn()
        {
            if (OptionsMainTimeRuler.Unit > OptionsMainTimeRuler.MinUnit) OptionsMainTimeRuler.Unit--;
        }

        public void ZoomOut()
        {
            if (OptionsMainTimeRuler.Unit < OptionsMainTimeRuler.MaxUnit) OptionsMainTimeRuler.Unit++;
        }

        /// <summary>No printer output: the stand-in has no print preview.</summary>
        public void Print()
        {
        }
    }
}
