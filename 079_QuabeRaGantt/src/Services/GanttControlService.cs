/*
 * Sets up a DevExpress Gantt control for project tasks and keeps track of the task and dependency
 * the user has selected. InitializeControl builds the editors, columns and field mappings once.
 * InitializeProject then binds a project's tasks, dependencies, split tasks and resources to that
 * layout. Mouse clicks and selection changes in the control update SelectedTask and
 * SelectedDependency, and each of those setters raises its own event. The column layout is loaded
 * from the registry at the end of InitializeControl and saved back when the control is disposed.
 */
using DevExpress.Data.Mask;
using DevExpress.Skins;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Options;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;

namespace QuabeRa.Gantt.Services
{
    /// <summary>
    /// Treats the TreeList held by the base service as a GanttControl and maps tree nodes to
    /// IGanttTask records by their ObjectId.
    /// </summary>
    public class GanttControlService : QuabeRa.ModuleBase.Services.TreeNodeService<IGanttTask>
    {
        #region Statics

        /// <summary>
        /// SetScheduleMode and UpdateConstraintImages look up columns by these names, so each must
        /// equal the FieldName given to its column in InitializeControl.
        /// </summary>
        public static string ConstraintTypeField = "ConstraintType";
        public static string ConstraintDateField = "ConstraintDate";
        public static string DurationField = "Duration";

        #endregion

        #region Members

        /// <summary>
        /// Set from clicks, selection changes or callers, and read by SelectedTask and
        /// UpdateSelectedTask.
        /// </summary>
        private IGanttTask selectedTask = null;
        /// <summary>
        /// Built lazily by ConstraintTypeValues and then kept, so every later read returns the same
        /// array.
        /// </summary>
        private string[] constraintStrings;

        /// <summary>
        /// Set when a dependency line in the chart is clicked, and reset by Clear at the start of
        /// every click.
        /// </summary>
        private GanttControlDependency selectedDependency;

        #endregion

        #region Events

        public event EventHandler TaskSelectionChanged;
        public event EventHandler DependencySelectionChanged;

        #endregion

        #region Constructors

        public GanttControlService()
        {
        }

        /// <summary>
        /// UpdateConstraintImages looks up the constraint-type column, so it only has an effect
        /// once InitializeControl has added the columns.
        /// </summary>
        public GanttControlService(DevExpress.XtraTreeList.TreeList treeListControl, DevExpress.Utils.SvgImageCollection constraintImages = null) : base(treeListControl)
        {
            UpdateConstraintImages(constraintImages);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The cast throws if the control given to the base service is a plain TreeList rather than
        /// a GanttControl.
        /// </summary>
        private GanttControl Gantt => (GanttControl)base.TreeList;

        public IGanttTask SelectedTask
        {
            get { return selectedTask; }
            set
            {
                // Assigning null always raises TaskSelectionChanged, even when nothing was
                // selected. A different task raises it once. Assigning the task that is already
                // selected is ignored.
                if (value == null || value != selectedTask)
                {
                    selectedTask = value;
                    TaskSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A BindingList, so the resource combo bound to it in InitializeProject sees items being
        /// cleared and added.
        /// </summary>
        public IList<GanttTaskResource> Resources { get; private set; }

        public string[] ConstraintTypeValues
        {
            get
            {
                if (constraintStrings == null)
                {
                    // The position of each caption is the value that UpdateConstraintImages gives
                    // its combo item, and the image index too. For example, "Must Start On" sits
                    // at index 6 and becomes item value 6 with image 6.
                    constraintStrings = new string[8]
                    {
                        "As Soon As Possible",
                        "As Late As Possible",
                        "Start No Earlier",
                        "Start No Later",
                        "Finish No Earlier",
                        "Finish No Later",
                        "Must Start On",
                        "Must Finish On"
                    };
                }

                return constraintStrings;
            }
        }

        private void UpdateSelectedTask()
        {
            // Uses the ObjectId lookup and then redraws only that node, so its edited values show
            // without a full refresh.
            var node = GetNodeFromTask(SelectedTask);
            this.Gantt.RefreshNode(node);
        }

        /// <summary>
        /// Returns a new list on every read. An empty selection gives an empty list rather than
        /// null.
        /// </summary>
        public IList<IGanttTask> SelectedTasks
        {
            get
            {
                var tasks = new List<IGanttTask>();
                if (Gantt.Selection.Count > 0)
                {
                    foreach (var node in Gantt.Selection)
                    {
                        tasks.Add(GetTaskFromNode(node));
                    }
                }

                // Sorted by the task's Index, the same field as the hidden RowIndex column, so the
                // result follows row order rather than the order in which nodes were clicked.
                return tasks.OrderBy(c => c.Index).ToList();
            }
        }

        public GanttControlDependency SelectedDependency
        {
            get
            {
                return selectedDependency;
            }
            set
            {
                selectedDependency = value;
                DependencySelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The integer is cast straight to ScheduleMode, so callers pass the enum's numeric value,
        /// as InitializeProject does with project.ScheduleMode.
        /// </summary>
        public void SetScheduleMode(int mode)
        {
            SetScheduleMode((ScheduleMode)mode);
        }

        public void SetScheduleMode(ScheduleMode mode)
        {
            // BeginUpdate and EndUpdate wrap the three visibility changes and the mode switch, so
            // they are applied in one batch.
            Gantt.BeginUpdate();
            // Manual mode edits Duration directly and hides the constraint columns. Any other mode
            // shows constraint type and date and hides Duration.
            if (mode == ScheduleMode.Manual)
            {
                Gantt.Columns[DurationField].Visible = true;
                Gantt.Columns[ConstraintTypeField].Visible = false;
                Gantt.Columns[ConstraintDateField].Visible = false;
            }
            else
            {
                Gantt.Columns[DurationField].Visible = false;
                Gantt.Columns[ConstraintTypeField].Visible = true;
                Gantt.Columns[ConstraintDateField].Visible = true;
            }
            this.Gantt.OptionsBehavior.ScheduleMode = mode;
            Gantt.EndUpdate();
        }

        public void SetCriticalPathColor(int color)
        {
            // FromArgb reads the int as 0xAARRGGBB. For example, -65536 (0xFFFF0000) gives opaque
            // red for both critical tasks and critical dependencies.
            this.Gantt.Appearance.CriticalPathTask.BackColor = System.Drawing.Color.FromArgb(color);
            this.Gantt.Appearance.CriticalPathDependency.BackColor = System.Drawing.Color.FromArgb(color);
        }

        #endregion

        #region Implementations

        public TreeListNode GetNodeFromTask(IGanttTask task)
        {
            // Finds the node whose KeyFieldName value matches the task's ObjectId. The task itself
            // must be non-null because its ObjectId is read.
            return Gantt.FindNodeByFieldValue("ObjectId", task.ObjectId);
        }

        public IGanttTask GetTaskFromNode(TreeListNode node)
        {
            // Returns null when the node's record does not implement IGanttTask.
            return Gantt.GetDataRecordByNode(node) as IGanttTask;
        }

        /// <summary>
        /// Initialize project with data
        /// </summary>
        public void InitializeProject(IGanttProject project)
        {
            // TreeObjects comes from the base service and becomes the control's data source, so
            // the tree and the service share one task collection.
            this.TreeObjects = project.Tasks;

            Gantt.DataSource = TreeObjects;
            // The project must be a GanttProjectObject, because dependencies and split tasks are
            // read through that cast.
            Gantt.DependencySource = ((GanttProjectObject)project).Dependencies;
            Gantt.SplitTaskSource = ((GanttProjectObject)project).SplitTasks;

            // Zero leaves the Danger skin color set in InitializeControl in place, because
            // FromArgb(0) would give transparent black.
            if (project.CriticalPathColor != 0)
            {
                SetCriticalPathColor(project.CriticalPathColor);
            }

            SetScheduleMode(project.ScheduleMode);

            // The list is created only once and cleared on each call, so resources from an
            // earlier InitializeProject call are replaced by those of the new project.
            if (Resources == null)
            {
                Resources = new BindingList<GanttTaskResource>();
            }
            else
            {
                Resources.Clear();
            }

            foreach (var res in project.Resources)
            {
                Resources.Add(new GanttTaskResource(res.ObjectId, res.Caption));
            }

            // Relies on InitializeControl having registered the checked combo for the Resources
            // column. First throws if no such item exists.
            var repoControl = Gantt.RepositoryItems.OfType<RepositoryItemCheckedComboBoxEdit>().First();
            // These member names match the ResourceCaption and ResourceId properties that the
            // combo shows and stores for each GanttTaskResource.
            repoControl.DisplayMember = "ResourceCaption";
            repoControl.ValueMember = "ResourceId";
            repoControl.DataSource = Resources;
        }

        protected override void InitializeControl(DevExpress.XtraTreeList.TreeList treeListControl)
        {
            // The control is stored on the base before the Gantt cast below is used, and
            // TreeViewState is built on that same control.
            base.TreeList = treeListControl;
            TreeViewState = new QuabeRa.ModuleBase.Services.TreeListViewState(TreeList);
            Gantt.BeginUpdate();
            var taskNameEdit = new RepositoryItemTextEdit()
            {
                AutoHeight = false,
                Name = "taskNameEdit",
            };

            var durationEdit = new RepositoryItemTimeSpanEdit
            {
                AutoHeight = false,
                Name = "durationEdit",
                UseMaskAsDisplayFormat = true,
            };
            // The duration editor shows its value through the same mask it uses for input, because
            // UseMaskAsDisplayFormat is set.
            durationEdit.MaskSettings.Set("mask", "dd DD");

            var dateEdit = new RepositoryItemDateEdit
            {
                AutoHeight = false,
            };

            var resourceEdit = new RepositoryItemCheckedComboBoxEdit
            {
                AutoHeight = true,
                Name = "resourceCombo",
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor,
            };

            // The progress editor uses a numeric mask that does not allow null, and it shows "0"
            // for an empty cell. Values above 100 are rejected by progressEdit_Validating.
            var progressEdit = new RepositoryItemTextEdit
            {
                AutoHeight = false,
                EditFormat =
                {
                    FormatType = DevExpress.Utils.FormatType.Numeric
                },
                Name = "progressEdit",
                NullText = "0",
            };
            progressEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            progressEdit.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            progressEdit.MaskSettings.Set("mask", "d");

            // Left empty here; UpdateConstraintImages fills it with the eight constraint captions
            // and their images.
            RepositoryItemImageComboBox contraintTypeCombo = new RepositoryItemImageComboBox()
            {
                AutoHeight = false,
                Name = "constraintTypeCombo"
            };

            progressEdit.Validating += progressEdit_Validating;

            // Adding the editors to the control's repository is what lets InitializeProject find
            // the resource combo later through RepositoryItems.
            Gantt.RepositoryItems.AddRange(new RepositoryItem[]
            {
                taskNameEdit,
                resourceEdit,
                progressEdit,
                durationEdit,
                contraintTypeCombo,
            });

            var colName = new TreeListColumn
            {
                Caption = "Name",
                FieldName = "Name",
                Name = "colName",
                ColumnEdit = taskNameEdit,
                Visible = true
            };

            var colDuration = new TreeListColumn
            {
                Caption = "Duration",
                FieldName = DurationField,
                Name = "colDuration",
                ColumnEdit = durationEdit,
                Visible = true,
            };
            var colStartDate = new TreeListColumn
            {
                Caption = "Start Date",
                FieldName = "StartDate",
                Name = "colStartDate",
                Visible = true,
            };

            var colFinishDate = new TreeListColumn
            {
                Caption = "Finish Date",
                FieldName = "FinishDate",
                Name = "colFinishDate",
                Visible = true
            };

            var colProgress = new TreeListColumn
            {
                Caption = "Progress %",
                ColumnEdit = progressEdit,
                FieldName = "Progress",
                Name = "colProgress",
                Visible = true
            };

            var colConstraintType = new TreeListColumn
            {
                Caption = "Constraint Type",
                ColumnEdit = contraintTypeCombo,
                FieldName = ConstraintTypeField,
                Name = "colConstraintType",
                Visible = true
            };

            var colConstraintDate = new TreeListColumn
            {
                Caption = "Constraint Date",
                FieldName = ConstraintDateField,
                ColumnEdit = dateEdit,
                Name = "colConstraintDate",
                Visible = true
            };

            // Shows the task's resources as text through the checked combo, whose items are bound
            // to the Resources list in InitializeProject.
            var colResources = new TreeListColumn
            {
                Caption = "Resources",
                ColumnEdit = resourceEdit,
                FieldName = "Resources",
                Name = "colResources",
                UnboundDataType = typeof(string),
                Visible = true
            };

            // Hidden and locked against editing, moving, sorting and customization, yet it keeps
            // Index in the tree for SelectedTasks to sort by.
            var colRowIndex = new TreeListColumn()
            {
                Caption = "RowIndex",
                FieldName = "Index",
                Name = "colRowIndex",
                OptionsColumn =
                {
                    AllowEdit = false,
                        AllowFocus = false,
                        AllowMove = false,
                        AllowMoveToCustomizationForm = false,
                        AllowSize = false,
                        AllowSort = false,
                        ReadOnly = true,
                        ShowInCustomizationForm = false,
                        ShowInExpressionEditor = false,
                    },
                Visible = false,
            };

            Gantt.Columns.AddRange(new TreeListColumn[]
            {
                colName,
                colDuration,
                colStartDate,
                colFinishDate,
                colProgress,
                colConstraintType,
                colConstraintDate,
                colResources,
                colRowIndex,
            });

            // The tree uses ObjectId as key, Parent as parent link and Children as the child list.
            // The chart mappings name the task properties for bars, baselines, progress,
            // constraints and duration.
            Gantt.TreeLevelWidth = 8;
            Gantt.TreeListMappings.KeyFieldName = "ObjectId";
            Gantt.TreeListMappings.ParentFieldName = "Parent";
            Gantt.TreeListMappings.ChildListFieldName = "Children";
            Gantt.ChartMappings.TextFieldName = "Name";
            Gantt.ChartMappings.StartDateFieldName = "StartDate";
            Gantt.ChartMappings.FinishDateFieldName = "FinishDate";
            Gantt.ChartMappings.BaselineStartDateFieldName = "BaselineStartDate";
            Gantt.ChartMappings.BaselineFinishDateFieldName = "BaselineFinishDate";
            Gantt.ChartMappings.InteractionTooltipTextFieldName = "Description";
            Gantt.ChartMappings.ProgressFieldName = "Progress";
            Gantt.ChartMappings.ConstraintDateFieldName = "ConstraintDate";
            Gantt.ChartMappings.ConstraintTypeFieldName = "ConstraintType";
            Gantt.ChartMappings.DurationFieldName = "Duration";
            // Dependency records must expose Predecessor, Successor, DependencyType and Lag. Split
            // tasks link to their task by ObjectId and need StartDate and Duration.
            Gantt.DependencyMappings.PredecessorFieldName = "Predecessor";
            Gantt.DependencyMappings.SuccessorFieldName = "Successor";
            Gantt.DependencyMappings.TypeFieldName = "DependencyType";
            Gantt.DependencyMappings.LagFieldName = "Lag";
            Gantt.SplitTaskMappings.KeyFieldName = "ObjectId";
            Gantt.SplitTaskMappings.StartDateFieldName = "StartDate";
            Gantt.SplitTaskMappings.DurationFieldName = "Duration";

            Gantt.OptionsView.ShowBaselines = true;
            // Multiple highlight mode is used with the Danger color, which SetCriticalPathColor
            // later replaces for both tasks and dependencies.
            Gantt.OptionsView.CriticalPathHighlightMode = CriticalPathHighlightMode.Multiple;
            Gantt.Appearance.CriticalPathTask.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            Gantt.Appearance.CriticalPathDependency.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            // With KeepDuration, moving a task's start keeps its length and moves the finish date
            // with it. Auto is the starting mode until InitializeProject calls SetScheduleMode.
            Gantt.OptionsBehavior.TaskDateChangeMode = TaskDateChangeMode.KeepDuration;
            Gantt.OptionsBehavior.ScheduleMode = ScheduleMode.Auto;
            Gantt.OptionsBehavior.AllowSplitTasks = DevExpress.Utils.DefaultBoolean.True;
            Gantt.OptionsBehavior.UpdateDependentTaskProgress = DevExpress.Utils.DefaultBoolean.True;
            Gantt.OptionsBehavior.ConstraintMode = ConstraintMode.UseFinishConstraint;
            // Expands every node when the control loads, so all subtasks are visible at first.
            TreeList.Load += (s, e) => { TreeList.ExpandAll(); };
            Gantt.OptionsCustomization.AllowModifyTasks = DevExpress.Utils.DefaultBoolean.True;
            Gantt.OptionsCustomization.AllowModifyProgress = DevExpress.Utils.DefaultBoolean.True;
            Gantt.OptionsCustomization.AllowModifyDependencies = DevExpress.Utils.DefaultBoolean.True;
            // One node is dragged at a time. AcceptOuterNodes lets nodes from other controls be
            // dropped here as well.
            Gantt.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            Gantt.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Advanced;
            Gantt.OptionsDragAndDrop.AcceptOuterNodes = true;

            // The drag handlers come from the base tree service.
            this.Gantt.DragDrop += TreeList_DragDrop;
            this.Gantt.AfterDragNode += TreeList_AfterDragNode;

            this.Gantt.DragEnter += TreeList_DragEnter;

            // The click handler sets chart task or dependency selection. The SelectionChanged
            // handler keeps SelectedTask in step with the first selected row.
            this.Gantt.MouseClick += ganttControl_MouseClick;
            this.Gantt.SelectionChanged += Gantt_SelectionChanged;
            // The view is fitted to its width, with the main ruler fixed to days because its unit,
            // minimum and maximum are all Day.
            this.Gantt.ZoomMode = GanttZoomMode.FitViewWidth;
            Gantt.OptionsMainTimeRuler.Unit = GanttTimescaleUnit.Day;
            Gantt.OptionsMainTimeRuler.MinUnit = GanttTimescaleUnit.Day;
            Gantt.OptionsMainTimeRuler.MaxUnit = GanttTimescaleUnit.Day;

            this.Gantt.OptionsView.ShowIndicator = true;
            // Saves the layout on dispose, which pairs with the restore below under the same
            // registry path.
            this.Gantt.Disposed += Gantt_Disposed;

            Gantt.TaskFinishDateModificationCompleted += Gantt_TaskFinishDateModificationCompleted;
            Gantt.TaskMoveCompleted += Gantt_TaskMoveCompleted;

            // The tree state is saved and the batch ends before the layout is restored, so the
            // saved layout is applied to columns that already exist.
            TreeViewState.SaveState();
            Gantt.EndUpdate();
            TreeList.RestoreLayoutFromRegistry(Helper.GanttHelper.RegistryLayoutPath);

        }

        private void Gantt_RequestTimescaleRulers(object sender, RequestTimescaleRulersEventArgs e)
        {
            // Index 0 is taken as the upper ruler and index 1 as the lower. A Month unit shows as
            // short month and year, and a Day unit as weekday and day number.
            var maxRuler = e.TimescaleRulers[0];
            if (maxRuler.Unit == GanttTimescaleUnit.Month)
            {
                maxRuler.DisplayFormat = "MMM yy";
            }

            var minRuler = e.TimescaleRulers[1];
            if (minRuler.Unit == GanttTimescaleUnit.Day)
            {
                minRuler.DisplayFormat = "dddd, d";
            }
        }

        private void SetColumnIndexes()
        {

        }

        public void UpdateConstraintImages(DevExpress.Utils.SvgImageCollection constraintTypeImages)
        {
            // A null collection leaves the combo without items or images. Otherwise the combo's
            // values 0 to 7 are tied to the captions and images with the same index.
            if (constraintTypeImages != null)
            {
                var repo = Gantt.Columns[ConstraintTypeField].ColumnEdit as RepositoryItemImageComboBox;
                repo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                repo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
                {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[0], 0, 0),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[1], 1, 1),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[2], 2, 2),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[3], 3, 3),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[4], 4, 4),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[5], 5, 5),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[6], 6, 6),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ConstraintTypeValues[7], 7, 7)

                });
                repo.SmallImages = constraintTypeImages;
            }
        }

        private void Gantt_TaskMoveCompleted(object sender, TaskMovingEventArgs e)
        {

        }

        private void Gantt_TaskFinishDateModificationCompleted(object sender, TaskFinishModificationEventArgs e)
        {

        }

        private void Gantt_CustomTaskScheduling(object sender, CustomTaskSchedulingEventArgs e)
        {

        }

        private void Gantt_CustomDrawTask(object sender, CustomDrawTaskEventArgs e)
        {
            // Tasks with zero duration are drawn as a bar plus right text, with the skin's
            // milestone glyph placed at the right dependency point. Handled then stops the default
            // drawing.
            if ((Gantt.GetDataRecordByNode(e.Node) as QuabeRa.Office.Gantt.Interfaces.IGanttTask).Duration == TimeSpan.Zero)
            {
                var control = sender as GanttControl;
                e.DrawShape();
                e.DrawRightText();
                var info2 = new SkinElementInfo(GetMilestoneSkinElement(control), System.Drawing.Rectangle.Round(e.Info.RightDependencyPointBounds));
                DevExpress.Utils.Drawing.ObjectPainter.DrawObject(e.Cache, DevExpress.Skins.SkinElementPainter.Default, info2);
                e.Handled = true;
            }
        }

        private void Gantt_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection leaves SelectedTask as it was, and only the first selected node
            // is used when several rows are selected.
            if (Gantt.Selection.Count > 0)
            {
                SelectedTask = GetTaskFromNode(Gantt.Selection[0]);
            }
        }

        private void Gantt_Disposed(object sender, EventArgs e)
        {
            // Writes the current layout under the path that InitializeControl restores from, so
            // column changes carry over to the next session.
            Gantt.SaveLayoutToRegistry(Helper.GanttHelper.RegistryLayoutPath);
        }

        private SkinElement GetMilestoneSkinElement(DevExpress.XtraGantt.GanttControl control)
        {
            // Returns null when the control's look-and-feel has no Gantt skin or that skin has no
            // milestone element.
            var skin = DevExpress.Skins.GanttControlSkins.GetSkin(control.LookAndFeel);
            if (skin != null)
            {
                SkinElement result = skin[GanttControlSkins.SkinMilestone];
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        private void ganttControl_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clears any dependency selection first, so a click that does not hit a dependency
            // always leaves SelectedDependency null.
            Clear();
            var sGantt = sender as GanttControl;
            var info = sGantt.CalcHitInfo(e.Location);
            if (info != null)
            {
                if (info.ChartHitTest != null)
                {
                    var chartInfo = info.ChartHitTest;
                    if (chartInfo != null && chartInfo.ItemInfo != null)
                    {
                        System.Type type = chartInfo.ItemInfo.GetType();
                        // The item type must match exactly, so a subclass of either info type
                        // falls through and selects nothing.
                        if (type == typeof(GanttChartTaskInfo))
                        {
                            GanttChartTaskInfo taskInfo = (GanttChartTaskInfo)chartInfo.ItemInfo;
                            if (taskInfo != null)
                            {
                                SelectedTask = sGantt.GetDataRecordByNode(taskInfo.Node) as IGanttTask;
                                return;
                            }
                        }
                        else if (type == typeof(GanttTaskDependencyInfo))
                        {
                            GanttTaskDependencyInfo dependencyInfo = (GanttTaskDependencyInfo)chartInfo.ItemInfo;
                            if (dependencyInfo != null)
                            {
                                // Clicking a dependency leaves SelectedTask unchanged and only
                                // sets SelectedDependency.
                                SelectedDependency = dependencyInfo.Dependency;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Outside the chart, the node under the cursor in the tree half becomes the
                    // selected task. The value can be null if the record is not an IGanttTask.
                    DevExpress.XtraTreeList.TreeListHitTest treeInfo = info.TreeListHitTest;
                    if (treeInfo != null)
                    {
                        SelectedTask = sGantt.GetDataRecordByNode(treeInfo.Node) as IGanttTask;
                    }
                }
            }
        }

        /// <summary>
        /// Raises DependencySelectionChanged only when a dependency was selected, so clicks on
        /// empty space do not fire it again.
        /// </summary>
        public void Clear()
        {
            if (SelectedDependency != null)
            {
                SelectedDependency = null;
            }
        }

        void progressEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps focus in the progress cell until the value is 100 or less, which
            // keeps progress within a percentage.
            if ((float)((sender as DevExpress.XtraEditors.TextEdit).EditValue) > 100f)
            {
                e.Cancel = true;
            }
        }

        #endregion
    }
}
