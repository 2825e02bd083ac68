using System;
using System.Linq;
using DevExpress.XtraGantt;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.Services;
using DevExpress.XtraGantt.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace QuabeRa.Gantt.Forms {

    public class GanttForm : RibbonForm {

        #region Private Fields

        private const string DefaultCaption = "Untitled Project";
        private QuabeRa.Commands.CommandManager commands;
        private bool updatingScheduleMode;
        private System.ComponentModel.IContainer components;
        private RibbonControl ribbon;
        private RibbonPage pageHome;
        private RibbonPageGroup groupTasks;
        private RibbonStatusBar ribbonStatusBar;
        private GanttAllowResizeBarCheckItem ganttAllowResizeBarCheckItem1;
        private GanttPanelVisibilityBarSubItem ganttPanelVisibilityBarSubItem1;
        private GanttPanelVisibilityDefaultBarCheckItem ganttPanelVisibilityDefaultBarCheckItem1;
        private GanttPanelVisibilityBothBarCheckItem ganttPanelVisibilityBothBarCheckItem1;
        private GanttPanelVisibilityChartBarCheckItem ganttPanelVisibilityChartBarCheckItem1;
        private GanttPanelVisibilityTreeBarCheckItem ganttPanelVisibilityTreeBarCheckItem1;
        private GanttFixedPanelBarSubItem ganttFixedPanelBarSubItem1;
        private GanttFixedPanelDefaultBarCheckItem ganttFixedPanelDefaultBarCheckItem1;
        private GanttFixedPanelNoneBarCheckItem ganttFixedPanelNoneBarCheckItem1;
        private GanttFixedPanelChartBarCheckItem ganttFixedPanelChartBarCheckItem1;
        private GanttFixedPanelTreeBarCheckItem ganttFixedPanelTreeBarCheckItem1;
        private GanttViewRibbonPage ganttViewRibbonPage1;
        private GanttSplitViewRibbonPageGroup ganttSplitViewRibbonPageGroup1;
        private GanttBarController ganttBarController;
        private RibbonPage pageFile;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem iAddTask;
        private BarButtonItem iTaskRemove;
        private BarButtonItem iTaskUp;
        private BarButtonItem iTaskDown;
        private BarButtonItem iTaskOutdent;
        private BarButtonItem iTaskIndent;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem iNote;
        private RibbonPageGroup groupLinks;
        private BarButtonItem iAddLink;
        private BarButtonItem iRemoveLink;
        private BarButtonItem iClearLinks;
        private BarButtonItem iSave;
        private BarButtonItem iEdit;
        private BarButtonItem iPrint;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private BarButtonItem iZoomIn;
        private BarButtonItem iZoomOut;
        private NavigationPane navigationPane;
        private NavigationPage linksPage;
        private NavigationPage websitePage;
        private GanttControl ganttControl;
        private BarButtonItem iResources;
        private BarButtonItem iRemoveDependency;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem iBestFit;
        private BarCheckItem iAutoSchedule;
        private BarCheckItem iManualSchedule;
        private RibbonPageGroup ribbonPageGroup5;
        private SvgImageCollection constraintImages;
        private ToolTipController toolTip;
        private BarEditItem iCriticalColor;
        private RepositoryItemColorEdit repCriticalPathColor;

        #endregion Private Fields


        #region Constructors

        public GanttForm(IXafGanttViewModel ganttGanttViewModel) {
            GanttViewModel = ganttGanttViewModel;
            OnGanttViewModelAttached();
        }

        #endregion Constructors


        #region Public Properties


        #endregion Public Properties


        #region Protected Properties

        private IXafGanttViewModel GanttViewModel { get; set; }

        #endregion Protected Properties


        #region Protected Methods

        protected void OnGanttViewModelAttached() {
            InitializeComponent();
            GanttViewModel.PropertyChanged += ViewModelPropertyChanged;
            GanttViewModel.InitializeControl(ganttControl, constraintImages);
            ((IGanttViewModel)GanttViewModel).LinkControl.Dock = DockStyle.Fill;
            linksPage.Controls.Add(((IGanttViewModel)GanttViewModel).LinkControl);
            websitePage.Controls.Add(((IGanttViewModel)GanttViewModel).WebpageControl);

            if (GanttViewModel.ReadOnly) {
                groupLinks.Visible = false;
                groupTasks.Visible = false;
                iSave.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
                iEdit.Visibility = BarItemVisibility.Never;
            }

            GanttViewModel.ObjectSpace.Committed += (c, d) => {
                if (GanttViewModel.ObjectSpace.IsDeletedObject(((IGanttViewModel)GanttViewModel).Project)) {
                    Close();
                    return;
                } else {
                    UpdateText();
                }
            };

            InitializeWindow();
            UpdateText();
        }

        #endregion Protected Methods


        #region Private Methods

        private void InitializeWindow() {
            updatingScheduleMode = true;
            if (((IGanttViewModel)GanttViewModel).IsManualModeSelected) {
                iManualSchedule.Checked = true;
                iAutoSchedule.Checked = false;
            } else {
                iManualSchedule.Checked = false;
                iAutoSchedule.Checked = true;
            }
            updatingScheduleMode = false;
            if (((IGanttViewModel)GanttViewModel).Project.CriticalPathColor != 0) {
                iCriticalColor.EditValue = ((IGanttViewModel)GanttViewModel).Project.CriticalPathColor;
            } else {
                iCriticalColor.EditValue = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger.ToArgb();
            }
            commands = new QuabeRa.Commands.CommandManager(GanttViewModel);
            commands.Bind(new Commands.SaveGanttCommand(GanttViewModel), iSave);
            commands.Bind(new Commands.EditGanttCommand(GanttViewModel), iEdit);
            commands.Bind(new Commands.DeleteGanttCommand(GanttViewModel), iDelete);
            commands.Bind(new Commands.CloseGanttCommand(GanttViewModel), iClose);
            commands.Bind(new Commands.PrintGanttCommand(GanttViewModel), iPrint);
            commands.Bind(new Commands.AddTaskCommand(GanttViewModel), iAddTask);
            commands.Bind(new Commands.DeleteTaskCommand(GanttViewModel), iTaskRemove);
            commands.Bind(new Commands.MoveTaskDownCommand(GanttViewModel), iTaskDown);
            commands.Bind(new Commands.MoveTaskUpCommand(GanttViewModel), iTaskUp);
            commands.Bind(new Commands.IndentTaskCommand(GanttViewModel), iTaskIndent);
            commands.Bind(new Commands.OutdentTaskCommand(GanttViewModel), iTaskOutdent);
            commands.Bind(new Commands.ShowTaskNoteCommand(GanttViewModel), iNote);
            commands.Bind(new Commands.AddLinkCommand(GanttViewModel), iAddLink);
            commands.Bind(new Commands.RemoveLinkCommand(GanttViewModel), iRemoveLink);
            commands.Bind(new Commands.ClearLinksCommand(GanttViewModel), iClearLinks);
            commands.Bind(new Commands.ZoomInCommand(GanttViewModel), iZoomIn);
            commands.Bind(new Commands.ZoomOutCommand(GanttViewModel), iZoomOut);
            commands.Bind(new Commands.ShowResourcesCommand(GanttViewModel), iResources);
            commands.Bind(new Commands.BestFitCommand(GanttViewModel), iBestFit);
            commands.Bind(new Commands.SetAutoModeCommand(GanttViewModel), iAutoSchedule);
            commands.Bind(new Commands.SetManualModeCommand(GanttViewModel), iManualSchedule);
            ganttControl.MouseMove += Gantt_MouseMove;
            iAutoSchedule.CheckedChanged += iAutoSchedule_CheckedChanged;
            iManualSchedule.CheckedChanged += iManualSchedule_CheckedChanged;
            iClose.ItemClick += IClose_ItemClick;
        }

        private void UpdateText() {
            if (string.IsNullOrEmpty(((IGanttViewModel)GanttViewModel).Project.Name)) {
                Text = DefaultCaption;
            } else {
                Text = ((IGanttViewModel)GanttViewModel).Project.Name;
            }
        }

        private void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(GanttViewModel.IsAutoModeSelected)) {
                if (!((IGanttViewModel)GanttViewModel).IsManualModeSelected)
                    SetAutoMode();
            } else if (e.PropertyName == nameof(GanttViewModel.IsManualModeSelected)) {
                if (((IGanttViewModel)GanttViewModel).IsManualModeSelected)
                    SetManualMode();
            }
        }

        private void SetManualMode() {
            updatingScheduleMode = true;
            iManualSchedule.Checked = true;
            iAutoSchedule.Checked = false;
            ((IGanttViewModel)GanttViewModel).SetScheduleMode(ScheduleMode.Manual);
            updatingScheduleMode = false;
        }

        private void SetAutoMode() {
            updatingScheduleMode = true;
            iAutoSchedule.Checked = true;
            iManualSchedule.Checked = false;
            ((IGanttViewModel)GanttViewModel).SetScheduleMode(ScheduleMode.Automatic);
            updatingScheduleMode = false;
        }

        private void IClose_ItemClick(object sender, ItemClickEventArgs e) {
            Close();
        }

  

        #endregion Private Methods

   
        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (commands != null) commands.Dispose();
            if (GanttViewModel != null) GanttViewModel.Dispose();
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        private void Gantt_MouseMove(object sender, MouseEventArgs e) {
            GanttControlHitInfo hitInfo = ganttControl.CalcHitInfo(e.Location);

            if (hitInfo.TreeListHitTest != null && hitInfo.TreeListHitTest.InRowCell && hitInfo.TreeListHitTest.Column.FieldName == GanttControlService.ConstraintTypeField) {
                DevExpress.XtraTreeList.Nodes.TreeListNode tlNode = hitInfo.TreeListHitTest.Node;
                var cIdx = (int)tlNode[ganttControl.ChartMappings.ConstraintTypeFieldName];
                if (cIdx <= ((IGanttViewModel)GanttViewModel).ConstraintStrings.Count() - 1) {
                    var tip = ((IGanttViewModel)GanttViewModel).ConstraintStrings[cIdx];
                    var cDate = (DateTime?)tlNode[ganttControl.ChartMappings.ConstraintDateFieldName];
                    if (cDate != null) {
                        DateTime dt = (DateTime)cDate;
                        tip += " " + dt.Day.ToString() + "/" + dt.Month.ToString() + "/" + dt.Year.ToString();
                    }
                    toolTip.ShowHint(tip, ganttControl.PointToScreen(e.Location));
                    return;
                }
            }
            toolTip.HideHint();
        }

        private void iAutoSchedule_CheckedChanged(object sender, ItemClickEventArgs e) {
            if (!updatingScheduleMode) {
                SetAutoMode();
            }
        }

        private void iManualSchedule_CheckedChanged(object sender, ItemClickEventArgs e) {
            if (!updatingScheduleMode) {
                SetManualMode();
            }
        }

        private void iCriticalColor_EditValueChanged(object sender, EventArgs e) {
            if (((IGanttViewModel)GanttViewModel).Project.CriticalPathColor != (int)iCriticalColor.EditValue) {
                ((IGanttViewModel)GanttViewModel).Project.CriticalPathColor = (int)iCriticalColor.EditValue;
            }
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GanttForm));
            ribbon = new RibbonControl();
            ganttAllowResizeBarCheckItem1 = new GanttAllowResizeBarCheckItem();
            ganttPanelVisibilityBarSubItem1 = new GanttPanelVisibilityBarSubItem();
            ganttPanelVisibilityDefaultBarCheckItem1 = new GanttPanelVisibilityDefaultBarCheckItem();
            ganttPanelVisibilityBothBarCheckItem1 = new GanttPanelVisibilityBothBarCheckItem();
            ganttPanelVisibilityChartBarCheckItem1 = new GanttPanelVisibilityChartBarCheckItem();
            ganttPanelVisibilityTreeBarCheckItem1 = new GanttPanelVisibilityTreeBarCheckItem();
            ganttFixedPanelBarSubItem1 = new GanttFixedPanelBarSubItem();
            ganttFixedPanelDefaultBarCheckItem1 = new GanttFixedPanelDefaultBarCheckItem();
            ganttFixedPanelNoneBarCheckItem1 = new GanttFixedPanelNoneBarCheckItem();
            ganttFixedPanelChartBarCheckItem1 = new GanttFixedPanelChartBarCheckItem();
            ganttFixedPanelTreeBarCheckItem1 = new GanttFixedPanelTreeBarCheckItem();
            iAddTask = new BarButtonItem();
            iTaskRemove = new BarButtonItem();
            iTaskUp = new BarButtonItem();
            iTaskDown = new BarButtonItem();
            iTaskOutdent = new BarButtonItem();
            iTaskIndent = new BarButtonItem();
            iNote = new BarButtonItem();
            iAddLink = new BarButtonItem();
            iRemoveLink = new BarButtonItem();
            iClearLinks = new BarButtonItem();
            iSave = new BarButtonItem();
            iEdit = new BarButtonItem();
            iPrint = new BarButtonItem();
            iDelete = new BarButtonItem();
            iClose = new BarButtonItem();
            iZoomIn = new BarButtonItem();
            iZoomOut = new BarButtonItem();
            iResources = new BarButtonItem();
            iRemoveDependency = new BarButtonItem();
            iBestFit = new BarButtonItem();
            iAutoSchedule = new BarCheckItem();
            iManualSchedule = new BarCheckItem();
            iCriticalColor = new BarEditItem();
            repCriticalPathColor = new RepositoryItemColorEdit();
            pageHome = new RibbonPage();
            groupTasks = new RibbonPageGroup();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup4 = new RibbonPageGroup();
            groupLinks = new RibbonPageGroup();
            ribbonPageGroup5 = new RibbonPageGroup();
            pageFile = new RibbonPage();
            ribbonPageGroup2 = new RibbonPageGroup();
            ganttViewRibbonPage1 = new GanttViewRibbonPage();
            ganttSplitViewRibbonPageGroup1 = new GanttSplitViewRibbonPageGroup();
            ribbonPageGroup3 = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            ganttBarController = new GanttBarController();
            ganttControl = new GanttControl();
            toolTip = new ToolTipController(components);
            ribbonPage2 = new RibbonPage();
            navigationPane = new NavigationPane();
            linksPage = new NavigationPage();
            websitePage = new NavigationPage();
            constraintImages = new SvgImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repCriticalPathColor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ganttBarController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ganttControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navigationPane).BeginInit();
            navigationPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)constraintImages).BeginInit();
            SuspendLayout();
            // ribbon
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] {
                ribbon.ExpandCollapseItem,
                ribbon.SearchEditItem,
                ganttAllowResizeBarCheckItem1,
                ganttPanelVisibilityBarSubItem1,
                ganttPanelVisibilityDefaultBarCheckItem1,
                ganttPanelVisibilityBothBarCheckItem1,
                ganttPanelVisibilityChartBarCheckItem1,
                ganttPanelVisibilityTreeBarCheckItem1,
                ganttFixedPanelBarSubItem1,
                ganttFixedPanelDefaultBarCheckItem1,
                ganttFixedPanelNoneBarCheckItem1,
                ganttFixedPanelChartBarCheckItem1,
                ganttFixedPanelTreeBarCheckItem1,
                iAddTask,
                iTaskRemove,
                iTaskUp,
                iTaskDown,
                iTaskOutdent,
                iTaskIndent,
                iNote,
                iAddLink,
                iRemoveLink,
                iClearLinks,
                iSave,
                iEdit,
                iPrint,
                iDelete,
                iClose,
                iZoomIn,
                iZoomOut,
                iResources,
                iRemoveDependency,
                iBestFit,
                iAutoSchedule,
                iManualSchedule,
                iCriticalColor});
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 35;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] {
                pageHome,
                pageFile,
                ganttViewRibbonPage1});
            ribbon.RepositoryItems.AddRange(new RepositoryItem[] {
                repCriticalPathColor});
            ribbon.Size = new Size(976, 158);
            ribbon.StatusBar = ribbonStatusBar;
            // ganttAllowResizeBarCheckItem1
            ganttAllowResizeBarCheckItem1.Id = 1;
            ganttAllowResizeBarCheckItem1.Name = "ganttAllowResizeBarCheckItem1";
            // ganttPanelVisibilityBarSubItem1
            ganttPanelVisibilityBarSubItem1.Id = 2;
            ganttPanelVisibilityBarSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(ganttPanelVisibilityDefaultBarCheckItem1),
                new LinkPersistInfo(ganttPanelVisibilityBothBarCheckItem1),
                new LinkPersistInfo(ganttPanelVisibilityChartBarCheckItem1),
                new LinkPersistInfo(ganttPanelVisibilityTreeBarCheckItem1)});
            ganttPanelVisibilityBarSubItem1.Name = "ganttPanelVisibilityBarSubItem1";
            // ganttPanelVisibilityDefaultBarCheckItem1
            ganttPanelVisibilityDefaultBarCheckItem1.Id = 3;
            ganttPanelVisibilityDefaultBarCheckItem1.Name = "ganttPanelVisibilityDefaultBarCheckItem1";
            // ganttPanelVisibilityBothBarCheckItem1
            ganttPanelVisibilityBothBarCheckItem1.Id = 4;
            ganttPanelVisibilityBothBarCheckItem1.Name = "ganttPanelVisibilityBothBarCheckItem1";
            // ganttPanelVisibilityChartBarCheckItem1
            ganttPanelVisibilityChartBarCheckItem1.Id = 5;
            ganttPanelVisibilityChartBarCheckItem1.Name = "ganttPanelVisibilityChartBarCheckItem1";
            // ganttPanelVisibilityTreeBarCheckItem1
            ganttPanelVisibilityTreeBarCheckItem1.Id = 6;
            ganttPanelVisibilityTreeBarCheckItem1.Name = "ganttPanelVisibilityTreeBarCheckItem1";
            // ganttFixedPanelBarSubItem1
            ganttFixedPanelBarSubItem1.Id = 7;
            ganttFixedPanelBarSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(ganttFixedPanelDefaultBarCheckItem1),
                new LinkPersistInfo(ganttFixedPanelNoneBarCheckItem1),
                new LinkPersistInfo(ganttFixedPanelChartBarCheckItem1),
                new LinkPersistInfo(ganttFixedPanelTreeBarCheckItem1)});
            ganttFixedPanelBarSubItem1.Name = "ganttFixedPanelBarSubItem1";
            // ganttFixedPanelDefaultBarCheckItem1
            ganttFixedPanelDefaultBarCheckItem1.Id = 8;
            ganttFixedPanelDefaultBarCheckItem1.Name = "ganttFixedPanelDefaultBarCheckItem1";
            // ganttFixedPanelNoneBarCheckItem1
            ganttFixedPanelNoneBarCheckItem1.Id = 9;
            ganttFixedPanelNoneBarCheckItem1.Name = "ganttFixedPanelNoneBarCheckItem1";
            // ganttFixedPanelChartBarCheckItem1
            ganttFixedPanelChartBarCheckItem1.Id = 10;
            ganttFixedPanelChartBarCheckItem1.Name = "ganttFixedPanelChartBarCheckItem1";
            // ganttFixedPanelTreeBarCheckItem1
            ganttFixedPanelTreeBarCheckItem1.Id = 11;
            ganttFixedPanelTreeBarCheckItem1.Name = "ganttFixedPanelTreeBarCheckItem1";
            // iAddTask
            iAddTask.Caption = "Add";
            iAddTask.Id = 12;
            iAddTask.Name = "iAddTask";
            // iTaskRemove
            iTaskRemove.Caption = "Remove";
            iTaskRemove.Id = 13;
            iTaskRemove.Name = "iTaskRemove";
            // iTaskUp
            iTaskUp.Caption = "Up";
            iTaskUp.Id = 14;
            iTaskUp.Name = "iTaskUp";
            // iTaskDown
            iTaskDown.Caption = "Down";
            iTaskDown.Id = 15;
            iTaskDown.Name = "iTaskDown";
            // iTaskOutdent
            iTaskOutdent.Caption = "Outdent";
            iTaskOutdent.Id = 16;
            iTaskOutdent.Name = "iTaskOutdent";
            // iTaskIndent
            iTaskIndent.Caption = "Indent";
            iTaskIndent.Id = 17;
            iTaskIndent.Name = "iTaskIndent";
            // iNote
            iNote.Caption = "Note";
            iNote.Id = 18;
            iNote.Name = "iNote";
            // iAddLink
            iAddLink.Caption = "Add";
            iAddLink.Id = 19;
            iAddLink.Name = "iAddLink";
            // iRemoveLink
            iRemoveLink.Caption = "Remove";
            iRemoveLink.Id = 20;
            iRemoveLink.Name = "iRemoveLink";
            // iClearLinks
            iClearLinks.Caption = "Clear";
            iClearLinks.Id = 21;
            iClearLinks.Name = "iClearLinks";
            // iSave
            iSave.Caption = "Save";
            iSave.Id = 22;
            iSave.Name = "iSave";
            // iEdit
            iEdit.Caption = "Edit";
            iEdit.Id = 23;
            iEdit.Name = "iEdit";
            // iPrint
            iPrint.Caption = "Print";
            iPrint.Id = 24;
            iPrint.Name = "iPrint";
            // iDelete
            iDelete.Caption = "Delete";
            iDelete.Id = 25;
            iDelete.Name = "iDelete";
            // iClose
            iClose.Caption = "Close";
            iClose.Id = 26;
            iClose.Name = "iClose";
            // iZoomIn
            iZoomIn.Caption = "ZoomIn";
            iZoomIn.Id = 27;
            iZoomIn.Name = "iZoomIn";
            // iZoomOut
            iZoomOut.Caption = "ZoomOut";
            iZoomOut.Id = 28;
            iZoomOut.Name = "iZoomOut";
            // iResources
            iResources.Caption = "Resources";
            iResources.Id = 29;
            iResources.Name = "iResources";
            // iRemoveDependency
            iRemoveDependency.Caption = "Remove";
            iRemoveDependency.Id = 30;
            iRemoveDependency.Name = "iRemoveDependency";
            // iBestFit
            iBestFit.Caption = "Best Fit";
            iBestFit.Id = 31;
            iBestFit.Name = "iBestFit";
            // iAutoSchedule
            iAutoSchedule.Caption = "Auto";
            iAutoSchedule.Id = 32;
            iAutoSchedule.Name = "iAutoSchedule";
            iAutoSchedule.CheckedChanged += iAutoSchedule_CheckedChanged;
            // iManualSchedule
            iManualSchedule.BindableChecked = true;
            iManualSchedule.Caption = "Manual";
            iManualSchedule.Checked = true;
            iManualSchedule.Id = 33;
            iManualSchedule.Name = "iManualSchedule";
            iManualSchedule.CheckedChanged += iManualSchedule_CheckedChanged;
            // iCriticalColor
            iCriticalColor.Caption = "Critical Path";
            iCriticalColor.Edit = repCriticalPathColor;
            iCriticalColor.Id = 34;
            iCriticalColor.Name = "iCriticalColor";
            iCriticalColor.EditValueChanged += iCriticalColor_EditValueChanged;
            // repCriticalPathColor
            repCriticalPathColor.AutoHeight = false;
            repCriticalPathColor.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repCriticalPathColor.Name = "repCriticalPathColor";
            repCriticalPathColor.StoreColorAsInteger = true;
            // pageHome
            pageHome.Groups.AddRange(new RibbonPageGroup[] {
                groupTasks,
                ribbonPageGroup1,
                ribbonPageGroup4,
                groupLinks,
                ribbonPageGroup5});
            pageHome.MergeOrder = 0;
            pageHome.Name = "pageHome";
            pageHome.Text = "Home";
            // groupTasks
            groupTasks.ItemLinks.Add(iAddTask);
            groupTasks.ItemLinks.Add(iTaskRemove);
            groupTasks.ItemLinks.Add(iTaskUp, true);
            groupTasks.ItemLinks.Add(iTaskDown);
            groupTasks.ItemLinks.Add(iTaskOutdent, true);
            groupTasks.ItemLinks.Add(iTaskIndent);
            groupTasks.ItemLinks.Add(iResources, true);
            groupTasks.MergeOrder = 0;
            groupTasks.Name = "groupTasks";
            groupTasks.Text = "Tasks";
            // ribbonPageGroup1
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.ItemLinks.Add(iRemoveDependency);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Dependencies";
            ribbonPageGroup1.Visible = false;
            // ribbonPageGroup4
            ribbonPageGroup4.AllowTextClipping = false;
            ribbonPageGroup4.ItemLinks.Add(iNote);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.Text = "Notes";
            // groupLinks
            groupLinks.AllowTextClipping = false;
            groupLinks.ItemLinks.Add(iAddLink);
            groupLinks.ItemLinks.Add(iRemoveLink);
            groupLinks.ItemLinks.Add(iClearLinks);
            groupLinks.Name = "groupLinks";
            groupLinks.Text = "Links";
            // ribbonPageGroup5
            ribbonPageGroup5.AllowTextClipping = false;
            ribbonPageGroup5.ItemLinks.Add(iAutoSchedule);
            ribbonPageGroup5.ItemLinks.Add(iManualSchedule);
            ribbonPageGroup5.ItemLinks.Add(iCriticalColor, true);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            ribbonPageGroup5.Text = "Settings";
            // pageFile
            pageFile.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup2});
            pageFile.MergeOrder = 1;
            pageFile.Name = "pageFile";
            pageFile.Text = "File";
            // ribbonPageGroup2
            ribbonPageGroup2.ItemLinks.Add(iSave);
            ribbonPageGroup2.ItemLinks.Add(iEdit);
            ribbonPageGroup2.ItemLinks.Add(iPrint);
            ribbonPageGroup2.ItemLinks.Add(iDelete);
            ribbonPageGroup2.ItemLinks.Add(iClose);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Common";
            // ganttViewRibbonPage1
            ganttViewRibbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                ganttSplitViewRibbonPageGroup1,
                ribbonPageGroup3});
            ganttViewRibbonPage1.MergeOrder = 2;
            ganttViewRibbonPage1.Name = "ganttViewRibbonPage1";
            // ganttSplitViewRibbonPageGroup1
            ganttSplitViewRibbonPageGroup1.CaptionButtonVisible = DefaultBoolean.False;
            ganttSplitViewRibbonPageGroup1.ItemLinks.Add(ganttAllowResizeBarCheckItem1);
            ganttSplitViewRibbonPageGroup1.ItemLinks.Add(ganttPanelVisibilityBarSubItem1);
            ganttSplitViewRibbonPageGroup1.ItemLinks.Add(ganttFixedPanelBarSubItem1);
            ganttSplitViewRibbonPageGroup1.Name = "ganttSplitViewRibbonPageGroup1";
            // ribbonPageGroup3
            ribbonPageGroup3.ItemLinks.Add(iBestFit);
            ribbonPageGroup3.ItemLinks.Add(iZoomIn);
            ribbonPageGroup3.ItemLinks.Add(iZoomOut);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Zoom";
            // ribbonStatusBar
            ribbonStatusBar.Location = new Point(0, 588);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(976, 24);
            // ganttBarController
            ganttBarController.BarItems.Add(ganttAllowResizeBarCheckItem1);
            ganttBarController.BarItems.Add(ganttPanelVisibilityDefaultBarCheckItem1);
            ganttBarController.BarItems.Add(ganttPanelVisibilityBothBarCheckItem1);
            ganttBarController.BarItems.Add(ganttPanelVisibilityChartBarCheckItem1);
            ganttBarController.BarItems.Add(ganttPanelVisibilityTreeBarCheckItem1);
            ganttBarController.BarItems.Add(ganttPanelVisibilityBarSubItem1);
            ganttBarController.BarItems.Add(ganttFixedPanelDefaultBarCheckItem1);
            ganttBarController.BarItems.Add(ganttFixedPanelNoneBarCheckItem1);
            ganttBarController.BarItems.Add(ganttFixedPanelChartBarCheckItem1);
            ganttBarController.BarItems.Add(ganttFixedPanelTreeBarCheckItem1);
            ganttBarController.BarItems.Add(ganttFixedPanelBarSubItem1);
            ganttBarController.Control = ganttControl;
            ganttBarController.RibbonControl = ribbon;
            // ganttControl
            ganttControl.Dock = DockStyle.Fill;
            ganttControl.Location = new Point(0, 158);
            ganttControl.MenuManager = ribbon;
            ganttControl.Name = "ganttControl";
            ganttControl.Size = new Size(922, 430);
            ganttControl.TabIndex = 6;
            ganttControl.ToolTipController = toolTip;
            // ribbonPage2
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // navigationPane
            navigationPane.Controls.Add(linksPage);
            navigationPane.Controls.Add(websitePage);
            navigationPane.Dock = DockStyle.Right;
            navigationPane.Location = new Point(922, 158);
            navigationPane.Name = "navigationPane";
            navigationPane.Pages.AddRange(new NavigationPageBase[] {
                linksPage,
                websitePage});
            navigationPane.RegularSize = new Size(300, 430);
            navigationPane.SelectedPage = linksPage;
            navigationPane.Size = new Size(54, 430);
            navigationPane.State = NavigationPaneState.Collapsed;
            navigationPane.TabIndex = 5;
            navigationPane.Text = "navigationPane1";
            // linksPage
            linksPage.Caption = "Links";
            linksPage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("linksPage.ImageOptions.SvgImage");
            linksPage.Name = "linksPage";
            linksPage.Size = new Size(0, 0);
            // websitePage
            websitePage.Caption = "Websites";
            websitePage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("websitePage.ImageOptions.SvgImage");
            websitePage.Name = "websitePage";
            websitePage.Size = new Size(212, 357);
            // constraintImages
            constraintImages.Add("As Soon As Possible", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.As Soon As Possible"));
            constraintImages.Add("As Late As Possible", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.As Late As Possible"));
            constraintImages.Add("Start No Earlier", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Start No Earlier"));
            constraintImages.Add("Start No Later", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Start No Later"));
            constraintImages.Add("Finish No Earlier", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Finish No Earlier"));
            constraintImages.Add("Finish No Later", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Finish No Later"));
            constraintImages.Add("Must Start On", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Must Start On"));
            constraintImages.Add("Must Finish On", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("constraintImages.Must Finish On"));
            // GanttForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(976, 612);
            Controls.Add(ganttControl);
            Controls.Add(navigationPane);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "GanttForm";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "Gantt Form";
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)repCriticalPathColor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ganttBarController).EndInit();
            ((System.ComponentModel.ISupportInitialize)ganttControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigationPane).EndInit();
            navigationPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)constraintImages).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }

}
