/*
 * Drives a GanttControl for one project. The project is the view-model object; this class routes
 * task hierarchy edits, dependencies, links, notes and resources through the project's collections
 * and a GanttControlService. InitializeControl creates that service, and most members read
 * GanttService, so the control must be set before they are used. OnViewModelObjectAttached
 * registers the link and webpage services and loads tasks into the control if one is already set.
 * The class listens on the event publisher for resource renames and deletions to keep the shared
 * resource list and each task's resource id string consistent. Selection changes from the service
 * are re-raised as TaskSelectionChanged.
 */
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core;
using QuabeRa.Core.Interfaces;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using DevExpress.XtraGantt;
using System.Windows.Forms;
using DevExpress.Utils;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Gantt.BusinessObjects;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Gantt;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Controls;

namespace QuabeRa.Gantt.ViewModels
{
    public class GanttViewModel : DocumentBaseViewModel, IGanttViewModel, IEventListener<DeleteObjectEvent>,IEventListener<GanttResourceChangedEvent>
    {
        public event EventHandler TaskSelectionChanged;

        /// <summary>
        /// Null until InitializeControl; InitializeTasks checks it so attaching the object before a
        /// control exists loads nothing.
        /// </summary>
        private GanttControl projectControl;

        public  GanttViewModel()
        {
            
        }
        /// <summary>
        /// The subscription pushes critical-path colour changes to the control and is removed in
        /// Dispose.
        /// </summary>
        public GanttViewModel(IGanttProject Project)
            : base(Project)
        {
            Project.PropertyChanged += Project_PropertyChanged;

        }

        public IGanttProject Project
        {
            get { return ViewModelObject as IGanttProject; }
        }
        protected GanttControlService GanttService { get; set; }

        public string Name
        {
            get { return Project.Name; }
        }

        public bool IsTaskSelected { get { return GanttService.SelectedTask != null; } }

        public IGanttTask SelectedTask
        {
            get { return GanttService.SelectedTask; }
            set
            {
                GanttService.SelectedTask = value;
            }
        }

        public bool IsDependencySelected
        {
            get { return GanttService.SelectedDependency != null; }
        }

        /// <summary>
        /// Recomputed on every read: the control's selected dependency gives predecessor and
        /// successor nodes, which are mapped to tasks. The project dependency whose ids match both
        /// is returned, and null is returned if either node has no task.
        /// </summary>
        public IGanttDependency SelectedDependency
        {
            get
            {
                var dependency = GanttService.SelectedDependency;
                var precessor = GanttService.GetObjectFromNode(dependency.Predecessor);
                var successor = GanttService.GetObjectFromNode(dependency.Successor);
                if (precessor != null && successor != null)
                {
                    return Project.Dependencies.FirstOrDefault(c => c.Predecessor == precessor.ObjectId && c.Successor == successor.ObjectId);
                }
                return null;
            }
        }

        public bool CanIndent
        {
            get
            {
                var nodes = GanttService.SelectedTasks;
                if (nodes.Count == 0)
                {
                    return false;
                }
                // Only the first selected task is checked, and only its position in the top-level
                // task list; index 0 has no earlier sibling to indent under.
                return Project.Tasks.IndexOf(nodes[0]) != 0;
            }
        }
        public bool CanOutdent
        {
            get
            {
                if (GanttService.SelectedTasks.Count == 0)
                {
                    return false;
                }
                // A task can be outdented only if it has a parent.
                return GanttService.SelectedTasks[0].Parent != null;
            }
        }

        public IList<GanttTaskResource> Resources
        {
            get
            {
                return GanttService.Resources;
            }
        }
        public Control Control
        {
            get { return projectControl; }
        }

        public string[] ConstraintStrings
        {
            get { return GanttService.ConstraintTypeValues; }
        }

        /// <summary>
        /// The order matters: the control field is set before InitializeTasks, which returns early
        /// without it. The service exists before its events are subscribed. Registering with the
        /// event publisher makes the two Handle methods receive resource events.
        /// </summary>
        public void InitializeControl(GanttControl control, SvgImageCollection constraintImages)
        {
            projectControl = control;
            GanttService = new GanttControlService(control, constraintImages);
            InitializeTasks();
            GanttService.TaskSelectionChanged += Control_TaskSelectionChanged;
            GanttService.DependencySelectionChanged += GanttService_DependencySelectionChanged;
            EventPublisher.RegisterListener(this);
        }

        void InitializeTasks()
        {
            if (projectControl == null)
            {
                return;
            }
            GanttService.InitializeProject(Project);
        }

        public virtual void New() { }
        /// <summary>
        /// A new project with no tasks never asks to be saved; for example, an untouched new
        /// document closes without a prompt, while one with a single task falls back to the base
        /// rule.
        /// </summary>
        public override bool NeedSave { get => IsNew() && Project.Tasks.Count() == 0 ? false : base.NeedSave; }
        #region Project Menu
        public bool IsManualModeSelected
        {
            get
            {
                // ScheduleMode 2 is read as manual and 1 as automatic; OnViewModelObjectAttached
                // raises one of these two property names according to the same test.
                return Project.ScheduleMode == 2;
            }
        }
        public bool IsAutoModeSelected
        {
            get
            {
                return Project.ScheduleMode == 1;
            }
        }

        public void SetCriticalPathColor(int color)
        {
            Project.CriticalPathColor = color;
        }

        public void SetScheduleMode(ScheduleMode mode)
        {
            // The enum's underlying number is what gets stored and compared with 1 and 2 above.
            SetScheduleMode((int)mode);
        }

        public void SetScheduleMode(int mode)
        {
            // The project keeps the mode and the control applies it, so GanttService must already
            // exist.
            Project.ScheduleMode = mode;
            GanttService.SetScheduleMode(mode);
        }
        #endregion
        #region Task Menu
        public void AddTask()
        {
            IGanttTask task = NewTask();
            // The new index equals the current top-level count, placing it last; with three
            // top-level tasks the new one gets Index 3.
            task.Index = Project.Tasks.Count();
            Project.Tasks.Add(task, true);
        }

        /// <summary>
        /// XafGanttViewModel overrides this to create the task in its object space instead of the
        /// project's session.
        /// </summary>
        protected virtual IGanttTask NewTask()
        {
            return Project.DbSession.GetNewObject<IGanttTask>();
        }
        /// <summary>
        /// Chooses the time-ruler unit from the span between the start of the first row and the
        /// finish of the last row. For example, 45 days gives Month with Count 1 (45/30), 10 days
        /// gives Week with Count 1, and 3 days gives Day with Count 3. Under one day only the unit
        /// changes to Hour and Count stays as it was.
        /// </summary>
        public void BestFit()
        {
            var firstDate = projectControl.GetStartDate(0).Value;
            var lastDate = projectControl.GetFinishDate(projectControl.AllNodesCount - 1).Value;
            var days = (lastDate.Date - firstDate.Date).Days;
            if (days < 1)
            {
                projectControl.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Hour;
            }
            else if (days < 7)
            {
                projectControl.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Day;
                projectControl.OptionsMainTimeRuler.Count = days;
            }
            else if (days < 30)
            {
                projectControl.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Week;
                projectControl.OptionsMainTimeRuler.Count = days / 7;
            }
            else if (days < 365)
            {
                projectControl.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Month;
                projectControl.OptionsMainTimeRuler.Count = days / 30;
            }
            else
            {
                projectControl.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Year;
                projectControl.OptionsMainTimeRuler.Count = days / 365;
            }
        }
        public void ZoomIn()
        {
            projectControl.ZoomIn();
        }
        public void ZoomOut()
        {
            projectControl.ZoomOut();
        }
        /// <summary>
        /// Moves every selected task under the sibling just before the first selected task. With
        /// top-level tasks A, B, C and C selected, the index is 2, so B is the new parent: C leaves
        /// the top-level list and is added to B.Children. If the first selected task is first among
        /// its siblings, nothing moves.
        /// </summary>
        public void IndentTask()
        {
            var nodes = GanttService.SelectedTasks;
            var node = nodes.FirstOrDefault();
            int index = 0;
            if (node.Parent != null)
            {
                index = node.Parent.Children.IndexOf(node);
            }
            else
            {
                index = Project.Tasks.IndexOf(node);
            }

            if (index != 0)
            {
                var prevObject = node.Parent != null ?
                    node.Parent.Children[index - 1] :
                    Project.Tasks[index - 1];
                if (prevObject != null)
                {
                    foreach (var n in nodes)
                    {
                        if (n.Parent != null)
                        {
                            n.Parent.Children.Remove(n, true);
                        }
                        else
                        {
                            Project.Tasks.Remove(n, true);
                        }
                        prevObject.Children.Add(n, true);
                    }
                }
            }
        }
        /// <summary>
        /// Moves the selected tasks up one level, using the first task's parent for all of them. If
        /// that parent has its own parent, each task goes to the grandparent's children with Index
        /// set to that child count plus one; a grandparent with 2 children gives Index 3. Otherwise
        /// the tasks join the top-level list. CanOutdent guards the parent check.
        /// </summary>
        public void OutdentTask()
        {
            var nodes = GanttService.SelectedTasks;
            var parent = nodes[0].Parent;
            if (parent.Parent != null)
            {
                foreach (var n in nodes)
                {
                    parent.Children.Remove(n, true);
                    n.Index = parent.Parent.Children.Count() + 1;
                    parent.Parent.Children.Add(n, true);
                }
            }
            else
            {
                foreach (var n in nodes)
                {
                    parent.Children.Remove(n, true);
                    Project.Tasks.Add(n, true);
                }
            }
        }

        public void Print()
        {
            projectControl.Print();
        }
        public void RemoveTask()
        {
            if (SelectedTask == null)
            {
                return;
            }

            // Only after confirmation is the task detached from its parent or the top-level list,
            // deleted, and the selection cleared.
            if (XtraMessageBox.Show("Would you like to delete the selected task?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (SelectedTask.Parent != null)
                {
                    SelectedTask.Parent.Children.Remove(SelectedTask, true);
                }
                else
                {
                    Project.Tasks.Remove(SelectedTask, true);
                }
                SelectedTask.DeleteObject();
                SelectedTask = null;
            }
        }
        public bool CanMoveUp
        {
            get
            {
                if (SelectedTask == null)
                {
                    return false;
                }
                // Index 0 means the task is already first among its siblings.
                if (SelectedTask.Index == 0)
                {
                    return false;
                }

                return true;
            }
        }
        public void MoveTaskUp()
        {
            if (SelectedTask == null)
            {
                return;
            }
            GanttService.MoveUp();
        }
        public bool CanMoveDown
        {
            get
            {
                if (SelectedTask == null)
                {
                    return false;
                }
                // A nested task must not be last among its siblings. The top-level count is
                // checked only for top-level tasks.
                if (SelectedTask.Parent != null && SelectedTask.Index >= SelectedTask.Parent.Children.Count() - 1)
                {
                    return false;
                }
                if (SelectedTask.Parent == null && SelectedTask.Index >= Project.Tasks.Count() - 1)
                {
                    return false;
                }

                return true;
            }
        }
        public void MoveTaskDown()
        {
            if (SelectedTask == null)
            {
                return;
            }
            GanttService.MoveDown();
        }
        public IGanttTask GetTaskFromNode(TreeListNode node)
        {
            return GanttService.GetTaskFromNode(node);
        }

        public TreeListNode GetNodeFromObject(IGanttTask task)
        {
            return GanttService.GetNodeFromTask(task);
        }

        #endregion

        /// <summary>
        /// Reads SelectedDependency several times, and each read searches again from the control's
        /// current selection.
        /// </summary>
        public void RemoveDependency()
        {
            if (SelectedDependency == null)
            {
                return;
            }

            if (XtraMessageBox.Show("Would you like to delete the selected Dependency?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The dependency is captured before removal so the same object can be deleted
                // afterwards.
                var d = SelectedDependency;
                Project.Dependencies.Remove(SelectedDependency, true);
                d.DeleteObject();
                // Clears the control's dependency selection so later reads see nothing selected.
                GanttService.SelectedDependency = null;
            }
        }

        #region Links
        public Control LinkControl
        {
            // LinkService is created in RegisterServices, so this works only after the view-model
            // object has been attached.
            get { return LinkService.Control; }
        }
        protected GanttTaskLinkService LinkService { get; set; }
        public bool HasLinks
        {
            get
            {
                if (SelectedTask == null)
                {
                    return false;
                }
                return SelectedTask.Links.Count() > 0;
            }
        }

        public bool IsLinkSelected
        {
            get
            {
                // In read-only mode no link counts as selected, so link commands that test this
                // stay off.
                if (ReadOnly)
                {
                    return false;
                }
                return LinkService.SelectedLink != null;
            }
        }

        public void AddLink()
        {
            // The link object is created before the dialog and is added to the task only when the
            // user confirms.
            var link = NewLink();
            using (var dialog = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(dialog) == DialogResult.OK)
                {
                    SelectedTask.Links.Add(link, true);
                    Save();
                    LinkService.InitializeLinks();
                }
            }
        }

        public void RemoveLink()
        {
            var link = LinkService.SelectedLink;
            if (link != null)
            {
                // The link is detached from the task, deleted, saved, and then the list is
                // reloaded from the task.
                SelectedTask.Links.Remove(link, true);
                link.DeleteObject();
                Save();
                LinkService.InitializeLinks();
            }
        }

        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all Links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // ClearAllLinks already saves and reloads, so this Save runs a second time after
                // it.
                LinkService.ClearAllLinks();
                Save();
            }
        }

        public void EditLink(IUrlLink link)
        {
            // The dialog edits the passed link in place; OK saves and refreshes the list, and
            // Cancel skips both.
            using (var dialog = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(dialog) == DialogResult.OK)
                {
                    Save();
                    LinkService.InitializeLinks();
                }
            }
        }

        protected virtual IUrlLink NewLink()
        {
            // Created in the selected task's session; XafGanttViewModel overrides this to use its
            // object space.
            return SelectedTask.DbSession.GetNewObject<IUrlLink>();
        }

        #endregion
        #region Webpage
        protected GanttWebpageService WebsiteService { get; set; }
        public Control WebpageControl { get { return WebsiteService.Control; } }
        #endregion
        #region Notes
        public void ShowNote()
        {
            if (SelectedTask != null)
            {
                ShowNote(SelectedTask);
            }
        }

        public void ShowNote(IGanttTask task)
        {
            var service = DialogHelper.GetDialogService(this);
            // The note is copied into the dialog and written back and saved on the task only on
            // OK.
            using (var dialog = new NoteDialog())
            {
                dialog.Note = task.Note;
                if (service.ShowDialog(dialog) == DialogResult.OK)
                {
                    task.Note = dialog.Note;
                    task.SaveChanges(true);
                }
            }
        }
        #endregion

        private void GanttService_DependencySelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-raised with this view model as sender, which is what GanttTaskLinkService listens to.
        /// </summary>
        private void Control_TaskSelectionChanged(object sender, EventArgs e)
        {
            if (TaskSelectionChanged != null)
            {
                TaskSelectionChanged(this, EventArgs.Empty);
            }
        }

        private void GanttControl_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
        }
        protected override Type GetObjectType()
        {
            return typeof(GanttProjectObject);
        }

        /// <summary>
        /// Each service is created only once, so calling this again on a later attach keeps the
        /// existing ones; MainModuleViewModel extends it.
        /// </summary>
        protected virtual void RegisterServices()
        {
            if (LinkService == null)
            {
                LinkService = new GanttTaskLinkService(this);
            }
            if (WebsiteService == null)
            {
                WebsiteService = new GanttWebpageService(this, false);
            }
        }
        /// <summary>
        /// Services are registered first, then tasks are loaded if a control exists. The property
        /// for the stored mode is then raised so bound UI shows it, and the base attach runs last.
        /// </summary>
        protected override void OnViewModelObjectAttached()
        {
            RegisterServices();
            InitializeTasks();
            var modeProperty = Project.ScheduleMode == 2 ? nameof(IsManualModeSelected) : nameof(IsAutoModeSelected);
            RaisePropertyChanged(modeProperty);
            base.OnViewModelObjectAttached();
        }

        private void Project_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the critical-path colour is forwarded to the control; other project changes are
            // ignored here.
            if (e.PropertyName == nameof(IGanttProject.CriticalPathColor))
            {
                GanttService.SetCriticalPathColor(Project.CriticalPathColor);
            }
        }
        #region Resources
        /// <summary>
        /// Applies only to resources of this project. A known resource is found by its old caption
        /// and renamed; tasks hold resource ids, which a rename leaves as they are. A resource with
        /// no match is added as new.
        /// </summary>
        public void Handle(GanttResourceChangedEvent message)
        {
            var resource = message.Resource as GanttResourceObject;
            if (resource.Project == Project)
            {
                GanttTaskResource taskResource = null;
                // Matching is by caption, so when two resources share the old caption only the
                // first one in the list is renamed.
                taskResource = Resources.FirstOrDefault(c => c.ResourceCaption == message.OriginalCaption);
                if (taskResource != null)
                {
                    var index = Resources.IndexOf(taskResource);
                    Resources[index].ResourceCaption = resource.Caption;
                }
                else
                {
                    Resources.Add(new GanttTaskResource(resource.ObjectId, resource.Caption));
                }
                // The tree list is refreshed so resource captions shown in task rows pick up the
                // change.
                GanttService.RefreshTreeList();
            }
        }
        public virtual void ShowResources()
        {
            var service = DialogHelper.GetDialogService(this);
            using (var dialog = new ResourceListControl(this))
            {
                service.ShowDialog(dialog);
            }
        }

        public virtual IGanttResource NewResource()
        {
            return Project.DbSession.GetNewObject<IGanttResource>();
        }

        /// <summary>
        /// Handles only deletions of GanttResourceObject. It removes the resource from Resources
        /// and then strips its id from every task's comma-separated resource string, including
        /// nested tasks. For example, "1, 4,7" with 4 deleted loses its spaces, splits into 1, 4
        /// and 7, and is rejoined as "1,7".
        /// </summary>
        public void Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType == typeof(GanttResourceObject))
            {
                var resource = message.Object as GanttResourceObject;
                var taskResource = Resources.FirstOrDefault(c => c.ResourceId == resource.ObjectId);
                if (taskResource != null)
                {
                    Resources.Remove(taskResource);
                    foreach (var t in AllTasks(Project.Tasks))
                    {
                        if (t.Resources.IsNotNullOrEmpty())
                        {
                            var ids = t.Resources.Replace(" ", "").Split(',').ToList();
                            ids.Remove(taskResource.ResourceId);
                            t.Resources = string.Join(",", ids);
                            GanttService.RefreshTreeList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first and parent before children, so every task in the hierarchy is visited once.
        /// </summary>
        private IEnumerable<IGanttTask> AllTasks(IEnumerable<IGanttTask> tasks)
        {
            foreach (var t in tasks)
            {
                yield return t;
                foreach (var c in AllTasks(t.Children))
                {
                    yield return c;
                }
            }
        }

        #endregion

        /// <summary>
        /// The project subscription is removed, the control service disposed and the listener
        /// unregistered; the service must exist, so a control must have been initialized.
        /// </summary>
        public override void Dispose()
        {
            if (Project != null)
            {
                Project.PropertyChanged -= Project_PropertyChanged;
            }
            GanttService.Dispose();
            EventPublisher.UnregisterListener(this);
            base.Dispose();
        }
    }
}
