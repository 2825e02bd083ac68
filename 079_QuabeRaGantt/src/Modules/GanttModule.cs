/*
 * Hosts a Gantt chart document: the module builds its ribbon, Gantt control and side navigation
 * pane, then hands the Gantt control and a set of constraint images to the view model and places
 * the view model's link and web page controls into the pane. Each ribbon button is bound to a
 * command object wrapping the same view model through a CommandManager, which is disposed when the
 * module is. The Auto and Manual schedule check items are kept mutually exclusive and in step with
 * the view model in both directions. A shared updatingScheduleMode flag stops the module from
 * reacting to its own check changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Options;
using DevExpress.XtraGantt.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Gantt.Commands;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;

namespace QuabeRa.Gantt.Modules {
    public class GanttModule : DocumentModuleBase, IGanttModule {
        /// <summary>
        /// When no view model is supplied, a fresh GanttViewModel is created.
        /// </summary>
        public GanttModule() : this(new GanttViewModel()) { }
        public GanttModule(IGanttViewModel viewModel) : base(viewModel) { }

        public RibbonControl Ribbon { get { return ribbonControl; } }
        /// <summary>
        /// This cast and the one below run on every access, and throw InvalidCastException if the
        /// attached view model lacks the interface.
        /// </summary>
        public IDefaultModuleViewModel DefaultModuleViewModel { get { return (IDefaultModuleViewModel)ViewModel; } }
        IGanttViewModel GanttViewModel { get { return (IGanttViewModel)ViewModel; } }
        /// <summary>
        /// Created in InitializeWindow and disposed in OnDisposing; it holds the command-to-item
        /// bindings.
        /// </summary>
        private CommandManager commands;

        /// <summary>
        /// Order matters: ganttControl, linksPage and the other designer fields stay null until
        /// InitializeComponent runs, so it must come first. base.OnViewModelAttached runs last,
        /// after the module is fully wired.
        /// </summary>
        protected override void OnViewModelAttached() {
            InitializeComponent();

            // Because this subscription comes before InitializeControl, any mode change the view
            // model reports during control setup already reaches the check items.
            GanttViewModel.PropertyChanged += ViewModelPropertyChanged;

            GanttViewModel.InitializeControl(ganttControl, constraintImages);
            // LinkControl is docked to fill before it is placed in linksPage; WebpageControl is
            // not docked here.
            GanttViewModel.LinkControl.Dock = DockStyle.Fill;

            linksPage.Controls.Add(GanttViewModel.LinkControl);
            websitePage.Controls.Add(GanttViewModel.WebpageControl);

            // Read-only documents lose the task and link groups and the Save, Delete and Edit
            // buttons. Note, Print, Close, zoom and schedule items stay visible, and their
            // commands are still bound below.
            if (GanttViewModel.ReadOnly) {
                groupLinks.Visible = false;
                groupTasks.Visible = false;
                iSave.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
                iEdit.Visibility = BarItemVisibility.Never;
            }

            InitializeWindow();

            base.OnViewModelAttached();
        }

        /// <summary>
        /// True while the module itself is setting the schedule check items, so the CheckedChanged
        /// handlers skip those programmatic changes.
        /// </summary>
        private bool updatingScheduleMode;
        /// <summary>
        /// Copies the view model's schedule mode onto the check items, replacing the designer
        /// default of Manual checked. It then binds commands and finally subscribes the check
        /// handlers.
        /// </summary>
        void InitializeWindow() {
            updatingScheduleMode = true;

            // Only IsManualModeSelected is read; when it is false Auto is checked, so exactly one
            // item ends up checked.
            if(GanttViewModel.IsManualModeSelected) {
                iManualSchedule.Checked = true;
                iAutoSchedule.Checked = false;
            }
            else {
                iManualSchedule.Checked = false;
                iAutoSchedule.Checked = true;
            }

            updatingScheduleMode = false;

            // The cast throws if the view model does not implement IUpdateUI.
            commands = new CommandManager((IUpdateUI)ViewModel);

            // Each command wraps the same GanttViewModel instance, so all buttons act on one
            // shared document state.
            this.commands.Bind(new SaveGanttCommand(GanttViewModel), iSave);
            this.commands.Bind(new EditGanttCommand(GanttViewModel), iEdit);
            this.commands.Bind(new DeleteGanttCommand(GanttViewModel), iDelete);
            this.commands.Bind(new CloseGanttCommand(GanttViewModel), iClose);
            this.commands.Bind(new PrintGanttCommand(GanttViewModel), iPrint);

            this.commands.Bind(new AddTaskCommand(GanttViewModel), iAddTask);
            this.commands.Bind(new DeleteTaskCommand(GanttViewModel), iTaskRemove);
            this.commands.Bind(new MoveTaskDownCommand(GanttViewModel), iTaskDown);
            this.commands.Bind(new MoveTaskUpCommand(GanttViewModel), iTaskUp);
            this.commands.Bind(new IndentTaskCommand(GanttViewModel), iTaskIndent);
            this.commands.Bind(new OutdentTaskCommand(GanttViewModel), iTaskOutdent);
            this.commands.Bind(new ShowTaskNoteCommand(GanttViewModel), iNote);

            this.commands.Bind(new AddLinkCommand(GanttViewModel), iAddLink);
            this.commands.Bind(new RemoveLinkCommand(GanttViewModel), iRemoveLink);
            this.commands.Bind(new ClearLinksCommand(GanttViewModel), iClearLinks);
            this.commands.Bind(new ZoomInCommand(GanttViewModel), iZoomIn);
            this.commands.Bind(new ZoomOutCommand(GanttViewModel), iZoomOut);

            this.commands.Bind(new ShowResourcesCommand(GanttViewModel), iResources);
            this.commands.Bind(new BestFitCommand(GanttViewModel), iBestFit);

            // The schedule items are bound to commands here and also handled through
            // CheckedChanged below; both paths are active.
            this.commands.Bind(new SetAutoModeCommand(GanttViewModel), iAutoSchedule);
            this.commands.Bind(new SetManualModeCommand(GanttViewModel), iManualSchedule);

            // Subscribed only after the initial Checked values are set above, so the startup state
            // never triggers SetAutoMode or SetManualMode.
            iAutoSchedule.CheckedChanged += this.iAutoSchedule_CheckedChanged;
            iManualSchedule.CheckedChanged += this.iManualSchedule_CheckedChanged;
        }

        /// <summary>
        /// Pushes view-model mode changes onto the ribbon. Auto is applied only when
        /// IsManualModeSelected is false, and Manual only when it is true, so a notification for
        /// either property is judged by the manual flag. Other property names are ignored.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(GanttViewModel.IsAutoModeSelected)) {
                if (!GanttViewModel.IsManualModeSelected)
                    SetAutoMode();
            }
            else if (e.PropertyName == nameof(GanttViewModel.IsManualModeSelected)) {
                if (GanttViewModel.IsManualModeSelected)
                    SetManualMode();
            }
        }

        /// <summary>
        /// Sets the flag, checks Manual, unchecks Auto, then tells the view model. The check
        /// changes raise CheckedChanged, which the flag makes the handlers skip. The flag is reset
        /// only on normal return; if SetScheduleMode throws, it stays true and later clicks on the
        /// schedule items are ignored.
        /// </summary>
        private void SetManualMode() {
            updatingScheduleMode = true;
            iManualSchedule.Checked = true;
            iAutoSchedule.Checked = false;
            GanttViewModel.SetScheduleMode(ScheduleMode.Manual);
            updatingScheduleMode = false;
        }

        /// <summary>
        /// Mirror of SetManualMode for Auto, with the same flag guard and ordering.
        /// </summary>
        private void SetAutoMode() {
            updatingScheduleMode = true;
            iAutoSchedule.Checked = true;
            iManualSchedule.Checked = false;
            GanttViewModel.SetScheduleMode(ScheduleMode.Auto);
            updatingScheduleMode = false;
        }

        /// <summary>
        /// Releases the command bindings before the base class runs its own disposal steps.
        /// </summary>
        protected override void OnDisposing() {
            this.commands.Dispose();

            base.OnDisposing();
        }

        /// <summary>
        /// Any user click on Manual ends with Manual checked. Clicking an already checked Manual
        /// flips it to false and this handler runs. SetManualMode then sets it back to true and
        /// unchecks Auto.
        /// </summary>
        private void iManualSchedule_CheckedChanged(object sender, ItemClickEventArgs e) {
            if (updatingScheduleMode)
                return;

            SetManualMode();
        }

        /// <summary>
        /// For example, with Manual checked, clicking Auto checks it. This handler then calls
        /// SetAutoMode, which unchecks Manual and switches the view model to ScheduleMode.Auto.
        /// </summary>
        private void iAutoSchedule_CheckedChanged(object sender, ItemClickEventArgs e) {
            if (updatingScheduleMode)
                return;

            SetAutoMode();
        }
        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns components created with it such as
        /// behaviorManager1 and constraintImages. The command bindings are released separately in
        /// OnDisposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem iAddTask;
        private DevExpress.XtraBars.BarButtonItem iTaskRemove;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iNote;
        private DevExpress.XtraBars.BarButtonItem iAddLink;
        private DevExpress.XtraBars.BarButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarButtonItem iClearLinks;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraEditors.PanelControl pnlControl;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        /// <summary>
        /// Connects the Gantt view ribbon items (resize, panel visibility, fixed panel) to
        /// ganttControl.
        /// </summary>
        private GanttBarController ganttBarController;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private GanttAllowResizeBarCheckItem ganttAllowResizeBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBarSubItem ganttPanelVisibilityBarSubItem1;
        private DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityDefaultBarCheckItem ganttPanelVisibilityDefaultBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBothBarCheckItem ganttPanelVisibilityBothBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityChartBarCheckItem ganttPanelVisibilityChartBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityTreeBarCheckItem ganttPanelVisibilityTreeBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttFixedPanelBarSubItem ganttFixedPanelBarSubItem1;
        private DevExpress.XtraGantt.Ribbon.GanttFixedPanelDefaultBarCheckItem ganttFixedPanelDefaultBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttFixedPanelNoneBarCheckItem ganttFixedPanelNoneBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttFixedPanelChartBarCheckItem ganttFixedPanelChartBarCheckItem1;
        private DevExpress.XtraGantt.Ribbon.GanttFixedPanelTreeBarCheckItem ganttFixedPanelTreeBarCheckItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        /// <summary>
        /// groupTasks and groupLinks are hidden for read-only documents in OnViewModelAttached.
        /// </summary>
        private RibbonPageGroup groupTasks;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageFile;
        private RibbonPageGroup groupCommon;
        private GanttViewRibbonPage ganttViewRibbonPage2;
        private GanttSplitViewRibbonPageGroup ganttSplitViewRibbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private RibbonPageGroup groupNotes;
        private RibbonPageGroup groupLinks;
        /// <summary>
        /// linksPage and websitePage get no content in InitializeComponent; they receive the view
        /// model's controls when the view model is attached.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPage websitePage;
        private DevExpress.XtraGantt.GanttControl ganttControl;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iTaskUp;
        private DevExpress.XtraBars.BarButtonItem iTaskDown;
        private DevExpress.XtraBars.BarButtonItem iTaskOutdent;
        private DevExpress.XtraBars.BarButtonItem iTaskIndent;
        private DevExpress.XtraBars.BarButtonItem iResources;
        private DevExpress.XtraBars.BarButtonItem iRemoveDependency;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// iAutoSchedule and iManualSchedule act as a pair kept mutually exclusive by SetAutoMode
        /// and SetManualMode.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem iAutoSchedule;
        private DevExpress.XtraBars.BarCheckItem iManualSchedule;
        private BarButtonItem iBestFit;
        /// <summary>
        /// Named SVG images for the eight task constraint kinds, passed to the view model together
        /// with ganttControl in InitializeControl.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection constraintImages;
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GanttModule));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ganttAllowResizeBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttAllowResizeBarCheckItem();
            this.ganttPanelVisibilityBarSubItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBarSubItem();
            this.ganttPanelVisibilityDefaultBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityDefaultBarCheckItem();
            this.ganttPanelVisibilityBothBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBothBarCheckItem();
            this.ganttPanelVisibilityChartBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityChartBarCheckItem();
            this.ganttPanelVisibilityTreeBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityTreeBarCheckItem();
            this.ganttFixedPanelBarSubItem1 = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelBarSubItem();
            this.ganttFixedPanelDefaultBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelDefaultBarCheckItem();
            this.ganttFixedPanelNoneBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelNoneBarCheckItem();
            this.ganttFixedPanelChartBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelChartBarCheckItem();
            this.ganttFixedPanelTreeBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelTreeBarCheckItem();
            this.iAddTask = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iAddLink = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            this.iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskUp = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskDown = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskOutdent = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskIndent = new DevExpress.XtraBars.BarButtonItem();
            this.iResources = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveDependency = new DevExpress.XtraBars.BarButtonItem();
            this.iAutoSchedule = new DevExpress.XtraBars.BarCheckItem();
            this.iManualSchedule = new DevExpress.XtraBars.BarCheckItem();
            this.iBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupTasks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupNotes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupCommon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ganttViewRibbonPage2 = new DevExpress.XtraGantt.Ribbon.GanttViewRibbonPage();
            this.ganttSplitViewRibbonPageGroup1 = new DevExpress.XtraGantt.Ribbon.GanttSplitViewRibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar2 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pnlControl = new DevExpress.XtraEditors.PanelControl();
            this.ganttControl = new DevExpress.XtraGantt.GanttControl();
            this.navigationPane = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.websitePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.ganttBarController = new DevExpress.XtraGantt.Ribbon.GanttBarController();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.constraintImages = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).BeginInit();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ganttControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).BeginInit();
            this.navigationPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttBarController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.constraintImages)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.AutoHideEmptyItems = true;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.ganttAllowResizeBarCheckItem1,
            this.ganttPanelVisibilityBarSubItem1,
            this.ganttPanelVisibilityDefaultBarCheckItem1,
            this.ganttPanelVisibilityBothBarCheckItem1,
            this.ganttPanelVisibilityChartBarCheckItem1,
            this.ganttPanelVisibilityTreeBarCheckItem1,
            this.ganttFixedPanelBarSubItem1,
            this.ganttFixedPanelDefaultBarCheckItem1,
            this.ganttFixedPanelNoneBarCheckItem1,
            this.ganttFixedPanelChartBarCheckItem1,
            this.ganttFixedPanelTreeBarCheckItem1,
            this.iAddTask,
            this.iTaskRemove,
            this.iEdit,
            this.iNote,
            this.iAddLink,
            this.iRemoveLink,
            this.iClearLinks,
            this.iSave,
            this.iDelete,
            this.iClose,
            this.iPrint,
            this.iZoomIn,
            this.iZoomOut,
            this.iTaskUp,
            this.iTaskDown,
            this.iTaskOutdent,
            this.iTaskIndent,
            this.iResources,
            this.iRemoveDependency,
            this.iAutoSchedule,
            this.iManualSchedule,
            this.iBestFit});
            this.ribbonControl.Location = new System.Drawing.Point(2, 2);
            this.ribbonControl.MaxItemId = 27;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3,
            this.pageFile,
            this.ganttViewRibbonPage2});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.Size = new System.Drawing.Size(1053, 150);
            this.ribbonControl.StatusBar = this.ribbonStatusBar2;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // ganttAllowResizeBarCheckItem1
            // 
            this.ganttAllowResizeBarCheckItem1.Id = 1;
            this.ganttAllowResizeBarCheckItem1.Name = "ganttAllowResizeBarCheckItem1";
            // 
            // ganttPanelVisibilityBarSubItem1
            // 
            this.ganttPanelVisibilityBarSubItem1.Id = 2;
            this.ganttPanelVisibilityBarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityDefaultBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityBothBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityChartBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityTreeBarCheckItem1)});
            this.ganttPanelVisibilityBarSubItem1.Name = "ganttPanelVisibilityBarSubItem1";
            // 
            // ganttPanelVisibilityDefaultBarCheckItem1
            // 
            this.ganttPanelVisibilityDefaultBarCheckItem1.Id = 3;
            this.ganttPanelVisibilityDefaultBarCheckItem1.Name = "ganttPanelVisibilityDefaultBarCheckItem1";
            // 
            // ganttPanelVisibilityBothBarCheckItem1
            // 
            this.ganttPanelVisibilityBothBarCheckItem1.Id = 4;
            this.ganttPanelVisibilityBothBarCheckItem1.Name = "ganttPanelVisibilityBothBarCheckItem1";
            // 
            // ganttPanelVisibilityChartBarCheckItem1
            // 
            this.ganttPanelVisibilityChartBarCheckItem1.Id = 5;
            this.ganttPanelVisibilityChartBarCheckItem1.Name = "ganttPanelVisibilityChartBarCheckItem1";
            // 
            // ganttPanelVisibilityTreeBarCheckItem1
            // 
            this.ganttPanelVisibilityTreeBarCheckItem1.Id = 6;
            this.ganttPanelVisibilityTreeBarCheckItem1.Name = "ganttPanelVisibilityTreeBarCheckItem1";
            // 
            // ganttFixedPanelBarSubItem1
            // 
            this.ganttFixedPanelBarSubItem1.Id = 7;
            this.ganttFixedPanelBarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelDefaultBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelNoneBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelChartBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelTreeBarCheckItem1)});
            this.ganttFixedPanelBarSubItem1.Name = "ganttFixedPanelBarSubItem1";
            // 
            // ganttFixedPanelDefaultBarCheckItem1
            // 
            this.ganttFixedPanelDefaultBarCheckItem1.Id = 8;
            this.ganttFixedPanelDefaultBarCheckItem1.Name = "ganttFixedPanelDefaultBarCheckItem1";
            // 
            // ganttFixedPanelNoneBarCheckItem1
            // 
            this.ganttFixedPanelNoneBarCheckItem1.Id = 9;
            this.ganttFixedPanelNoneBarCheckItem1.Name = "ganttFixedPanelNoneBarCheckItem1";
            // 
            // ganttFixedPanelChartBarCheckItem1
            // 
            this.ganttFixedPanelChartBarCheckItem1.Id = 10;
            this.ganttFixedPanelChartBarCheckItem1.Name = "ganttFixedPanelChartBarCheckItem1";
            // 
            // ganttFixedPanelTreeBarCheckItem1
            // 
            this.ganttFixedPanelTreeBarCheckItem1.Id = 11;
            this.ganttFixedPanelTreeBarCheckItem1.Name = "ganttFixedPanelTreeBarCheckItem1";
            // 
            // iAddTask
            // 
            this.iAddTask.Caption = "Add";
            this.iAddTask.Id = 12;
            this.iAddTask.Name = "iAddTask";
            // 
            // iTaskRemove
            // 
            this.iTaskRemove.Caption = "Remove";
            this.iTaskRemove.Id = 13;
            this.iTaskRemove.Name = "iTaskRemove";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 16;
            this.iEdit.Name = "iEdit";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 18;
            this.iNote.Name = "iNote";
            // 
            // iAddLink
            // 
            this.iAddLink.Caption = "Add";
            this.iAddLink.Id = 19;
            this.iAddLink.Name = "iAddLink";
            // 
            // iRemoveLink
            // 
            this.iRemoveLink.Caption = "Remove";
            this.iRemoveLink.Id = 20;
            this.iRemoveLink.Name = "iRemoveLink";
            // 
            // iClearLinks
            // 
            this.iClearLinks.Caption = "Clear";
            this.iClearLinks.Id = 21;
            this.iClearLinks.Name = "iClearLinks";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 22;
            this.iSave.Name = "iSave";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 24;
            this.iDelete.Name = "iDelete";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 25;
            this.iClose.Name = "iClose";
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 26;
            this.iPrint.Name = "iPrint";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "ZoomIn";
            this.iZoomIn.Id = 15;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "ZoomOut";
            this.iZoomOut.Id = 16;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iTaskUp
            // 
            this.iTaskUp.Caption = "Up";
            this.iTaskUp.Id = 17;
            this.iTaskUp.Name = "iTaskUp";
            // 
            // iTaskDown
            // 
            this.iTaskDown.Caption = "Down";
            this.iTaskDown.Id = 18;
            this.iTaskDown.Name = "iTaskDown";
            // 
            // iTaskOutdent
            // 
            this.iTaskOutdent.Caption = "Outdent";
            this.iTaskOutdent.Id = 19;
            this.iTaskOutdent.Name = "iTaskOutdent";
            // 
            // iTaskIndent
            // 
            this.iTaskIndent.Caption = "Indent";
            this.iTaskIndent.Id = 20;
            this.iTaskIndent.Name = "iTaskIndent";
            // 
            // iResources
            // 
            this.iResources.Caption = "Resources";
            this.iResources.Id = 21;
            this.iResources.Name = "iResources";
            // 
            // iRemoveDependency
            // 
            this.iRemoveDependency.Caption = "Remove";
            this.iRemoveDependency.Id = 22;
            this.iRemoveDependency.Name = "iRemoveDependency";
            // 
            // iAutoSchedule
            // 
            this.iAutoSchedule.Caption = "Auto";
            this.iAutoSchedule.Id = 24;
            this.iAutoSchedule.Name = "iAutoSchedule";
            // 
            // iManualSchedule
            // 
            this.iManualSchedule.BindableChecked = true;
            this.iManualSchedule.Caption = "Manual";
            this.iManualSchedule.Checked = true;
            this.iManualSchedule.Id = 25;
            this.iManualSchedule.Name = "iManualSchedule";
            // 
            // iBestFit
            // 
            this.iBestFit.Caption = "Best Fit";
            this.iBestFit.Id = 26;
            this.iBestFit.Name = "iBestFit";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupTasks,
            this.ribbonPageGroup2,
            this.groupNotes,
            this.groupLinks,
            this.ribbonPageGroup3});
            this.ribbonPage3.MergeOrder = 0;
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Home";
            // 
            // groupTasks
            // 
            this.groupTasks.ItemLinks.Add(this.iAddTask);
            this.groupTasks.ItemLinks.Add(this.iTaskRemove);
            this.groupTasks.ItemLinks.Add(this.iTaskUp, true);
            this.groupTasks.ItemLinks.Add(this.iTaskDown);
            this.groupTasks.ItemLinks.Add(this.iTaskOutdent, true);
            this.groupTasks.ItemLinks.Add(this.iTaskIndent);
            this.groupTasks.ItemLinks.Add(this.iResources, true);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Text = "Tasks";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iRemoveDependency);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Dependencies";
            this.ribbonPageGroup2.Visible = false;
            // 
            // groupNotes
            // 
            this.groupNotes.AllowTextClipping = false;
            this.groupNotes.ItemLinks.Add(this.iNote);
            this.groupNotes.Name = "groupNotes";
            this.groupNotes.Text = "Notes";
            // 
            // groupLinks
            // 
            this.groupLinks.AllowTextClipping = false;
            this.groupLinks.ItemLinks.Add(this.iAddLink);
            this.groupLinks.ItemLinks.Add(this.iRemoveLink);
            this.groupLinks.ItemLinks.Add(this.iClearLinks);
            this.groupLinks.Name = "groupLinks";
            this.groupLinks.Text = "Links";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.iAutoSchedule);
            this.ribbonPageGroup3.ItemLinks.Add(this.iManualSchedule);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Settings";
            // 
            // pageFile
            // 
            this.pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupCommon});
            this.pageFile.MergeOrder = 1;
            this.pageFile.Name = "pageFile";
            this.pageFile.Text = "File";
            // 
            // groupCommon
            // 
            this.groupCommon.ItemLinks.Add(this.iSave);
            this.groupCommon.ItemLinks.Add(this.iEdit);
            this.groupCommon.ItemLinks.Add(this.iPrint);
            this.groupCommon.ItemLinks.Add(this.iDelete);
            this.groupCommon.ItemLinks.Add(this.iClose);
            this.groupCommon.Name = "groupCommon";
            this.groupCommon.Text = "Common";
            // 
            // ganttViewRibbonPage2
            // 
            this.ganttViewRibbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ganttSplitViewRibbonPageGroup1,
            this.ribbonPageGroup1});
            this.ganttViewRibbonPage2.MergeOrder = 2;
            this.ganttViewRibbonPage2.Name = "ganttViewRibbonPage2";
            // 
            // ganttSplitViewRibbonPageGroup1
            // 
            this.ganttSplitViewRibbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ganttSplitViewRibbonPageGroup1.ItemLinks.Add(this.ganttAllowResizeBarCheckItem1);
            this.ganttSplitViewRibbonPageGroup1.ItemLinks.Add(this.ganttPanelVisibilityBarSubItem1);
            this.ganttSplitViewRibbonPageGroup1.ItemLinks.Add(this.ganttFixedPanelBarSubItem1);
            this.ganttSplitViewRibbonPageGroup1.Name = "ganttSplitViewRibbonPageGroup1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iBestFit);
            this.ribbonPageGroup1.ItemLinks.Add(this.iZoomIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.iZoomOut);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Zoom";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Auto",
            "Manual"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonStatusBar2
            // 
            this.ribbonStatusBar2.Location = new System.Drawing.Point(2, 677);
            this.ribbonStatusBar2.Name = "ribbonStatusBar2";
            this.ribbonStatusBar2.Ribbon = this.ribbonControl;
            this.ribbonStatusBar2.Size = new System.Drawing.Size(1053, 27);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.ganttControl);
            this.pnlControl.Controls.Add(this.navigationPane);
            this.pnlControl.Controls.Add(this.ribbonStatusBar2);
            this.pnlControl.Controls.Add(this.ribbonControl);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 0);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(1057, 706);
            this.pnlControl.TabIndex = 3;
            // 
            // ganttControl
            // 
            this.ganttControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ganttControl.Location = new System.Drawing.Point(2, 152);
            this.ganttControl.MenuManager = this.ribbonControl;
            this.ganttControl.Name = "ganttControl";
            this.ganttControl.Size = new System.Drawing.Size(999, 525);
            this.ganttControl.TabIndex = 3;
            // 
            // navigationPane
            // 
            this.navigationPane.Controls.Add(this.linksPage);
            this.navigationPane.Controls.Add(this.websitePage);
            this.navigationPane.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane.Location = new System.Drawing.Point(1001, 152);
            this.navigationPane.Name = "navigationPane";
            this.navigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.linksPage,
            this.websitePage});
            this.navigationPane.RegularSize = new System.Drawing.Size(300, 525);
            this.navigationPane.SelectedPage = this.linksPage;
            this.navigationPane.Size = new System.Drawing.Size(54, 525);
            this.navigationPane.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane.TabIndex = 0;
            this.navigationPane.Text = "Links";
            // 
            // linksPage
            // 
            this.linksPage.Caption = "Links";
            this.linksPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("linksPage.ImageOptions.SvgImage")));
            this.linksPage.Name = "linksPage";
            this.linksPage.PageText = "Links";
            this.linksPage.Size = new System.Drawing.Size(0, 0);
            // 
            // websitePage
            // 
            this.websitePage.Caption = "Website";
            this.websitePage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("websitePage.ImageOptions.SvgImage")));
            this.websitePage.Name = "websitePage";
            this.websitePage.Size = new System.Drawing.Size(212, 452);
            // 
            // ganttBarController
            // 
            this.ganttBarController.BarItems.Add(this.ganttAllowResizeBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibilityDefaultBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibilityBothBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibilityChartBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibilityTreeBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibilityBarSubItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelDefaultBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelNoneBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelChartBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelTreeBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelBarSubItem1);
            this.ganttBarController.Control = this.ganttControl;
            this.ganttBarController.RibbonControl = this.ribbonControl;
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "ribbonPage5";
            // 
            // constraintImages
            // 
            this.constraintImages.Add("As Soon As Possible", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.As Soon As Possible"))));
            this.constraintImages.Add("As Late As Possible", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.As Late As Possible"))));
            this.constraintImages.Add("Start No Earlier", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Start No Earlier"))));
            this.constraintImages.Add("Start No Later", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Start No Later"))));
            this.constraintImages.Add("Finish No Earlier", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Finish No Earlier"))));
            this.constraintImages.Add("Finish No Later", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Finish No Later"))));
            this.constraintImages.Add("Must Start On", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Must Start On"))));
            this.constraintImages.Add("Must Finish On", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("constraintImages.Must Finish On"))));
            // 
            // GanttModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControl);
            this.Name = "GanttModule";
            this.Size = new System.Drawing.Size(1057, 706);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ganttControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).EndInit();
            this.navigationPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ganttBarController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constraintImages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
