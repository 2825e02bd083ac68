/*
 * Defines the persistent model behind a Gantt chart. A project owns tasks, dependencies, split
 * segments and resources through named XPO associations, and each task can own child tasks, URL
 * links and document items. Projects and tasks expose their collections twice: as typed
 * XPCollections for XPO, and as cached XpoList wrappers behind the IGanttProject and IGanttTask
 * interfaces. The task and child-task wrappers rewrite each item's Index to its list position when
 * the list changes. Cloning walks down the ownership tree: a project clones itself and then each
 * owned item, and a task does the same for its subtasks, links and documents.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using QuabeRa.Core.Collections;
using QuabeRa.Office.Gantt.Interfaces;

namespace QuabeRa.Office.Gantt
{
    /// <summary>
    /// Represents one link between two tasks. Both ends are stored as strings rather than object
    /// references, alongside a lag and an integer DependencyType. Each dependency belongs to one
    /// project through "Project-Dependencies".
    /// </summary>
    public class GanttDependencyObject : CalneMex, IGanttDependency
    {
        public GanttDependencyObject()
        {
        }

        public GanttDependencyObject(Session session) : base(session)
        {
        }
        #region FIELDS
        string predecessor;

        string successor;

        TimeSpan lagField;

        int dependencyType;

        GanttProjectObject project;

        #endregion

        #region PROPS
        public string Predecessor
        {
            get
            {
                return predecessor;
            }
            set
            {
                SetProperty(ref predecessor, value, "Predecessor");
            }
        }

        public string Successor
        {
            get
            {
                return successor;
            }
            set
            {
                SetProperty(ref successor, value, "Successor");
            }
        }

        public TimeSpan LagField
        {
            get
            {
                return lagField;
            }
            set
            {
                SetProperty(ref lagField, value, "LagField");
            }
        }

        public int DependencyType
        {
            get
            {
                return dependencyType;
            }
            set
            {
                SetProperty(ref dependencyType, value, "DependencyType");
            }
        }

        /// <summary>
        /// Exposes the typed Project through the interface, so IGanttDependency callers reach the
        /// same object without a cast.
        /// </summary>
        IGanttProject IGanttDependency.Project => Project;

        /// <summary>
        /// XPO pairs this reference with GanttProjectObject.Dependencies by the shared association
        /// name, so both names must change together.
        /// </summary>
        [Association("Project-Dependencies")]
        public GanttProjectObject Project
        {
            get
            {
                return project;
            }
            set
            {
                SetProperty(ref project, value, "Project");
            }
        }
        #endregion
    }


    /// <summary>
    /// This is the only type in this file marked with DefaultClassOptions and a NavigationItem,
    /// which places it in the "Tasks" navigation group.
    /// </summary>
    [DefaultClassOptions]
    [NavigationItem("Tasks")]
    [ModelDefault("Caption", "Gantt Projects")]
    public class GanttProjectObject : CalneMex, IGanttProject, IModuleObject
    {
        public GanttProjectObject()
        {
        }

        public GanttProjectObject(Session session) : base(session)
        {
        }

        #region FIELDS

        string name;

        string description;

        string category;

        int scheduleMode;

        int criticalPathColor;

        /// <summary>
        /// The interface-facing wrappers are cached so each is built once. For tasks, this also
        /// keeps the ListChanged handler attached only once.
        /// </summary>
        XpoList<IGanttTask> tasks;
        XPCollection<GanttTaskObject> projectTasks;

        XpoList<IGanttDependency> dependencies;

        XpoList<ISplitTask> splitTasks;

        XpoList<IGanttResource> resources;
        #endregion

        #region PROPS

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, "Name");
            }
        }
        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                SetProperty(ref category, value, "Category");
            }
        }

        public int ScheduleMode
        {
            get
            {
                return scheduleMode;
            }
            set
            {
                SetProperty(ref scheduleMode, value, "ScheduleMode");
            }
        }

        public int CriticalPathColor
        {
            get
            {
                return criticalPathColor;
            }
            set
            {
                SetProperty(ref criticalPathColor, value, "CriticalPathColor");
            }
        }

        /// <summary>
        /// The wrapper is built lazily over the typed Tasks collection on first access through
        /// IGanttProject, and the handler is subscribed only then. Reading the public Tasks
        /// property alone never attaches the renumbering handler.
        /// </summary>
        ISyncList<IGanttTask> IGanttProject.Tasks
        {
            get
            {
                if (tasks == null)
                {
                    tasks = new XpoList<IGanttTask>(Tasks);
                    tasks.ListChanged += Tasks_ListChanged;
                }
                return tasks;
            }
        }

        /// <summary>
        /// Aggregated marks tasks as parts of the project. The association name must match the one
        /// on GanttTaskObject.Project.
        /// </summary>
        [Association("Project-Tasks")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<GanttTaskObject> Tasks
        {
            get
            {
                if (projectTasks == null)
                {
                    // The sort is added once, when the collection is first fetched and cached, so
                    // every later read returns tasks ordered by Index.
                    projectTasks = GetCollection<GanttTaskObject>("Tasks");
                    projectTasks.Sorting.Add(new SortProperty("Index", SortingDirection.Ascending));
                }
                return projectTasks;
            }
        }

        /// <summary>
        /// Rewrites each task's Index to its position in the Index-sorted Tasks collection.
        /// Example: three tasks at 0, 1 and 2 with the middle one removed are renumbered 0 and 1 on
        /// the next ListChanged.
        /// </summary>
        void Tasks_ListChanged(object sender, ListChangedEventArgs e)
        {
            for (int i = 0; i < Tasks.Count; i++)
            {
                Tasks[i].Index = i;
            }
        }

        /// <summary>
        /// The wrapper is cached after first access. Unlike tasks, no handler is attached, so
        /// dependencies are never renumbered.
        /// </summary>
        ISyncList<IGanttDependency> IGanttProject.Dependencies
        {
            get
            {
                if (dependencies == null)
                    dependencies = new XpoList<IGanttDependency>(Dependencies);
                return dependencies;
            }
        }

        [Association("Project-Dependencies")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<GanttDependencyObject> Dependencies
        {
            get
            {
                // Fetched through GetCollection on every read, with no local field and no sort,
                // unlike Tasks.
                return GetCollection<GanttDependencyObject>("Dependencies");
            }
        }

        ISyncList<ISplitTask> IGanttProject.SplitTasks
        {
            get
            {
                if (splitTasks == null)
                    splitTasks = new XpoList<ISplitTask>(SplitTasks);
                return splitTasks;
            }
        }

        [Association("Project-SplitTasks")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<GanttSplitTaskObject> SplitTasks
        {
            get
            {
                return GetCollection<GanttSplitTaskObject>("SplitTasks");
            }
        }

        ISyncList<IGanttResource> IGanttProject.Resources
        {
            get
            {
                if (resources == null)
                    resources = new XpoList<IGanttResource>(Resources);
                return resources;
            }
        }

        [Association("Project-GanttResources")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<GanttResourceObject> Resources
        {
            get
            {
                return GetCollection<GanttResourceObject>("Resources");
            }
        }
        #endregion

        /// <summary>
        /// Clones the project through CloneHelper, then clones each owned task, resource,
        /// dependency and split task into the target session and adds the copies to the new
        /// project's collections. includeReferences is not passed to the owned items, so they are
        /// cloned with its default of false. Dependencies keep their Predecessor and Successor
        /// strings as they are.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            GanttProjectObject gantt = new CloneHelper(session).Clone(this, sync) as GanttProjectObject;

            // Each task's Clone also clones that task's own subtasks, links and documents.
            foreach (GanttTaskObject item in Tasks)
            {
                GanttTaskObject task = item.Clone(session, sync) as GanttTaskObject;
                gantt.Tasks.Add(task);
            }
            foreach (GanttResourceObject item in Resources)
            {
                GanttResourceObject res = item.Clone(session, sync) as GanttResourceObject;
                gantt.Resources.Add(res);
            }
            foreach (GanttDependencyObject item in Dependencies)
            {
                GanttDependencyObject dep = item.Clone(session, sync) as GanttDependencyObject;
                gantt.Dependencies.Add(dep);
            }
            foreach (GanttSplitTaskObject item in SplitTasks)
            {
                GanttSplitTaskObject split = item.Clone(session, sync) as GanttSplitTaskObject;
                gantt.SplitTasks.Add(split);
            }
            return gantt;
        }

        /// <summary>
        /// Runs only for new projects. The base runs first, and then ScheduleMode gets its initial
        /// value of 2.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            ScheduleMode = 2;
        }
    }


    /// <summary>
    /// Represents a segment of a split task, stored as a start moment and a duration. Each segment
    /// is owned by a project through "Project-SplitTasks".
    /// </summary>
    public class GanttSplitTaskObject : CalneMex, ISplitTask
    {
        public GanttSplitTaskObject()
        {
        }

        public GanttSplitTaskObject(Session session) : base(session)
        {
        }

        #region FIELDS
        private DateTime startDate;

        TimeSpan duration;

        GanttProjectObject project;

        #endregion

        #region PROPS
        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                SetProperty(ref startDate, value, "StartDate");
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return duration;
            }
            set
            {
                SetProperty(ref duration, value, "Duration");
            }
        }

        IGanttProject ISplitTask.Project => Project;

        [Association("Project-SplitTasks")]
        public GanttProjectObject Project
        {
            get
            {
                return project;
            }
            set
            {
                SetProperty(ref project, value, "Project");
            }
        }
        #endregion
    }


    /// <summary>
    /// Represents a node in the Gantt task tree, reached through its project or its parent task
    /// rather than through navigation. It belongs to a project through "Project-Tasks" and to a
    /// parent task through "Parent-Children". It owns its child tasks, links and document items.
    /// </summary>
    [NoNavigation]
    public class GanttTaskObject : CalneMex, IGanttTask, ITreeObject
    {
        public GanttTaskObject()
        {
        }

        public GanttTaskObject(Session session) : base(session)
        {
        }

        #region FIELDS
        string name;

        string description;

        string resources;

        bool isMilestone;

        int index;

        DateTime startDate;

        DateTime finishDate;

        TimeSpan duration;

        /// <summary>
        /// Baseline dates are nullable, so a task can have no baseline. The public property names
        /// (BaselineStartDate, BaselineFinishDate) differ from these field names.
        /// </summary>
        DateTime? baseStartDate;

        DateTime? baseFinishDate;

        float progress;

        string note;

        string url;

        DateTime constraintDate;

        int constraintType;

        GanttTaskObject parent;

        XpoList<IGanttTask> children;
        XPCollection<GanttTaskObject> childTasks;

        GanttProjectObject project;

        XpoList<IUrlLink> links;

        GanttDocumentCollection documents;

        string cloneId;
        #endregion

        #region PROPS
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, "Name");
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Resources
        {
            get
            {
                return resources;
            }
            set
            {
                SetProperty(ref resources, value, "Resources");
            }
        }

        public bool IsMilestone
        {
            get
            {
                return isMilestone;
            }
            set
            {
                SetProperty(ref isMilestone, value, "IsMilestone");
            }
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                SetProperty(ref index, value, "Index");
            }
        }

        /// <summary>
        /// The key of the task this one was copied from.
        /// </summary>
        public string CloneId
        {
            get
            {
                return cloneId;
            }
            set
            {
                SetProperty(ref cloneId, value, "CloneId");
            }
        }

        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                SetProperty(ref startDate, value, "StartDate");
            }
        }

        public DateTime FinishDate
        {
            get
            {
                return finishDate;
            }
            set
            {
                SetProperty(ref finishDate, value, "FinishDate");
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return duration;
            }
            set
            {
                SetProperty(ref duration, value, "Duration");
            }
        }

        public DateTime? BaselineStartDate
        {
            get
            {
                return baseStartDate;
            }
            set
            {
                SetProperty(ref baseStartDate, value, "BaselineStartDate");
            }
        }

        public DateTime? BaselineFinishDate
        {
            get
            {
                return baseFinishDate;
            }
            set
            {
                SetProperty(ref baseFinishDate, value, "BaselineFinishDate");
            }
        }

        public float Progress
        {
            get
            {
                return progress;
            }
            set
            {
                SetProperty(ref progress, value, "Progress");
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                SetProperty(ref note, value, "Note");
            }
        }

        [Size(500)]
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                SetProperty(ref url, value, "Url");
            }
        }

        public DateTime ConstraintDate
        {
            get
            {
                return constraintDate;
            }
            set
            {
                SetProperty(ref constraintDate, value, "ConstraintDate");
            }
        }

        public int ConstraintType
        {
            get
            {
                return constraintType;
            }
            set
            {
                SetProperty(ref constraintType, value, "ConstraintType");
            }
        }

        /// <summary>
        /// ITreeNode sees the same Parent object as the typed property.
        /// </summary>
        DevExpress.Persistent.Base.General.ITreeNode DevExpress.Persistent.Base.General.ITreeNode.Parent => Parent;

        /// <summary>
        /// The setter uses an as-cast, so null, or any IGanttTask that is not a GanttTaskObject,
        /// clears the parent instead of throwing.
        /// </summary>
        IGanttTask IGanttTask.Parent
        {
            get
            {
                return Parent;
            }
            set
            {
                Parent = value as GanttTaskObject;
            }
        }

        /// <summary>
        /// This is one end of the self-referencing "Parent-Children" association, and Tasks is the
        /// other end. Setting Parent therefore places the task in that parent's Tasks collection.
        /// </summary>
        [Association("Parent-Children")]
        public GanttTaskObject Parent
        {
            get
            {
                return parent;
            }
            set
            {
                SetProperty(ref parent, value, "Parent");
            }
        }

        /// <summary>
        /// Accepts null, or an object whose runtime type is exactly this object's type. A subclass
        /// or any other object is ignored without an error, leaving Parent unchanged.
        /// </summary>
        public void SetParent(object parent)
        {
            if ((parent == null || parent.GetType() == GetType()))
            {
                Parent = (GanttTaskObject)parent;
            }
        }

        /// <summary>
        /// The explicit cast requires the XpoList wrapper to implement IBindingList. If it does
        /// not, reading this property throws InvalidCastException.
        /// </summary>
        System.ComponentModel.IBindingList DevExpress.Persistent.Base.General.ITreeNode.Children
        {
            get
            {
                return (System.ComponentModel.IBindingList)Children;
            }
        }

        /// <summary>
        /// Wraps the child Tasks collection once and subscribes it to renumbering, in the same way
        /// the project does for IGanttProject.Tasks.
        /// </summary>
        public ISyncList<IGanttTask> Children
        {
            get
            {
                if (children == null)
                {
                    children = new XpoList<IGanttTask>(Tasks);
                    children.ListChanged += Children_ListChanged;
                }
                return children;
            }
        }

        /// <summary>
        /// Rewrites each child's Index to its position in Children. The child Tasks collection has
        /// no sort added, so positions follow that collection's own order rather than Index.
        /// </summary>
        void Children_ListChanged(object sender, ListChangedEventArgs e)
        {
            for (int i = 0; i < Children.Count(); i++)
            {
                Children[i].Index = i;
            }
        }

        /// <summary>
        /// Aggregated marks children as parts of this task. The collection is cached in a field
        /// after the first fetch.
        /// </summary>
        [Association("Parent-Children")]
        [Aggregated]
        public XPCollection<GanttTaskObject> Tasks
        {
            get
            {
                if (childTasks == null)
                {
                    childTasks = GetCollection<GanttTaskObject>("Tasks");
                }
                return childTasks;
            }
        }

        [Association("Project-Tasks")]
        public GanttProjectObject Project
        {
            get
            {
                return project;
            }
            set
            {
                SetProperty(ref project, value, "Project");
            }
        }

        /// <summary>
        /// Links is the interface view of TaskLinks and is cached after first access.
        /// </summary>
        public ISyncList<IUrlLink> Links
        {
            get
            {
                if (links == null)
                    links = new XpoList<IUrlLink>(TaskLinks);
                return links;
            }
        }

        [Association("Task-Links")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<GanttTaskLink> TaskLinks
        {
            get
            {
                return GetCollection<GanttTaskLink>("TaskLinks");
            }
        }

        /// <summary>
        /// Built as a GanttDocumentCollection bound to this owner and the "Documents" member,
        /// instead of through GetCollection, and then cached. The member name string must match
        /// this property.
        /// </summary>
        [Association("Task-Documents")]
        [Aggregated]
        [Browsable(false)]
        public GanttDocumentCollection Documents
        {
            get
            {
                if (documents == null)
                {
                    documents = new GanttDocumentCollection(Session, this, ClassInfo.GetMember("Documents"));
                }
                return documents;
            }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Counts whole calendar days, because the time of day is dropped from both dates before
        /// subtracting. Example: a start at 17:00 and a finish at 09:00 two days later give 2 days,
        /// not 1 day 16 hours. The field is written directly, bypassing SetProperty.
        /// </summary>
        public void UpdateDuration()
        {
            duration = finishDate.Date - startDate.Date;
        }

        /// <summary>
        /// Moves the finish forward to the start when the start has passed it, then recomputes the
        /// duration, so the duration is never negative after this call. Example: a start on day 10
        /// and a finish on day 8 make finish equal to start and the duration zero.
        /// </summary>
        public void UpdateStartDate()
        {
            if (startDate > finishDate)
            {
                finishDate = startDate;
            }
            UpdateDuration();
        }

        /// <summary>
        /// Performs the same steps as UpdateStartDate: a finish earlier than the start is replaced
        /// by the start, and the duration then becomes zero.
        /// </summary>
        public void UpdateFinishDate()
        {
            if (startDate > finishDate)
            {
                finishDate = startDate;
            }
            UpdateDuration();
        }
        #endregion

        /// <summary>
        /// Runs only for new tasks. Start and finish come from two separate DateTime.Now reads, and
        /// all four fields are written directly before the base runs.
        /// </summary>
        public override void AfterConstruction()
        {
            startDate = DateTime.Now;
            finishDate = DateTime.Now;
            progress = 0;
            duration = TimeSpan.Zero;
            base.AfterConstruction();
        }

        /// <summary>
        /// Clones the task through CloneHelper, then recursively clones each subtask, link and
        /// document item with the same session, sync and includeReferences values. Each copy is
        /// added to the new task's collections, so the whole subtree below this task is copied.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            GanttTaskObject task = new CloneHelper(session).Clone(this, sync) as GanttTaskObject;

            foreach (GanttTaskObject item in Tasks)
            {
                GanttTaskObject sub = item.Clone(session, sync, includeReferences) as GanttTaskObject;
                task.Tasks.Add(sub);
            }
            foreach (GanttTaskLink item in TaskLinks)
            {
                GanttTaskLink link = item.Clone(session, sync, includeReferences) as GanttTaskLink;
                task.TaskLinks.Add(link);
            }
            foreach (GanttTaskDocumentItem item in Documents)
            {
                GanttTaskDocumentItem doc = item.Clone(session, sync, includeReferences) as GanttTaskDocumentItem;
                task.Documents.Add(doc);
            }
            return task;
        }
    }


    /// <summary>
    /// Represents a document attached to one task, identified by DocumentId and DocumentType. Its
    /// "Task-Documents" association pairs with GanttTaskObject.Documents.
    /// </summary>
    public class GanttTaskDocumentItem : CalneMex, IDocumentModuleObject
    {
        public GanttTaskDocumentItem()
        {
        }

        public GanttTaskDocumentItem(Session session) : base(session)
        {
        }

        #region FIELDS
        string name;

        string description;

        string documentId;

        string documentType;

        ContentTypeEnum contentType;

        GanttTaskObject task;

        #endregion

        #region PROPS

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, "Name");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }

        public string DocumentId
        {
            get
            {
                return documentId;
            }
            set
            {
                SetProperty(ref documentId, value, "DocumentId");
            }
        }

        [Browsable(false)]
        public string DocumentType
        {
            get
            {
                return documentType;
            }
            set
            {
                SetProperty(ref documentType, value, "DocumentType");
            }
        }

        public ContentTypeEnum ContentType
        {
            get
            {
                return contentType;
            }
            set
            {
                SetProperty(ref contentType, value, "ContentType");
            }
        }

        [Association("Task-Documents")]
        public GanttTaskObject Task
        {
            get
            {
                return task;
            }
            set
            {
                SetProperty(ref task, value, "Task");
            }
        }
        #endregion
    }


    /// <summary>
    /// A typed XPCollection subclass for task documents. GanttTaskObject uses the three-argument
    /// constructor, which binds the collection to an owner object and the member it belongs to.
    /// </summary>
    public class GanttDocumentCollection : XPCollection<GanttTaskDocumentItem>
    {
        public GanttDocumentCollection()
        {
        }

        public GanttDocumentCollection(Session session) : base(session)
        {
        }

        public GanttDocumentCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, theOwner, refProperty)
        {

        }
    }


    /// <summary>
    /// Represents a captioned URL owned by one task through "Task-Links". The link is limited to
    /// 500 characters, while Description has unlimited size.
    /// </summary>
    [NoNavigation]
    public class GanttTaskLink : CalneMex, IUrlLink
    {
        public GanttTaskLink()
        {
        }

        public GanttTaskLink(Session session) : base(session)
        {
        }

        #region FIELDS
        string caption;

        string link;

        string description;

        GanttTaskObject task;

        #endregion

        #region PROPS
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                SetProperty(ref caption, value, "Caption");
            }
        }

        [Size(500)]
        public string Link
        {
            get
            {
                return link;
            }
            set
            {
                SetProperty(ref link, value, "Link");
            }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value, "Description");
            }
        }


        [Association("Task-Links")]
        public GanttTaskObject Task
        {
            get
            {
                return task;
            }
            set
            {
                SetProperty(ref task, value, "Task");
            }
        }
        #endregion
    }

    /// <summary>
    /// Represents a named entry in a project's resource list, owned through
    /// "Project-GanttResources". Tasks record their own resources only as a string.
    /// </summary>
    [NoNavigation]
    public class GanttResourceObject : CalneMex, IGanttResource
    {
        public GanttResourceObject()
        {
        }

        public GanttResourceObject(Session session) : base(session)
        {
        }
        #region FIELDS
        string caption;

        GanttProjectObject project;

        #endregion

        #region PROPS

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                SetProperty(ref caption, value, "Caption");
            }
        }

        [Association("Project-GanttResources")]
        public GanttProjectObject Project
        {
            get
            {
                return project;
            }
            set
            {
                SetProperty(ref project, value, "Project");
            }
        }
        #endregion
    }


    /// <summary>
    /// A plain pair of resource id and caption. It does not derive from CalneMex, has no session
    /// and is not persisted by XPO.
    /// </summary>
    public class GanttTaskResource
    {
        public GanttTaskResource(string resourceId, string resourceCaption)
        {
            ResourceId = resourceId;
            ResourceCaption = resourceCaption;
        }

        public string ResourceId { get; set; }

        public string ResourceCaption { get; set; }
    }
}
