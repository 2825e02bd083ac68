namespace QuabeRa.Diagram.Core.Forms
{
    partial class DiagramForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup11 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup13 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup14 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup15 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup16 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsSub = new DevExpress.XtraBars.BarSubItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iUndo = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iPaste = new DevExpress.XtraBars.BarButtonItem();
            this.iCopy = new DevExpress.XtraBars.BarButtonItem();
            this.iSelect = new DevExpress.XtraBars.BarButtonItem();
            this.iPan = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomSub = new DevExpress.XtraBars.BarSubItem();
            this.iNudgeUp = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeDown = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeRight = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iNudgeSub = new DevExpress.XtraBars.BarSubItem();
            this.iRotateClockwise = new DevExpress.XtraBars.BarButtonItem();
            this.iRotateCounterClockwise = new DevExpress.XtraBars.BarButtonItem();
            this.iRotateSub = new DevExpress.XtraBars.BarSubItem();
            this.iAlignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignRight = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignCenter = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignTop = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignSub = new DevExpress.XtraBars.BarSubItem();
            this.iBringForward = new DevExpress.XtraBars.BarButtonItem();
            this.iBringToFront = new DevExpress.XtraBars.BarButtonItem();
            this.iSendBackwards = new DevExpress.XtraBars.BarButtonItem();
            this.iBringForwardSub = new DevExpress.XtraBars.BarSubItem();
            this.iSendToBack = new DevExpress.XtraBars.BarButtonItem();
            this.iSendBackwardsSub = new DevExpress.XtraBars.BarSubItem();
            this.iGroup = new DevExpress.XtraBars.BarButtonItem();
            this.iUngroup = new DevExpress.XtraBars.BarButtonItem();
            this.iGroupingSub = new DevExpress.XtraBars.BarSubItem();
            this.iTextTool = new DevExpress.XtraBars.BarButtonItem();
            this.iImageTool = new DevExpress.XtraBars.BarButtonItem();
            this.iPathTool = new DevExpress.XtraBars.BarButtonItem();
            this.iPencilTool = new DevExpress.XtraBars.BarButtonItem();
            this.iConnectionTool = new DevExpress.XtraBars.BarButtonItem();
            this.iSelectTool = new DevExpress.XtraBars.BarButtonItem();
            this.iVerticalRuler = new DevExpress.XtraBars.BarEditItem();
            this.chkVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iHorizontalRuler = new DevExpress.XtraBars.BarEditItem();
            this.chkHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iShowGrid = new DevExpress.XtraBars.BarEditItem();
            this.chkGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iShowGallery = new DevExpress.XtraBars.BarEditItem();
            this.chkGallery = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iGridColor = new DevExpress.XtraBars.BarButtonItem();
            this.iCellWidth = new DevExpress.XtraBars.BarEditItem();
            this.spinCellWidth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iShapeFillColorSub = new DevExpress.XtraBars.BarButtonItem();
            this.iCellHeight = new DevExpress.XtraBars.BarEditItem();
            this.spinCellHeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iSnapGrid = new DevExpress.XtraBars.BarEditItem();
            this.chkSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iSnapItems = new DevExpress.XtraBars.BarEditItem();
            this.chkSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rgbiStyles = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.iShadowSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddShadows = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.iGlowSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddGlow = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.iEdgesSub = new DevExpress.XtraBars.BarButtonItem();
            this.gddEdges = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.iBorder = new DevExpress.XtraBars.BarButtonItem();
            this.gddStrokeWeight = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.iRedo = new DevExpress.XtraBars.BarButtonItem();
            this.iBackgroundColor = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iUrl = new DevExpress.XtraBars.BarButtonItem();
            this.iShapeStrokeSub = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iLock = new DevExpress.XtraBars.BarButtonItem();
            this.iUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.iUnlockAll = new DevExpress.XtraBars.BarButtonItem();
            this.pageShapeStyle = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageInsert = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.switchVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchGallery = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gddStrokeCap = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.gddThemes = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.gddStyles = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.pnlDiagram = new DevExpress.XtraEditors.PanelControl();
            this.popupColor = new DevExpress.XtraBars.PopupControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHorizontalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGallery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnapItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiagram)).BeginInit();
            this.pnlDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupColor)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.iNew,
            this.iSaveAsPicture,
            this.iSaveAsClipboard,
            this.iSaveAsSub,
            this.iEdit,
            this.iUndo,
            this.iDelete,
            this.iRefresh,
            this.iClose,
            this.iPrint,
            this.iPaste,
            this.iCopy,
            this.iSelect,
            this.iPan,
            this.iZoomIn,
            this.iZoomOut,
            this.iZoomSub,
            this.iNudgeUp,
            this.iNudgeDown,
            this.iNudgeRight,
            this.iNudgeLeft,
            this.iNudgeSub,
            this.iRotateClockwise,
            this.iRotateCounterClockwise,
            this.iRotateSub,
            this.iAlignLeft,
            this.iAlignRight,
            this.iAlignCenter,
            this.iAlignTop,
            this.iAlignMiddle,
            this.iAlignBottom,
            this.iAlignSub,
            this.iBringForward,
            this.iBringToFront,
            this.iSendBackwards,
            this.iBringForwardSub,
            this.iSendToBack,
            this.iSendBackwardsSub,
            this.iGroup,
            this.iUngroup,
            this.iGroupingSub,
            this.iTextTool,
            this.iImageTool,
            this.iPathTool,
            this.iPencilTool,
            this.iConnectionTool,
            this.iSelectTool,
            this.iVerticalRuler,
            this.iHorizontalRuler,
            this.iShowGrid,
            this.iShowGallery,
            this.iGridColor,
            this.iCellWidth,
            this.iShapeFillColorSub,
            this.iCellHeight,
            this.iSnapGrid,
            this.iSnapItems,
            this.rgbiStyles,
            this.iShadowSub,
            this.iGlowSub,
            this.iEdgesSub,
            this.iBorder,
            this.iRedo,
            this.iBackgroundColor,
            this.iNote,
            this.iUrl,
            this.iShapeStrokeSub,
            this.iSave,
            this.iLock,
            this.iUnlock,
            this.iUnlockAll});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 76;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.pageFile,
            this.pageInsert,
            this.pageView,
            this.pageShapeStyle});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.switchVerticalRuler,
            this.switchHorizontalRuler,
            this.switchGrid,
            this.switchGallery,
            this.spinCellWidth,
            this.spinCellHeight,
            this.switchSnapGrid,
            this.switchSnapItems,
            this.repositoryItemColorPickEdit1,
            this.chkVerticalRuler,
            this.chkHorizontalRuler,
            this.chkGrid,
            this.chkGallery,
            this.chkSnapGrid,
            this.chkSnapItems});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1004, 178);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 1;
            this.iNew.Name = "iNew";
            this.iNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iSaveAsPicture
            // 
            this.iSaveAsPicture.Caption = "Picture";
            this.iSaveAsPicture.Id = 3;
            this.iSaveAsPicture.Name = "iSaveAsPicture";
            // 
            // iSaveAsClipboard
            // 
            this.iSaveAsClipboard.Caption = "Clipboard";
            this.iSaveAsClipboard.Id = 4;
            this.iSaveAsClipboard.Name = "iSaveAsClipboard";
            // 
            // iSaveAsSub
            // 
            this.iSaveAsSub.Caption = "SaveAs";
            this.iSaveAsSub.Id = 5;
            this.iSaveAsSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveAsPicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveAsClipboard)});
            this.iSaveAsSub.Name = "iSaveAsSub";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 6;
            this.iEdit.Name = "iEdit";
            // 
            // iUndo
            // 
            this.iUndo.Caption = "Undo";
            this.iUndo.Id = 7;
            this.iUndo.Name = "iUndo";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 8;
            this.iDelete.Name = "iDelete";
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "Refresh";
            this.iRefresh.Id = 9;
            this.iRefresh.Name = "iRefresh";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 10;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 11;
            this.iPrint.Name = "iPrint";
            // 
            // iPaste
            // 
            this.iPaste.Caption = "Paste";
            this.iPaste.Id = 12;
            this.iPaste.Name = "iPaste";
            // 
            // iCopy
            // 
            this.iCopy.Caption = "Copy";
            this.iCopy.Id = 13;
            this.iCopy.Name = "iCopy";
            // 
            // iSelect
            // 
            this.iSelect.Caption = "Select";
            this.iSelect.Id = 14;
            this.iSelect.Name = "iSelect";
            // 
            // iPan
            // 
            this.iPan.Caption = "Pan";
            this.iPan.Id = 15;
            this.iPan.Name = "iPan";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "Zoom In";
            this.iZoomIn.Id = 16;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "Zoom Out";
            this.iZoomOut.Id = 17;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iZoomSub
            // 
            this.iZoomSub.Caption = "Zoom";
            this.iZoomSub.Id = 18;
            this.iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
            this.iZoomSub.Name = "iZoomSub";
            // 
            // iNudgeUp
            // 
            this.iNudgeUp.Caption = "Nudge Up";
            this.iNudgeUp.Id = 19;
            this.iNudgeUp.Name = "iNudgeUp";
            // 
            // iNudgeDown
            // 
            this.iNudgeDown.Caption = "Nudge Down";
            this.iNudgeDown.Id = 20;
            this.iNudgeDown.Name = "iNudgeDown";
            // 
            // iNudgeRight
            // 
            this.iNudgeRight.Caption = "Nudge Right";
            this.iNudgeRight.Id = 21;
            this.iNudgeRight.Name = "iNudgeRight";
            // 
            // iNudgeLeft
            // 
            this.iNudgeLeft.Caption = "Nudge Left";
            this.iNudgeLeft.Id = 22;
            this.iNudgeLeft.Name = "iNudgeLeft";
            // 
            // iNudgeSub
            // 
            this.iNudgeSub.Caption = "Nudge";
            this.iNudgeSub.Id = 23;
            this.iNudgeSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNudgeLeft)});
            this.iNudgeSub.Name = "iNudgeSub";
            // 
            // iRotateClockwise
            // 
            this.iRotateClockwise.Caption = "Clockwise";
            this.iRotateClockwise.Id = 24;
            this.iRotateClockwise.Name = "iRotateClockwise";
            // 
            // iRotateCounterClockwise
            // 
            this.iRotateCounterClockwise.Caption = "Counter Clockwise";
            this.iRotateCounterClockwise.Id = 25;
            this.iRotateCounterClockwise.Name = "iRotateCounterClockwise";
            // 
            // iRotateSub
            // 
            this.iRotateSub.Caption = "Rotate";
            this.iRotateSub.Id = 26;
            this.iRotateSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iRotateClockwise),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRotateCounterClockwise)});
            this.iRotateSub.Name = "iRotateSub";
            // 
            // iAlignLeft
            // 
            this.iAlignLeft.Caption = "Align Left";
            this.iAlignLeft.Id = 27;
            this.iAlignLeft.Name = "iAlignLeft";
            // 
            // iAlignRight
            // 
            this.iAlignRight.Caption = "Align Right";
            this.iAlignRight.Id = 28;
            this.iAlignRight.Name = "iAlignRight";
            // 
            // iAlignCenter
            // 
            this.iAlignCenter.Caption = "Align Center";
            this.iAlignCenter.Id = 29;
            this.iAlignCenter.Name = "iAlignCenter";
            // 
            // iAlignTop
            // 
            this.iAlignTop.Caption = "Align Top";
            this.iAlignTop.Id = 30;
            this.iAlignTop.Name = "iAlignTop";
            // 
            // iAlignMiddle
            // 
            this.iAlignMiddle.Caption = "Align Middle";
            this.iAlignMiddle.Id = 31;
            this.iAlignMiddle.Name = "iAlignMiddle";
            // 
            // iAlignBottom
            // 
            this.iAlignBottom.Caption = "Align Bottom";
            this.iAlignBottom.Id = 32;
            this.iAlignBottom.Name = "iAlignBottom";
            // 
            // iAlignSub
            // 
            this.iAlignSub.Caption = "Align";
            this.iAlignSub.Id = 33;
            this.iAlignSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignMiddle),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAlignBottom)});
            this.iAlignSub.Name = "iAlignSub";
            // 
            // iBringForward
            // 
            this.iBringForward.Caption = "Bring Forward";
            this.iBringForward.Id = 34;
            this.iBringForward.Name = "iBringForward";
            // 
            // iBringToFront
            // 
            this.iBringToFront.Caption = "Bring To Front";
            this.iBringToFront.Id = 35;
            this.iBringToFront.Name = "iBringToFront";
            // 
            // iSendBackwards
            // 
            this.iSendBackwards.Caption = "Send Backwards";
            this.iSendBackwards.Id = 36;
            this.iSendBackwards.Name = "iSendBackwards";
            // 
            // iBringForwardSub
            // 
            this.iBringForwardSub.Caption = "Bring Forward";
            this.iBringForwardSub.Id = 37;
            this.iBringForwardSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iBringForward),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBringToFront)});
            this.iBringForwardSub.Name = "iBringForwardSub";
            // 
            // iSendToBack
            // 
            this.iSendToBack.Caption = "Send To Back";
            this.iSendToBack.Id = 38;
            this.iSendToBack.Name = "iSendToBack";
            // 
            // iSendBackwardsSub
            // 
            this.iSendBackwardsSub.Caption = "Send Backwards";
            this.iSendBackwardsSub.Id = 39;
            this.iSendBackwardsSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendBackwards),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendToBack)});
            this.iSendBackwardsSub.Name = "iSendBackwardsSub";
            // 
            // iGroup
            // 
            this.iGroup.Caption = "Group";
            this.iGroup.Id = 40;
            this.iGroup.Name = "iGroup";
            // 
            // iUngroup
            // 
            this.iUngroup.Caption = "Ungroup";
            this.iUngroup.Id = 41;
            this.iUngroup.Name = "iUngroup";
            // 
            // iGroupingSub
            // 
            this.iGroupingSub.Caption = "Grouping";
            this.iGroupingSub.Id = 42;
            this.iGroupingSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.iUngroup)});
            this.iGroupingSub.Name = "iGroupingSub";
            // 
            // iTextTool
            // 
            this.iTextTool.Caption = "Tool";
            this.iTextTool.Id = 43;
            this.iTextTool.Name = "iTextTool";
            this.iTextTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iImageTool
            // 
            this.iImageTool.Caption = "Image";
            this.iImageTool.Id = 44;
            this.iImageTool.Name = "iImageTool";
            // 
            // iPathTool
            // 
            this.iPathTool.Caption = "Path";
            this.iPathTool.Id = 45;
            this.iPathTool.Name = "iPathTool";
            // 
            // iPencilTool
            // 
            this.iPencilTool.Caption = "Pencil";
            this.iPencilTool.Id = 46;
            this.iPencilTool.Name = "iPencilTool";
            // 
            // iConnectionTool
            // 
            this.iConnectionTool.Caption = "Connection";
            this.iConnectionTool.Id = 47;
            this.iConnectionTool.Name = "iConnectionTool";
            // 
            // iSelectTool
            // 
            this.iSelectTool.Caption = "Select";
            this.iSelectTool.Id = 48;
            this.iSelectTool.Name = "iSelectTool";
            // 
            // iVerticalRuler
            // 
            this.iVerticalRuler.Edit = this.chkVerticalRuler;
            this.iVerticalRuler.EditHeight = 26;
            this.iVerticalRuler.EditWidth = 140;
            this.iVerticalRuler.Id = 50;
            this.iVerticalRuler.Name = "iVerticalRuler";
            // 
            // chkVerticalRuler
            // 
            this.chkVerticalRuler.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkVerticalRuler.Appearance.Options.UseBackColor = true;
            this.chkVerticalRuler.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkVerticalRuler.AppearanceDisabled.Options.UseBackColor = true;
            this.chkVerticalRuler.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkVerticalRuler.AppearanceFocused.Options.UseBackColor = true;
            this.chkVerticalRuler.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkVerticalRuler.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkVerticalRuler.AutoHeight = false;
            this.chkVerticalRuler.Caption = "Vertical Ruler";
            this.chkVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkVerticalRuler.Name = "chkVerticalRuler";
            // 
            // iHorizontalRuler
            // 
            this.iHorizontalRuler.Edit = this.chkHorizontalRuler;
            this.iHorizontalRuler.EditHeight = 26;
            this.iHorizontalRuler.EditWidth = 140;
            this.iHorizontalRuler.Id = 51;
            this.iHorizontalRuler.Name = "iHorizontalRuler";
            // 
            // chkHorizontalRuler
            // 
            this.chkHorizontalRuler.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkHorizontalRuler.Appearance.Options.UseBackColor = true;
            this.chkHorizontalRuler.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkHorizontalRuler.AppearanceDisabled.Options.UseBackColor = true;
            this.chkHorizontalRuler.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkHorizontalRuler.AppearanceFocused.Options.UseBackColor = true;
            this.chkHorizontalRuler.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkHorizontalRuler.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkHorizontalRuler.AutoHeight = false;
            this.chkHorizontalRuler.Caption = "Horizontal Ruler";
            this.chkHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkHorizontalRuler.Name = "chkHorizontalRuler";
            // 
            // iShowGrid
            // 
            this.iShowGrid.Edit = this.chkGrid;
            this.iShowGrid.EditHeight = 26;
            this.iShowGrid.EditWidth = 120;
            this.iShowGrid.Id = 52;
            this.iShowGrid.Name = "iShowGrid";
            // 
            // chkGrid
            // 
            this.chkGrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.Appearance.Options.UseBackColor = true;
            this.chkGrid.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceDisabled.Options.UseBackColor = true;
            this.chkGrid.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceFocused.Options.UseBackColor = true;
            this.chkGrid.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkGrid.AutoHeight = false;
            this.chkGrid.Caption = "Show Grid";
            this.chkGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkGrid.Name = "chkGrid";
            // 
            // iShowGallery
            // 
            this.iShowGallery.Edit = this.chkGallery;
            this.iShowGallery.EditHeight = 26;
            this.iShowGallery.EditWidth = 120;
            this.iShowGallery.Id = 53;
            this.iShowGallery.Name = "iShowGallery";
            // 
            // chkGallery
            // 
            this.chkGallery.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGallery.Appearance.Options.UseBackColor = true;
            this.chkGallery.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkGallery.AppearanceDisabled.Options.UseBackColor = true;
            this.chkGallery.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkGallery.AppearanceFocused.Options.UseBackColor = true;
            this.chkGallery.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkGallery.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkGallery.AutoHeight = false;
            this.chkGallery.Caption = "Show Gallery";
            this.chkGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkGallery.Name = "chkGallery";
            // 
            // iGridColor
            // 
            this.iGridColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iGridColor.Caption = "Line Color";
            this.iGridColor.Id = 54;
            this.iGridColor.Name = "iGridColor";
            // 
            // iCellWidth
            // 
            this.iCellWidth.Caption = "Cell Width";
            this.iCellWidth.Edit = this.spinCellWidth;
            this.iCellWidth.Id = 55;
            this.iCellWidth.Name = "iCellWidth";
            // 
            // spinCellWidth
            // 
            this.spinCellWidth.AutoHeight = false;
            this.spinCellWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellWidth.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCellWidth.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinCellWidth.Name = "spinCellWidth";
            // 
            // iShapeFillColorSub
            // 
            this.iShapeFillColorSub.ActAsDropDown = true;
            this.iShapeFillColorSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iShapeFillColorSub.Caption = "Fill";
            this.iShapeFillColorSub.Id = 56;
            this.iShapeFillColorSub.Name = "iShapeFillColorSub";
            // 
            // iCellHeight
            // 
            this.iCellHeight.Caption = "Cell Height";
            this.iCellHeight.Edit = this.spinCellHeight;
            this.iCellHeight.Id = 57;
            this.iCellHeight.Name = "iCellHeight";
            // 
            // spinCellHeight
            // 
            this.spinCellHeight.AutoHeight = false;
            this.spinCellHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellHeight.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCellHeight.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinCellHeight.Name = "spinCellHeight";
            // 
            // iSnapGrid
            // 
            this.iSnapGrid.Edit = this.chkSnapGrid;
            this.iSnapGrid.EditHeight = 24;
            this.iSnapGrid.EditWidth = 120;
            this.iSnapGrid.Id = 58;
            this.iSnapGrid.Name = "iSnapGrid";
            // 
            // chkSnapGrid
            // 
            this.chkSnapGrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapGrid.Appearance.Options.UseBackColor = true;
            this.chkSnapGrid.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapGrid.AppearanceDisabled.Options.UseBackColor = true;
            this.chkSnapGrid.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapGrid.AppearanceFocused.Options.UseBackColor = true;
            this.chkSnapGrid.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapGrid.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkSnapGrid.AutoHeight = false;
            this.chkSnapGrid.Caption = "Snap to Grid";
            this.chkSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSnapGrid.Name = "chkSnapGrid";
            // 
            // iSnapItems
            // 
            this.iSnapItems.Edit = this.chkSnapItems;
            this.iSnapItems.EditHeight = 24;
            this.iSnapItems.EditWidth = 120;
            this.iSnapItems.Id = 59;
            this.iSnapItems.Name = "iSnapItems";
            // 
            // chkSnapItems
            // 
            this.chkSnapItems.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapItems.Appearance.Options.UseBackColor = true;
            this.chkSnapItems.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapItems.AppearanceDisabled.Options.UseBackColor = true;
            this.chkSnapItems.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapItems.AppearanceFocused.Options.UseBackColor = true;
            this.chkSnapItems.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkSnapItems.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkSnapItems.AutoHeight = false;
            this.chkSnapItems.Caption = "Snap to Items";
            this.chkSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSnapItems.Name = "chkSnapItems";
            // 
            // rgbiStyles
            // 
            this.rgbiStyles.Caption = "Styles";
            galleryItemGroup1.Caption = "Styles";
            this.rgbiStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbiStyles.Gallery.ImageSize = new System.Drawing.Size(48, 48);
            this.rgbiStyles.Id = 60;
            this.rgbiStyles.Name = "rgbiStyles";
            // 
            // iShadowSub
            // 
            this.iShadowSub.ActAsDropDown = true;
            this.iShadowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iShadowSub.Caption = "Shadow";
            this.iShadowSub.DropDownControl = this.gddShadows;
            this.iShadowSub.Id = 61;
            this.iShadowSub.Name = "iShadowSub";
            // 
            // gddShadows
            // 
            galleryItemGroup2.Caption = "None";
            galleryItemGroup3.Caption = "Bottom";
            galleryItemGroup4.Caption = "Center";
            galleryItemGroup5.Caption = "Top";
            this.gddShadows.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2,
            galleryItemGroup3,
            galleryItemGroup4,
            galleryItemGroup5});
            this.gddShadows.Name = "gddShadows";
            this.gddShadows.Ribbon = this.ribbon;
            // 
            // iGlowSub
            // 
            this.iGlowSub.ActAsDropDown = true;
            this.iGlowSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iGlowSub.Caption = "Glow";
            this.iGlowSub.DropDownControl = this.gddGlow;
            this.iGlowSub.Id = 62;
            this.iGlowSub.Name = "iGlowSub";
            // 
            // gddGlow
            // 
            galleryItemGroup6.Caption = "None";
            galleryItemGroup7.Caption = "10 Percent";
            galleryItemGroup8.Caption = "15 Percent";
            galleryItemGroup9.Caption = "25 Percent";
            galleryItemGroup10.Caption = "53 Percent";
            this.gddGlow.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup6,
            galleryItemGroup7,
            galleryItemGroup8,
            galleryItemGroup9,
            galleryItemGroup10});
            this.gddGlow.Name = "gddGlow";
            this.gddGlow.Ribbon = this.ribbon;
            // 
            // iEdgesSub
            // 
            this.iEdgesSub.ActAsDropDown = true;
            this.iEdgesSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iEdgesSub.Caption = "Edges";
            this.iEdgesSub.DropDownControl = this.gddEdges;
            this.iEdgesSub.Id = 63;
            this.iEdgesSub.Name = "iEdgesSub";
            // 
            // gddEdges
            // 
            galleryItemGroup11.Caption = "None";
            galleryItemGroup12.Caption = "Soft Edges";
            this.gddEdges.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup11,
            galleryItemGroup12});
            this.gddEdges.Name = "gddEdges";
            this.gddEdges.Ribbon = this.ribbon;
            // 
            // iBorder
            // 
            this.iBorder.ActAsDropDown = true;
            this.iBorder.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iBorder.Caption = "Border";
            this.iBorder.DropDownControl = this.gddStrokeWeight;
            this.iBorder.Id = 64;
            this.iBorder.Name = "iBorder";
            // 
            // gddStrokeWeight
            // 
            this.gddStrokeWeight.Gallery.ColumnCount = 1;
            this.gddStrokeWeight.Gallery.FixedImageSize = false;
            galleryItemGroup13.Caption = "Thickness";
            this.gddStrokeWeight.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup13});
            this.gddStrokeWeight.Gallery.RowCount = 4;
            this.gddStrokeWeight.Name = "gddStrokeWeight";
            this.gddStrokeWeight.Ribbon = this.ribbon;
            // 
            // iRedo
            // 
            this.iRedo.Caption = "Redo";
            this.iRedo.Id = 66;
            this.iRedo.Name = "iRedo";
            // 
            // iBackgroundColor
            // 
            this.iBackgroundColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iBackgroundColor.Caption = "Background";
            this.iBackgroundColor.Id = 67;
            this.iBackgroundColor.Name = "iBackgroundColor";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 68;
            this.iNote.Name = "iNote";
            // 
            // iUrl
            // 
            this.iUrl.Caption = "Url";
            this.iUrl.Id = 69;
            this.iUrl.Name = "iUrl";
            // 
            // iShapeStrokeSub
            // 
            this.iShapeStrokeSub.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iShapeStrokeSub.Caption = "Stroke";
            this.iShapeStrokeSub.Id = 70;
            this.iShapeStrokeSub.Name = "iShapeStrokeSub";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 71;
            this.iSave.Name = "iSave";
            // 
            // iLock
            // 
            this.iLock.Caption = "Lock";
            this.iLock.Id = 73;
            this.iLock.Name = "iLock";
            // 
            // iUnlock
            // 
            this.iUnlock.Caption = "Unlock";
            this.iUnlock.Id = 74;
            this.iUnlock.Name = "iUnlock";
            // 
            // iUnlockAll
            // 
            this.iUnlockAll.Caption = "Unlock All";
            this.iUnlockAll.Id = 75;
            this.iUnlockAll.Name = "iUnlockAll";
            // 
            // pageShapeStyle
            // 
            this.pageShapeStyle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup12,
            this.ribbonPageGroup11});
            this.pageShapeStyle.MergeOrder = 4;
            this.pageShapeStyle.Name = "pageShapeStyle";
            this.pageShapeStyle.Text = "Style";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.rgbiStyles);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Styles";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.iNote);
            this.ribbonPageGroup12.ItemLinks.Add(this.iUrl);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Insert";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.iShapeFillColorSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iShapeStrokeSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iShadowSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iGlowSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iEdgesSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iBorder);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Settings";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iPaste);
            this.ribbonPageGroup2.ItemLinks.Add(this.iCopy);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Clipboard";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.iSelect);
            this.ribbonPageGroup3.ItemLinks.Add(this.iPan);
            this.ribbonPageGroup3.ItemLinks.Add(this.iZoomSub);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Tools";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iLock);
            this.ribbonPageGroup4.ItemLinks.Add(this.iUnlock);
            this.ribbonPageGroup4.ItemLinks.Add(this.iUnlockAll);
            this.ribbonPageGroup4.ItemLinks.Add(this.iNudgeSub);
            this.ribbonPageGroup4.ItemLinks.Add(this.iRotateSub);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Position";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.iAlignSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iBringForwardSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iSendBackwardsSub);
            this.ribbonPageGroup5.ItemLinks.Add(this.iGroupingSub);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Arrange";
            // 
            // pageFile
            // 
            this.pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup16,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroup17,
            this.ribbonPageGroup13});
            this.pageFile.MergeOrder = 1;
            this.pageFile.Name = "pageFile";
            this.pageFile.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iNew);
            this.ribbonPageGroup1.MergeOrder = 0;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Records Creation";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup16.ItemLinks.Add(this.iSaveAsSub);
            this.ribbonPageGroup16.MergeOrder = 1;
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Save";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup14.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup14.MergeOrder = 2;
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Edit";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.iRefresh);
            this.ribbonPageGroup15.ItemLinks.Add(this.iUndo);
            this.ribbonPageGroup15.ItemLinks.Add(this.iRedo);
            this.ribbonPageGroup15.MergeOrder = 3;
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "View";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup17.MergeOrder = 4;
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Print";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup13.MergeOrder = 5;
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Close";
            // 
            // pageInsert
            // 
            this.pageInsert.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.pageInsert.MergeOrder = 2;
            this.pageInsert.Name = "pageInsert";
            this.pageInsert.Text = "Insert";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iTextTool);
            this.ribbonPageGroup6.ItemLinks.Add(this.iImageTool);
            this.ribbonPageGroup6.ItemLinks.Add(this.iPathTool);
            this.ribbonPageGroup6.ItemLinks.Add(this.iPencilTool);
            this.ribbonPageGroup6.ItemLinks.Add(this.iConnectionTool);
            this.ribbonPageGroup6.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Tools";
            // 
            // pageView
            // 
            this.pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.pageView.MergeOrder = 3;
            this.pageView.Name = "pageView";
            this.pageView.Text = "View";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.AllowTextClipping = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.iBackgroundColor);
            this.ribbonPageGroup7.MergeOrder = 0;
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Page";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iVerticalRuler);
            this.ribbonPageGroup8.ItemLinks.Add(this.iHorizontalRuler);
            this.ribbonPageGroup8.ItemLinks.Add(this.iShowGrid, true);
            this.ribbonPageGroup8.ItemLinks.Add(this.iShowGallery);
            this.ribbonPageGroup8.MergeOrder = 1;
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Show";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.iGridColor);
            this.ribbonPageGroup9.ItemLinks.Add(this.iCellWidth, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.iCellHeight);
            this.ribbonPageGroup9.ItemLinks.Add(this.iSnapGrid, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.iSnapItems);
            this.ribbonPageGroup9.MergeOrder = 2;
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Grid";
            // 
            // switchVerticalRuler
            // 
            this.switchVerticalRuler.AutoHeight = false;
            this.switchVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchVerticalRuler.Name = "switchVerticalRuler";
            this.switchVerticalRuler.OffText = "Off";
            this.switchVerticalRuler.OnText = "On";
            // 
            // switchHorizontalRuler
            // 
            this.switchHorizontalRuler.AutoHeight = false;
            this.switchHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchHorizontalRuler.Name = "switchHorizontalRuler";
            this.switchHorizontalRuler.OffText = "Off";
            this.switchHorizontalRuler.OnText = "On";
            // 
            // switchGrid
            // 
            this.switchGrid.AutoHeight = false;
            this.switchGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGrid.Name = "switchGrid";
            this.switchGrid.OffText = "Off";
            this.switchGrid.OnText = "On";
            // 
            // switchGallery
            // 
            this.switchGallery.AutoHeight = false;
            this.switchGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGallery.Name = "switchGallery";
            this.switchGallery.OffText = "Off";
            this.switchGallery.OnText = "On";
            // 
            // switchSnapGrid
            // 
            this.switchSnapGrid.AutoHeight = false;
            this.switchSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapGrid.Name = "switchSnapGrid";
            this.switchSnapGrid.OffText = "Off";
            this.switchSnapGrid.OnText = "On";
            // 
            // switchSnapItems
            // 
            this.switchSnapItems.AutoHeight = false;
            this.switchSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapItems.Name = "switchSnapItems";
            this.switchSnapItems.OffText = "Off";
            this.switchSnapItems.OnText = "On";
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutoHeight = false;
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 683);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1004, 37);
            // 
            // gddStrokeCap
            // 
            this.gddStrokeCap.Gallery.ColumnCount = 1;
            this.gddStrokeCap.Gallery.FixedImageSize = false;
            galleryItemGroup14.Caption = "Type";
            this.gddStrokeCap.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup14});
            this.gddStrokeCap.Gallery.RowCount = 5;
            this.gddStrokeCap.Name = "gddStrokeCap";
            this.gddStrokeCap.Ribbon = this.ribbon;
            // 
            // gddThemes
            // 
            this.gddThemes.Gallery.ColumnCount = 7;
            galleryItemGroup15.Caption = "Themes";
            this.gddThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup15});
            this.gddThemes.Gallery.RowCount = 5;
            this.gddThemes.Name = "gddThemes";
            this.gddThemes.Ribbon = this.ribbon;
            // 
            // gddStyles
            // 
            galleryItemGroup16.Caption = "Styles";
            this.gddStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup16});
            this.gddStyles.Name = "gddStyles";
            this.gddStyles.Ribbon = this.ribbon;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // pnlDiagram
            // 
            this.pnlDiagram.Controls.Add(this.popupColor);
            this.pnlDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiagram.Location = new System.Drawing.Point(0, 178);
            this.pnlDiagram.Name = "pnlDiagram";
            this.pnlDiagram.Size = new System.Drawing.Size(1004, 505);
            this.pnlDiagram.TabIndex = 5;
            // 
            // popupColor
            // 
            this.popupColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupColor.Location = new System.Drawing.Point(321, 206);
            this.popupColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.popupColor.Name = "popupColor";
            this.popupColor.Ribbon = this.ribbon;
            this.popupColor.Size = new System.Drawing.Size(233, 123);
            this.popupColor.TabIndex = 3;
            this.popupColor.Visible = false;
            // 
            // DiagramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 720);
            this.Controls.Add(this.pnlDiagram);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "DiagramForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Diagram";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHorizontalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGallery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSnapItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiagram)).EndInit();
            this.pnlDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iSaveAsPicture;
        private DevExpress.XtraBars.BarButtonItem iSaveAsClipboard;
        private DevExpress.XtraBars.BarSubItem iSaveAsSub;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iUndo;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageShapeStyle;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageFile;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageInsert;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageView;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iPaste;
        private DevExpress.XtraBars.BarButtonItem iCopy;
        private DevExpress.XtraBars.BarButtonItem iSelect;
        private DevExpress.XtraBars.BarButtonItem iPan;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        private DevExpress.XtraBars.BarSubItem iZoomSub;
        private DevExpress.XtraBars.BarButtonItem iNudgeUp;
        private DevExpress.XtraBars.BarButtonItem iNudgeDown;
        private DevExpress.XtraBars.BarButtonItem iNudgeRight;
        private DevExpress.XtraBars.BarButtonItem iNudgeLeft;
        private DevExpress.XtraBars.BarSubItem iNudgeSub;
        private DevExpress.XtraBars.BarButtonItem iRotateClockwise;
        private DevExpress.XtraBars.BarButtonItem iRotateCounterClockwise;
        private DevExpress.XtraBars.BarSubItem iRotateSub;
        private DevExpress.XtraBars.BarButtonItem iAlignLeft;
        private DevExpress.XtraBars.BarButtonItem iAlignRight;
        private DevExpress.XtraBars.BarButtonItem iAlignCenter;
        private DevExpress.XtraBars.BarButtonItem iAlignTop;
        private DevExpress.XtraBars.BarButtonItem iAlignMiddle;
        private DevExpress.XtraBars.BarButtonItem iAlignBottom;
        private DevExpress.XtraBars.BarSubItem iAlignSub;
        private DevExpress.XtraBars.BarButtonItem iBringForward;
        private DevExpress.XtraBars.BarButtonItem iBringToFront;
        private DevExpress.XtraBars.BarButtonItem iSendBackwards;
        private DevExpress.XtraBars.BarSubItem iBringForwardSub;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem iSendToBack;
        private DevExpress.XtraBars.BarSubItem iSendBackwardsSub;
        private DevExpress.XtraBars.BarButtonItem iGroup;
        private DevExpress.XtraBars.BarButtonItem iUngroup;
        private DevExpress.XtraBars.BarSubItem iGroupingSub;
        private DevExpress.XtraBars.BarButtonItem iTextTool;
        private DevExpress.XtraBars.BarButtonItem iImageTool;
        private DevExpress.XtraBars.BarButtonItem iPathTool;
        private DevExpress.XtraBars.BarButtonItem iPencilTool;
        private DevExpress.XtraBars.BarButtonItem iConnectionTool;
        private DevExpress.XtraBars.BarButtonItem iSelectTool;
        private DevExpress.XtraBars.BarEditItem iVerticalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchVerticalRuler;
        private DevExpress.XtraBars.BarEditItem iHorizontalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchHorizontalRuler;
        private DevExpress.XtraBars.BarEditItem iShowGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchGrid;
        private DevExpress.XtraBars.BarEditItem iShowGallery;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchGallery;
        private DevExpress.XtraBars.BarButtonItem iGridColor;
        private DevExpress.XtraBars.BarEditItem iCellWidth;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellWidth;
        private DevExpress.XtraBars.BarButtonItem iShapeFillColorSub;
        private DevExpress.XtraBars.BarEditItem iCellHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellHeight;
        private DevExpress.XtraBars.BarEditItem iSnapGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchSnapGrid;
        private DevExpress.XtraBars.BarEditItem iSnapItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchSnapItems;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiStyles;
        private DevExpress.XtraBars.BarButtonItem iShadowSub;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddShadows;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddGlow;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddEdges;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStrokeWeight;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStrokeCap;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddThemes;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown gddStyles;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem iGlowSub;
        private DevExpress.XtraBars.BarButtonItem iEdgesSub;
        private DevExpress.XtraBars.BarButtonItem iBorder;
        private DevExpress.XtraEditors.PanelControl pnlDiagram;
        private DevExpress.XtraBars.PopupControlContainer popupColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraBars.BarButtonItem iRedo;
        private DevExpress.XtraBars.BarButtonItem iBackgroundColor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem iNote;
        private DevExpress.XtraBars.BarButtonItem iUrl;
        private DevExpress.XtraBars.BarButtonItem iShapeStrokeSub;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVerticalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkHorizontalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGallery;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSnapGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSnapItems;
        private DevExpress.XtraBars.BarButtonItem iLock;
        private DevExpress.XtraBars.BarButtonItem iUnlock;
        private DevExpress.XtraBars.BarButtonItem iUnlockAll;
    }
}
