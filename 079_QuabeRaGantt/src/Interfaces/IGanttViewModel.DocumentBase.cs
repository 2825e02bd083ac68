/*
 * Declares the Gantt view-model contracts used by the document, main-module and XAF views. Three
 * marker-style interfaces all derive from IGanttViewModel. Only the XAF variant adds a member, an
 * object space. IGanttViewModel combines the document-base and XPO-link contracts with task
 * selection, schedule mode, hierarchy editing, zoom, print and note operations over a
 * GanttControl.
 */
using System;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.Commands.Interfaces;

using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Gantt;
using DevExpress.ExpressApp;
using DevExpress.XtraGantt;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.Utils;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Interfaces;
using QuabeRa.Gantt.BusinessObjects;
using QuabeRa.ModuleBase.Documents.ViewModels;

namespace QuabeRa.Gantt.Interfaces
{
    public interface IGanttDocumentViewModel : IGanttViewModel, IWebpageDocumentWithXpoViewModel
    {
    }
    public interface IGanttMainViewModel : IGanttViewModel
    {
    }
    public interface IXafGanttViewModel : IGanttViewModel
    {
        /// <summary>
        /// Lets callers create or edit objects in the same XAF object space the view model uses, as
        /// XafGanttViewModel does for tasks, links and resources.
        /// </summary>
        IObjectSpace ObjectSpace { get; }
    }

    public interface IGanttViewModel : IDocumentBaseViewModel, IXpoViewModelWithLinks
    {

        event EventHandler TaskSelectionChanged;
        /// <summary>
        /// Must be called before any member that works through the control; GanttViewModel builds
        /// its control service here.
        /// </summary>
        void InitializeControl(GanttControl control, SvgImageCollection constraintImages);
        string Name { get; }
        string[] ConstraintStrings { get; }
        Control Control { get;}

        bool IsManualModeSelected { get; }
        bool IsAutoModeSelected { get; }
        /// <summary>
        /// The colour is stored as an int on the project, and GanttViewModel applies it to the
        /// control when the project reports the change.
        /// </summary>
        void SetCriticalPathColor(int color);
        void SetScheduleMode(int mode);

        bool CanIndent { get; }
        bool CanOutdent { get; }
        bool CanMoveUp { get; }
        bool CanMoveDown { get; }

        IGanttTask GetTaskFromNode(TreeListNode node);
        TreeListNode GetNodeFromObject(IGanttTask task);
        void AddTask();
        void BestFit();
        void ZoomIn();
        void ZoomOut();
        void IndentTask();
        void OutdentTask();
        void RemoveTask();
        void MoveTaskDown();
        void MoveTaskUp();
        void Print();
        bool IsTaskSelected { get; }
        /// <summary>
        /// Unlike the other IGanttViewModel contract, selection can be set here as well as read.
        /// </summary>
        IGanttTask SelectedTask { get; set; }
        void ShowNote();
        void ShowNote(IGanttTask task);
    }
}
