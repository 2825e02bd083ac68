using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt;
using DevExpress.XtraGantt.Ribbon;

namespace QuabeRa.Gantt.Modules
{
    partial class GanttDocumentModule
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private GanttAllowResizeBarCheckItem ganttAllowResizeBarCheckItem1;
        private GanttPanelVisibilityBarSubItem ganttPanelVisibility;
        private GanttPanelVisibilityDefaultBarCheckItem ganttPanelVisibilityDefaultBarCheckItem1;
        private GanttPanelVisibilityBothBarCheckItem ganttPanelVisibilityBothBarCheckItem1;
        private GanttPanelVisibilityChartBarCheckItem ganttPanelVisibilityChartBarCheckItem1;
        private GanttPanelVisibilityTreeBarCheckItem ganttPanelVisibilityTreeBarCheckItem1;
        private GanttFixedPanelBarSubItem ganttFixedPanel;
        private GanttFixedPanelDefaultBarCheckItem ganttFixedPanelDefaultBarCheckItem1;
        private GanttFixedPanelNoneBarCheckItem ganttFixedPanelNoneBarCheckItem1;
        private GanttFixedPanelChartBarCheckItem ganttFixedPanelChartBarCheckItem1;
        private GanttFixedPanelTreeBarCheckItem ganttFixedPanelTreeBarCheckItem1;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup groupTasks;
        private RibbonPage pageFile;
        private RibbonPageGroup groupCommon;
        private GanttViewRibbonPage ganttViewRibbonPage2;
        private GanttSplitViewRibbonPageGroup ganttSplitViewRibbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar2;
        private RibbonPage ribbonPage5;
        private BarButtonItem iAddTask;
        private BarButtonItem iTaskRemove;
        private BarButtonItem iEdit;
        private RibbonPageGroup groupNotes;
        private RibbonPageGroup groupLinks;
        private BarButtonItem iNote;
        private BarButtonItem iAddLink;
        private BarButtonItem iRemoveLink;
        private BarButtonItem iClearLinks;
        private RibbonPageGroup grpAttached;
        private RibbonGalleryBarItem rbnGalleryAvailableDocs;
        private RibbonPage ribbonPage2;
        private BarButtonItem iSave;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private RibbonPageGroup groupDocuments;
        private BarButtonItem iDocument;
        private BarButtonItem iSpreadsheet;
        private BarButtonItem iPdf;
        private BarButtonItem iVideo;
        private BarButtonItem iDiagram;
        private BarButtonItem iMindmap;
        private BarButtonItem iPicture;
        private BarButtonItem iKanban;
        private PanelControl pnlControl;
        private NavigationPane navigationPane;
        private NavigationPage linksPage;
        private NavigationPage websitePage;
        private BarButtonItem iTaskIndent;
        private BarButtonItem iTaskOutdent;
        private BarButtonItem iPrint;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private GanttControl ganttControl;
        private GanttBarController ganttBarController;
        private BarButtonItem iZoomIn;
        private BarButtonItem iZoomOut;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem iTaskUp;
        private BarButtonItem iTaskDown;
        private BarButtonItem iSchedule;
        private BarButtonItem iResources;
        private BarButtonItem iRemoveDependency;
        private RibbonPageGroup ribbonPageGroup2;
        private BarCheckItem iAutoSchedule;
        private BarCheckItem iManualSchedule;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem iBestFit;
        private BarButtonItem iRemoveDocuments;
        private DevExpress.Utils.SvgImageCollection constraintImages;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GanttDocumentModule));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ganttAllowResizeBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttAllowResizeBarCheckItem();
            this.ganttPanelVisibility = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBarSubItem();
            this.ganttPanelVisibilityDefaultBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityDefaultBarCheckItem();
            this.ganttPanelVisibilityBothBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityBothBarCheckItem();
            this.ganttPanelVisibilityChartBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityChartBarCheckItem();
            this.ganttPanelVisibilityTreeBarCheckItem1 = new DevExpress.XtraGantt.Ribbon.GanttPanelVisibilityTreeBarCheckItem();
            this.ganttFixedPanel = new DevExpress.XtraGantt.Ribbon.GanttFixedPanelBarSubItem();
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
            this.rbnGalleryAvailableDocs = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.iDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iSpreadsheet = new DevExpress.XtraBars.BarButtonItem();
            this.iPdf = new DevExpress.XtraBars.BarButtonItem();
            this.iVideo = new DevExpress.XtraBars.BarButtonItem();
            this.iDiagram = new DevExpress.XtraBars.BarButtonItem();
            this.iMindmap = new DevExpress.XtraBars.BarButtonItem();
            this.iPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iKanban = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskIndent = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskOutdent = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskUp = new DevExpress.XtraBars.BarButtonItem();
            this.iTaskDown = new DevExpress.XtraBars.BarButtonItem();
            this.iSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.iResources = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveDependency = new DevExpress.XtraBars.BarButtonItem();
            this.iAutoSchedule = new DevExpress.XtraBars.BarCheckItem();
            this.iManualSchedule = new DevExpress.XtraBars.BarCheckItem();
            this.iBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupTasks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupNotes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpAttached = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupCommon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ganttViewRibbonPage2 = new DevExpress.XtraGantt.Ribbon.GanttViewRibbonPage();
            this.ganttSplitViewRibbonPageGroup1 = new DevExpress.XtraGantt.Ribbon.GanttSplitViewRibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            this.ganttPanelVisibility,
            this.ganttPanelVisibilityDefaultBarCheckItem1,
            this.ganttPanelVisibilityBothBarCheckItem1,
            this.ganttPanelVisibilityChartBarCheckItem1,
            this.ganttPanelVisibilityTreeBarCheckItem1,
            this.ganttFixedPanel,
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
            this.rbnGalleryAvailableDocs,
            this.iDocument,
            this.iSpreadsheet,
            this.iPdf,
            this.iVideo,
            this.iDiagram,
            this.iMindmap,
            this.iPicture,
            this.iKanban,
            this.iTaskIndent,
            this.iTaskOutdent,
            this.iZoomIn,
            this.iZoomOut,
            this.iTaskUp,
            this.iTaskDown,
            this.iSchedule,
            this.iResources,
            this.iRemoveDependency,
            this.iAutoSchedule,
            this.iManualSchedule,
            this.iBestFit,
            this.iRemoveDocuments});
            this.ribbonControl.Location = new System.Drawing.Point(2, 2);
            this.ribbonControl.MaxItemId = 41;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3,
            this.pageFile,
            this.ganttViewRibbonPage2});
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
            // ganttPanelVisibility
            // 
            this.ganttPanelVisibility.Id = 2;
            this.ganttPanelVisibility.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityDefaultBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityBothBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityChartBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttPanelVisibilityTreeBarCheckItem1)});
            this.ganttPanelVisibility.Name = "ganttPanelVisibility";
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
            // ganttFixedPanel
            // 
            this.ganttFixedPanel.Id = 7;
            this.ganttFixedPanel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelDefaultBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelNoneBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelChartBarCheckItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.ganttFixedPanelTreeBarCheckItem1)});
            this.ganttFixedPanel.Name = "ganttFixedPanel";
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
            // rbnGalleryAvailableDocs
            // 
            this.rbnGalleryAvailableDocs.Caption = "Documents";
            this.rbnGalleryAvailableDocs.Gallery.ColumnCount = 4;
            this.rbnGalleryAvailableDocs.Gallery.HoverImageSize = new System.Drawing.Size(55, 52);
            this.rbnGalleryAvailableDocs.Gallery.ImageSize = new System.Drawing.Size(27, 26);
            this.rbnGalleryAvailableDocs.Gallery.MinimumColumnCount = 4;
            this.rbnGalleryAvailableDocs.Gallery.ShowItemText = true;
            this.rbnGalleryAvailableDocs.Id = 15;
            this.rbnGalleryAvailableDocs.Name = "rbnGalleryAvailableDocs";
            this.rbnGalleryAvailableDocs.GalleryItemClick += AvailableDocs_GalleryItemClick;
            // 
            // iDocument
            // 
            this.iDocument.Caption = "Document";
            this.iDocument.Id = 16;
            this.iDocument.Name = "iDocument";
            // 
            // iSpreadsheet
            // 
            this.iSpreadsheet.Caption = "Spreadsheet";
            this.iSpreadsheet.Id = 17;
            this.iSpreadsheet.Name = "iSpreadsheet";
            // 
            // iPdf
            // 
            this.iPdf.Caption = "Pdf";
            this.iPdf.Id = 18;
            this.iPdf.Name = "iPdf";
            // 
            // iVideo
            // 
            this.iVideo.Caption = "Video";
            this.iVideo.Id = 19;
            this.iVideo.Name = "iVideo";
            // 
            // iDiagram
            // 
            this.iDiagram.Caption = "Diagram";
            this.iDiagram.Id = 20;
            this.iDiagram.Name = "iDiagram";
            // 
            // iMindmap
            // 
            this.iMindmap.Caption = "Mindmap";
            this.iMindmap.Id = 21;
            this.iMindmap.Name = "iMindmap";
            // 
            // iPicture
            // 
            this.iPicture.Caption = "Picture";
            this.iPicture.Id = 22;
            this.iPicture.Name = "iPicture";
            // 
            // iKanban
            // 
            this.iKanban.Caption = "Kanban";
            this.iKanban.Id = 23;
            this.iKanban.Name = "iKanban";
            // 
            // iTaskIndent
            // 
            this.iTaskIndent.Caption = "Indent";
            this.iTaskIndent.Id = 24;
            this.iTaskIndent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iTaskIndent.ImageOptions.SvgImage")));
            this.iTaskIndent.Name = "iTaskIndent";
            // 
            // iTaskOutdent
            // 
            this.iTaskOutdent.Caption = "Outdent";
            this.iTaskOutdent.Id = 25;
            this.iTaskOutdent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iTaskOutdent.ImageOptions.SvgImage")));
            this.iTaskOutdent.Name = "iTaskOutdent";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "ZoomIn";
            this.iZoomIn.Id = 26;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "ZoomOut";
            this.iZoomOut.Id = 27;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iTaskUp
            // 
            this.iTaskUp.Caption = "Up";
            this.iTaskUp.Id = 28;
            this.iTaskUp.Name = "iTaskUp";
            // 
            // iTaskDown
            // 
            this.iTaskDown.Caption = "Down";
            this.iTaskDown.Id = 29;
            this.iTaskDown.Name = "iTaskDown";
            // 
            // iSchedule
            // 
            this.iSchedule.Caption = "Schedule";
            this.iSchedule.Id = 30;
            this.iSchedule.Name = "iSchedule";
            // 
            // iResources
            // 
            this.iResources.Caption = "Resources";
            this.iResources.Id = 32;
            this.iResources.Name = "iResources";
            // 
            // iRemoveDependency
            // 
            this.iRemoveDependency.Caption = "Remove";
            this.iRemoveDependency.Id = 33;
            this.iRemoveDependency.Name = "iRemoveDependency";
            // 
            // iAutoSchedule
            // 
            this.iAutoSchedule.Caption = "Auto";
            this.iAutoSchedule.Id = 36;
            this.iAutoSchedule.Name = "iAutoSchedule";
            // 
            // iManualSchedule
            // 
            this.iManualSchedule.BindableChecked = true;
            this.iManualSchedule.Caption = "Manual";
            this.iManualSchedule.Checked = true;
            this.iManualSchedule.Id = 38;
            this.iManualSchedule.Name = "iManualSchedule";
            // 
            // iBestFit
            // 
            this.iBestFit.Caption = "Best Fit";
            this.iBestFit.Id = 39;
            this.iBestFit.Name = "iBestFit";
            // 
            // iRemoveDocuments
            // 
            this.iRemoveDocuments.Caption = "Remove";
            this.iRemoveDocuments.Id = 40;
            this.iRemoveDocuments.Name = "iRemoveDocuments";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupTasks,
            this.ribbonPageGroup2,
            this.groupNotes,
            this.groupLinks,
            this.ribbonPageGroup3,
            this.grpAttached,
            this.groupDocuments});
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
            // grpAttached
            // 
            this.grpAttached.ItemLinks.Add(this.rbnGalleryAvailableDocs);
            this.grpAttached.ItemLinks.Add(this.iRemoveDocuments);
            this.grpAttached.Name = "grpAttached";
            this.grpAttached.Text = "Attached";
            this.grpAttached.Visible = false;
            // 
            // groupDocuments
            // 
            this.groupDocuments.ItemLinks.Add(this.iDocument);
            this.groupDocuments.ItemLinks.Add(this.iSpreadsheet);
            this.groupDocuments.ItemLinks.Add(this.iPdf);
            this.groupDocuments.ItemLinks.Add(this.iVideo);
            this.groupDocuments.ItemLinks.Add(this.iDiagram);
            this.groupDocuments.ItemLinks.Add(this.iMindmap);
            this.groupDocuments.ItemLinks.Add(this.iPicture);
            this.groupDocuments.ItemLinks.Add(this.iKanban);
            this.groupDocuments.ItemLinks.Add(this.iSchedule);
            this.groupDocuments.Name = "groupDocuments";
            this.groupDocuments.Text = "Documents";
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
            this.ganttSplitViewRibbonPageGroup1.ItemLinks.Add(this.ganttPanelVisibility);
            this.ganttSplitViewRibbonPageGroup1.ItemLinks.Add(this.ganttFixedPanel);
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
            this.ganttControl.WorkWeek.AddRange(new DevExpress.XtraGantt.WorkDayOfWeek[] {
            new DevExpress.XtraGantt.WorkDayOfWeek(System.DayOfWeek.Sunday, new DevExpress.XtraGantt.Scheduling.WorkTime[] {
                        new DevExpress.XtraGantt.Scheduling.WorkTime(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("17:00:00"))}),
            new DevExpress.XtraGantt.WorkDayOfWeek(System.DayOfWeek.Saturday, new DevExpress.XtraGantt.Scheduling.WorkTime[] {
                        new DevExpress.XtraGantt.Scheduling.WorkTime(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("17:00:00"))})});
            this.ganttControl.RowCellClick += ganttControl_RowCellClick;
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
            this.ganttBarController.BarItems.Add(this.ganttPanelVisibility);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelDefaultBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelNoneBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelChartBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanelTreeBarCheckItem1);
            this.ganttBarController.BarItems.Add(this.ganttFixedPanel);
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
            // GanttDocumentModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControl);
            this.Name = "GanttDocumentModule";
            this.Size = new System.Drawing.Size(1057, 706);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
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
    }
}
