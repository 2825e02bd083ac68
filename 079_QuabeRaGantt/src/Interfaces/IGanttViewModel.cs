/*
 * Declares the main Gantt view-model contract. It covers the project being shown, schedule mode,
 * task hierarchy and ordering commands, dependency removal, per-task URL links and notes, the
 * shared resource list, and the controls the view hosts. GanttViewModel implements it.
 * GanttTaskLinkService uses TaskSelectionChanged, SelectedTask, ReadOnly, RemoveLink and EditLink
 * to keep its link list in step with the selected task.
 */
using DevExpress.Utils;
using DevExpress.XtraGantt;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Gantt.Interfaces
{
    public interface IGanttViewModel : IModuleDetailViewModel, IUpdateUI
    {
        IGanttProject Project { get; }

        // File operations
        void New();

        // Schedule mode
        bool IsManualModeSelected { get; }

        bool IsAutoModeSelected { get; }

        void SetScheduleMode(int mode);
        /// <summary>
        /// Both overloads end up storing an int on the project; GanttViewModel casts the enum to
        /// its underlying number.
        /// </summary>
        void SetScheduleMode(DevExpress.XtraGantt.ScheduleMode mode);

        // Task operations

        void AddTask();

        void RemoveTask();

        // View operations

        void BestFit();

        void ZoomIn();

        void ZoomOut();

        void IndentTask();

        void OutdentTask();

        void MoveTaskUp();

        void MoveTaskDown();

        void RemoveDependency();

        void Print();

        void ShowNote();

        void ShowNote(IGanttTask task);

        // properties

        string Name { get; }

        bool IsTaskSelected { get; }

        IGanttTask SelectedTask { get; }

        bool CanMoveUp { get; }

        bool CanMoveDown { get; }

        bool CanIndent { get; }

        bool CanOutdent { get; }

        Control Control { get; }

        /// <summary>
        /// In GanttViewModel this is the control service's list, updated in place when resources
        /// are renamed or deleted.
        /// </summary>
        IList<GanttTaskResource> Resources { get; }

        bool IsDependencySelected { get; }

        void AddLink();

        bool IsLinkSelected { get; }

        void RemoveLink();

        void EditLink(IUrlLink link);

        bool HasLinks { get; }

        void ClearLinks();

        void ShowResources();

        IGanttResource NewResource();

        /// <summary>
        /// The constraint images may be omitted; the default is null.
        /// </summary>
        void InitializeControl(GanttControl control, SvgImageCollection constraintImages = null);

        /// <summary>
        /// In GanttViewModel the link and webpage controls come from services registered when the
        /// view-model object is attached, so they are only available after that.
        /// </summary>
        Control LinkControl { get; }

        Control WebpageControl { get; }

        string[] ConstraintStrings { get; }

        /// <summary>
        /// Raised with the view model as sender; link views reload for the new selection when it
        /// fires.
        /// </summary>
        event EventHandler TaskSelectionChanged;
    }
}
