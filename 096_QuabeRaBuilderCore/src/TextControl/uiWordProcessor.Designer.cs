namespace QuabeRa.Builder.Core.TextControl
{
    partial class uiWordProcessor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.itmFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.itmFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.itmFilePageSetup = new DevExpress.XtraBars.BarButtonItem();
            this.itmFilePrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditCut = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditCopy = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditPaste = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditUndo = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditRedo = new DevExpress.XtraBars.BarButtonItem();
            this.itmSpellCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.itmFile = new DevExpress.XtraBars.BarSubItem();
            this.itmFileExport = new DevExpress.XtraBars.BarButtonItem();
            this.itmFilePrint = new DevExpress.XtraBars.BarButtonItem();
            this.itmEdit = new DevExpress.XtraBars.BarSubItem();
            this.itmEditFind = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditReplace = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditHyperlink = new DevExpress.XtraBars.BarButtonItem();
            this.itmEditTarget = new DevExpress.XtraBars.BarButtonItem();
            this.itmView = new DevExpress.XtraBars.BarSubItem();
            this.itmViewPageLayout = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewDraft = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewHeaderFooter = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewToolbar = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewButtonBar = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewStatusbar = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewHorizontalRuler = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewVerticalRuler = new DevExpress.XtraBars.BarButtonItem();
            this.itmViewZoom = new DevExpress.XtraBars.BarSubItem();
            this.itm25 = new DevExpress.XtraBars.BarButtonItem();
            this.itm50 = new DevExpress.XtraBars.BarButtonItem();
            this.itm75 = new DevExpress.XtraBars.BarButtonItem();
            this.itm100 = new DevExpress.XtraBars.BarButtonItem();
            this.itm150 = new DevExpress.XtraBars.BarButtonItem();
            this.itm200 = new DevExpress.XtraBars.BarButtonItem();
            this.itm300 = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsert = new DevExpress.XtraBars.BarSubItem();
            this.itmInsertFile = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsertImage = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsertTextFrame = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsertHyperlink = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsertTarget = new DevExpress.XtraBars.BarButtonItem();
            this.itmInsertBreak = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormat = new DevExpress.XtraBars.BarSubItem();
            this.itmFormatCharacter = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatParagraph = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatTabs = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.itmFormatAttributes = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatIncreaseLevel = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatDecreaseLevel = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormat123 = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatABC = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatLowerABC = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatUpperRoman = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatLowerRoman = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatBullets = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatHeaderFooter = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatStyles = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatImages = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatTextFrame = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatTextFrameMarkerLine = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatDocumentTarget = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatTextColor = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatTextColorBackground = new DevExpress.XtraBars.BarButtonItem();
            this.itmFormatDocColorBackground = new DevExpress.XtraBars.BarButtonItem();
            this.itmTable = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.itmInsertTable = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableInsertColumnLeft = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableInsertColumnRight = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableInsertRowAbove = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableInsertRowBelow = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.itmTableDeleteTable = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableDeleteColumn = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.itmTableSplitAbove = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableSplitBelow = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableSelect = new DevExpress.XtraBars.BarSubItem();
            this.itmTableSelectTable = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableSelectRow = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableSelectCell = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableGridlines = new DevExpress.XtraBars.BarButtonItem();
            this.itmTableProperties = new DevExpress.XtraBars.BarButtonItem();
            this.itmOptions = new DevExpress.XtraBars.BarSubItem();
            this.itmOptionsHTML = new DevExpress.XtraBars.BarButtonItem();
            this.itmOptionsPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.itmContextFrameCut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.TXButtonBar = new TXTextControl.ButtonBar();
            this.statusBar1 = new TXTextControl.StatusBar();
            this.HorizontalRuler = new TXTextControl.RulerBar();
            this.VerticalRuler = new TXTextControl.RulerBar();
            this.textControl1 = new TXTextControl.TextControl();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();
            this.sharedDictionaryStorage1 = new DevExpress.XtraSpellChecker.SharedDictionaryStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLinkContainerItem1,
            this.itmFile,
            this.itmEdit,
            this.itmView,
            this.itmInsert,
            this.itmFormat,
            this.itmTable,
            this.itmOptions,
            this.itmFileOpen,
            this.itmFileSaveAs,
            this.itmFileExport,
            this.itmFilePageSetup,
            this.itmFilePrintPreview,
            this.itmFilePrint,
            this.itmEditUndo,
            this.itmEditRedo,
            this.itmEditCut,
            this.itmEditCopy,
            this.itmEditPaste,
            this.itmEditFind,
            this.itmEditReplace,
            this.itmEditHyperlink,
            this.itmEditTarget,
            this.itmViewPageLayout,
            this.itmViewDraft,
            this.itmViewHeaderFooter,
            this.itmViewToolbar,
            this.itmViewButtonBar,
            this.itmViewStatusbar,
            this.itmViewHorizontalRuler,
            this.itmViewVerticalRuler,
            this.itmViewZoom,
            this.itm25,
            this.itm50,
            this.itm75,
            this.itm100,
            this.itm150,
            this.itm200,
            this.itm300,
            this.itmInsertFile,
            this.itmInsertImage,
            this.itmInsertTextFrame,
            this.itmInsertHyperlink,
            this.itmInsertTarget,
            this.itmInsertBreak,
            this.itmFormatCharacter,
            this.itmFormatParagraph,
            this.itmFormatTabs,
            this.barButtonItem40,
            this.barSubItem9,
            this.itmFormatHeaderFooter,
            this.itmFormatStyles,
            this.itmFormatImages,
            this.itmFormatTextFrame,
            this.itmFormatTextFrameMarkerLine,
            this.itmFormatTextColor,
            this.itmFormatTextColorBackground,
            this.itmFormatDocColorBackground,
            this.itmFormatAttributes,
            this.itmFormatIncreaseLevel,
            this.itmFormatDecreaseLevel,
            this.itmFormat123,
            this.itmFormatABC,
            this.itmFormatLowerABC,
            this.itmFormatUpperRoman,
            this.itmFormatLowerRoman,
            this.itmFormatBullets,
            this.barSubItem10,
            this.barSubItem11,
            this.barSubItem12,
            this.itmTableSelect,
            this.itmTableGridlines,
            this.itmTableProperties,
            this.itmInsertTable,
            this.itmTableInsertColumnLeft,
            this.itmTableInsertColumnRight,
            this.itmTableInsertRowAbove,
            this.itmTableInsertRowBelow,
            this.itmTableDeleteTable,
            this.itmTableDeleteColumn,
            this.itmTableDeleteRow,
            this.itmTableSplitAbove,
            this.itmTableSplitBelow,
            this.itmTableSelectTable,
            this.itmTableSelectRow,
            this.itmTableSelectCell,
            this.itmOptionsHTML,
            this.itmOptionsPDF,
            this.itmFormatDocumentTarget,
            this.itmContextFrameCut,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.itmSpellCheck});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 95;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFilePageSetup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFilePrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmSpellCheck, true)});
            this.bar1.Text = "Tools";
            // 
            // itmFileOpen
            // 
            this.itmFileOpen.Caption = "Open";
            this.itmFileOpen.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerOpen;
            this.itmFileOpen.Id = 8;
            this.itmFileOpen.Name = "itmFileOpen";
            this.itmFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFileOpen_ItemClick);
            // 
            // itmFileSaveAs
            // 
            this.itmFileSaveAs.Caption = "Save As..";
            this.itmFileSaveAs.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerSave;
            this.itmFileSaveAs.Id = 9;
            this.itmFileSaveAs.Name = "itmFileSaveAs";
            this.itmFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFileSaveAs_ItemClick);
            // 
            // itmFilePageSetup
            // 
            this.itmFilePageSetup.Caption = "Page Setup";
            this.itmFilePageSetup.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerPageProperty;
            this.itmFilePageSetup.Id = 11;
            this.itmFilePageSetup.Name = "itmFilePageSetup";
            this.itmFilePageSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFilePageSetup_ItemClick);
            // 
            // itmFilePrintPreview
            // 
            this.itmFilePrintPreview.Caption = "Print Preview";
            this.itmFilePrintPreview.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerPrintPreview;
            this.itmFilePrintPreview.Id = 12;
            this.itmFilePrintPreview.Name = "itmFilePrintPreview";
            this.itmFilePrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFilePrintPreview_ItemClick);
            // 
            // itmEditCut
            // 
            this.itmEditCut.Caption = "Cut";
            this.itmEditCut.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.cut16;
            this.itmEditCut.Id = 16;
            this.itmEditCut.Name = "itmEditCut";
            this.itmEditCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditCut_ItemClick);
            // 
            // itmEditCopy
            // 
            this.itmEditCopy.Caption = "Copy";
            this.itmEditCopy.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Copy16;
            this.itmEditCopy.Id = 17;
            this.itmEditCopy.Name = "itmEditCopy";
            this.itmEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditCopy_ItemClick);
            // 
            // itmEditPaste
            // 
            this.itmEditPaste.Caption = "Paste";
            this.itmEditPaste.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Paste16;
            this.itmEditPaste.Id = 18;
            this.itmEditPaste.Name = "itmEditPaste";
            this.itmEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditPaste_ItemClick);
            // 
            // itmEditUndo
            // 
            this.itmEditUndo.Caption = "Undo";
            this.itmEditUndo.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerBack;
            this.itmEditUndo.Id = 14;
            this.itmEditUndo.Name = "itmEditUndo";
            this.itmEditUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditUndo_ItemClick);
            // 
            // itmEditRedo
            // 
            this.itmEditRedo.Caption = "Redo";
            this.itmEditRedo.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerForward;
            this.itmEditRedo.Id = 15;
            this.itmEditRedo.Name = "itmEditRedo";
            this.itmEditRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditRedo_ItemClick);
            // 
            // itmSpellCheck
            // 
            this.itmSpellCheck.Caption = "Spell Check";
            this.itmSpellCheck.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerSpellCheck;
            this.itmSpellCheck.Id = 94;
            this.itmSpellCheck.Name = "itmSpellCheck";
            this.itmSpellCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmSpellCheck_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmView),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsert),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmOptions)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // itmFile
            // 
            this.itmFile.Caption = "File";
            this.itmFile.Id = 1;
            this.itmFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFileSaveAs, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFileExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFilePageSetup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFilePrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFilePrint)});
            this.itmFile.Name = "itmFile";
            // 
            // itmFileExport
            // 
            this.itmFileExport.Caption = "Export";
            this.itmFileExport.Id = 10;
            this.itmFileExport.Name = "itmFileExport";
            this.itmFileExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFileExport_ItemClick);
            // 
            // itmFilePrint
            // 
            this.itmFilePrint.Caption = "Print";
            this.itmFilePrint.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.TigerPrinter;
            this.itmFilePrint.Id = 13;
            this.itmFilePrint.Name = "itmFilePrint";
            this.itmFilePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFilePrint_ItemClick);
            // 
            // itmEdit
            // 
            this.itmEdit.Caption = "Edit";
            this.itmEdit.Id = 2;
            this.itmEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditHyperlink, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmEditTarget)});
            this.itmEdit.Name = "itmEdit";
            // 
            // itmEditFind
            // 
            this.itmEditFind.Caption = "Find...";
            this.itmEditFind.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Search16;
            this.itmEditFind.Id = 19;
            this.itmEditFind.Name = "itmEditFind";
            this.itmEditFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditFind_ItemClick);
            // 
            // itmEditReplace
            // 
            this.itmEditReplace.Caption = "Replace...";
            this.itmEditReplace.Id = 20;
            this.itmEditReplace.Name = "itmEditReplace";
            this.itmEditReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditReplace_ItemClick);
            // 
            // itmEditHyperlink
            // 
            this.itmEditHyperlink.Caption = "Hyperlink...";
            this.itmEditHyperlink.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Hyperlink16;
            this.itmEditHyperlink.Id = 21;
            this.itmEditHyperlink.Name = "itmEditHyperlink";
            this.itmEditHyperlink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditHyperlink_ItemClick);
            // 
            // itmEditTarget
            // 
            this.itmEditTarget.Caption = "Target...";
            this.itmEditTarget.Id = 22;
            this.itmEditTarget.Name = "itmEditTarget";
            this.itmEditTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmEditTarget_ItemClick);
            // 
            // itmView
            // 
            this.itmView.Caption = "View";
            this.itmView.Id = 3;
            this.itmView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewPageLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewHeaderFooter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewToolbar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewButtonBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewStatusbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewHorizontalRuler),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewVerticalRuler),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmViewZoom, true)});
            this.itmView.Name = "itmView";
            // 
            // itmViewPageLayout
            // 
            this.itmViewPageLayout.Caption = "Page Layout";
            this.itmViewPageLayout.Id = 23;
            this.itmViewPageLayout.Name = "itmViewPageLayout";
            this.itmViewPageLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewPageLayout_ItemClick);
            // 
            // itmViewDraft
            // 
            this.itmViewDraft.Caption = "Draft";
            this.itmViewDraft.Id = 24;
            this.itmViewDraft.Name = "itmViewDraft";
            this.itmViewDraft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewDraft_ItemClick);
            // 
            // itmViewHeaderFooter
            // 
            this.itmViewHeaderFooter.Caption = "Headers and Footers";
            this.itmViewHeaderFooter.Id = 25;
            this.itmViewHeaderFooter.Name = "itmViewHeaderFooter";
            this.itmViewHeaderFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewHeaderFooter_ItemClick);
            // 
            // itmViewToolbar
            // 
            this.itmViewToolbar.Caption = "Toolbar";
            this.itmViewToolbar.Id = 26;
            this.itmViewToolbar.Name = "itmViewToolbar";
            this.itmViewToolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewToolbar_ItemClick);
            // 
            // itmViewButtonBar
            // 
            this.itmViewButtonBar.Caption = "Button Bar";
            this.itmViewButtonBar.Id = 27;
            this.itmViewButtonBar.Name = "itmViewButtonBar";
            // 
            // itmViewStatusbar
            // 
            this.itmViewStatusbar.Caption = "Status Bar";
            this.itmViewStatusbar.Id = 28;
            this.itmViewStatusbar.Name = "itmViewStatusbar";
            this.itmViewStatusbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewStatusbar_ItemClick);
            // 
            // itmViewHorizontalRuler
            // 
            this.itmViewHorizontalRuler.Caption = "Horizontal Ruler";
            this.itmViewHorizontalRuler.Id = 29;
            this.itmViewHorizontalRuler.Name = "itmViewHorizontalRuler";
            this.itmViewHorizontalRuler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewHorizontalRuler_ItemClick);
            // 
            // itmViewVerticalRuler
            // 
            this.itmViewVerticalRuler.Caption = "Vertical Ruler";
            this.itmViewVerticalRuler.Id = 30;
            this.itmViewVerticalRuler.Name = "itmViewVerticalRuler";
            this.itmViewVerticalRuler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmViewVerticalRuler_ItemClick);
            // 
            // itmViewZoom
            // 
            this.itmViewZoom.Caption = "Zoom";
            this.itmViewZoom.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Find16;
            this.itmViewZoom.Id = 31;
            this.itmViewZoom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itm25),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm50),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm75),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm100),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm150),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm200),
            new DevExpress.XtraBars.LinkPersistInfo(this.itm300)});
            this.itmViewZoom.Name = "itmViewZoom";
            // 
            // itm25
            // 
            this.itm25.Caption = "25%";
            this.itm25.Id = 32;
            this.itm25.Name = "itm25";
            this.itm25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm25_ItemClick);
            // 
            // itm50
            // 
            this.itm50.Caption = "50%";
            this.itm50.Id = 33;
            this.itm50.Name = "itm50";
            this.itm50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm50_ItemClick);
            // 
            // itm75
            // 
            this.itm75.Caption = "75%";
            this.itm75.Id = 34;
            this.itm75.Name = "itm75";
            this.itm75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm75_ItemClick);
            // 
            // itm100
            // 
            this.itm100.Caption = "100%";
            this.itm100.Id = 35;
            this.itm100.Name = "itm100";
            this.itm100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm100_ItemClick);
            // 
            // itm150
            // 
            this.itm150.Caption = "150%";
            this.itm150.Id = 36;
            this.itm150.Name = "itm150";
            this.itm150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm150_ItemClick);
            // 
            // itm200
            // 
            this.itm200.Caption = "200%";
            this.itm200.Id = 37;
            this.itm200.Name = "itm200";
            this.itm200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm200_ItemClick);
            // 
            // itm300
            // 
            this.itm300.Caption = "300%";
            this.itm300.Id = 38;
            this.itm300.Name = "itm300";
            this.itm300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itm300_ItemClick);
            // 
            // itmInsert
            // 
            this.itmInsert.Caption = "Insert";
            this.itmInsert.Id = 4;
            this.itmInsert.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertTextFrame),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertHyperlink, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertBreak, true)});
            this.itmInsert.Name = "itmInsert";
            // 
            // itmInsertFile
            // 
            this.itmInsertFile.Caption = "File...";
            this.itmInsertFile.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.File16;
            this.itmInsertFile.Id = 39;
            this.itmInsertFile.Name = "itmInsertFile";
            this.itmInsertFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertFile_ItemClick);
            // 
            // itmInsertImage
            // 
            this.itmInsertImage.Caption = "Image...";
            this.itmInsertImage.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Image16;
            this.itmInsertImage.Id = 40;
            this.itmInsertImage.Name = "itmInsertImage";
            this.itmInsertImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertImage_ItemClick);
            // 
            // itmInsertTextFrame
            // 
            this.itmInsertTextFrame.Caption = "Text Frame...";
            this.itmInsertTextFrame.Id = 41;
            this.itmInsertTextFrame.Name = "itmInsertTextFrame";
            this.itmInsertTextFrame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertTextFrame_ItemClick);
            // 
            // itmInsertHyperlink
            // 
            this.itmInsertHyperlink.Caption = "Hyperlink...";
            this.itmInsertHyperlink.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Hyperlink16;
            this.itmInsertHyperlink.Id = 42;
            this.itmInsertHyperlink.Name = "itmInsertHyperlink";
            this.itmInsertHyperlink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertHyperlink_ItemClick);
            // 
            // itmInsertTarget
            // 
            this.itmInsertTarget.Caption = "Target...";
            this.itmInsertTarget.Id = 43;
            this.itmInsertTarget.Name = "itmInsertTarget";
            this.itmInsertTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertTarget_ItemClick);
            // 
            // itmInsertBreak
            // 
            this.itmInsertBreak.Caption = "Break...";
            this.itmInsertBreak.Id = 44;
            this.itmInsertBreak.Name = "itmInsertBreak";
            this.itmInsertBreak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertBreak_ItemClick);
            // 
            // itmFormat
            // 
            this.itmFormat.Caption = "Format";
            this.itmFormat.Id = 5;
            this.itmFormat.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatCharacter),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatParagraph),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatTabs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatHeaderFooter),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatStyles),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatImages),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatTextFrame),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatTextFrameMarkerLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatDocumentTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatTextColor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatTextColorBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatDocColorBackground)});
            this.itmFormat.Name = "itmFormat";
            // 
            // itmFormatCharacter
            // 
            this.itmFormatCharacter.Caption = "Character...";
            this.itmFormatCharacter.Id = 45;
            this.itmFormatCharacter.Name = "itmFormatCharacter";
            this.itmFormatCharacter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatCharacter_ItemClick);
            // 
            // itmFormatParagraph
            // 
            this.itmFormatParagraph.Caption = "Paragraph...";
            this.itmFormatParagraph.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.PageNum16;
            this.itmFormatParagraph.Id = 46;
            this.itmFormatParagraph.Name = "itmFormatParagraph";
            this.itmFormatParagraph.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatParagraph_ItemClick);
            // 
            // itmFormatTabs
            // 
            this.itmFormatTabs.Caption = "Tabs...";
            this.itmFormatTabs.Id = 47;
            this.itmFormatTabs.Name = "itmFormatTabs";
            this.itmFormatTabs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatTabs_ItemClick);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Bullets and Numbering...";
            this.barSubItem9.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Bullets;
            this.barSubItem9.Id = 49;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatAttributes),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatIncreaseLevel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatDecreaseLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormat123, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatABC),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatLowerABC),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatUpperRoman),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatLowerRoman),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmFormatBullets, true)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // itmFormatAttributes
            // 
            this.itmFormatAttributes.Caption = "Attributes...";
            this.itmFormatAttributes.Id = 58;
            this.itmFormatAttributes.Name = "itmFormatAttributes";
            this.itmFormatAttributes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatAttributes_ItemClick);
            // 
            // itmFormatIncreaseLevel
            // 
            this.itmFormatIncreaseLevel.Caption = "Increase Level";
            this.itmFormatIncreaseLevel.Id = 59;
            this.itmFormatIncreaseLevel.Name = "itmFormatIncreaseLevel";
            this.itmFormatIncreaseLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatIncreaseLevel_ItemClick);
            // 
            // itmFormatDecreaseLevel
            // 
            this.itmFormatDecreaseLevel.Caption = "Decrease Level";
            this.itmFormatDecreaseLevel.Id = 60;
            this.itmFormatDecreaseLevel.Name = "itmFormatDecreaseLevel";
            this.itmFormatDecreaseLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatDecreaseLevel_ItemClick);
            // 
            // itmFormat123
            // 
            this.itmFormat123.Caption = "1, 2, 3";
            this.itmFormat123.Id = 61;
            this.itmFormat123.Name = "itmFormat123";
            this.itmFormat123.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormat123_ItemClick);
            // 
            // itmFormatABC
            // 
            this.itmFormatABC.Caption = "A, B, C";
            this.itmFormatABC.Id = 62;
            this.itmFormatABC.Name = "itmFormatABC";
            this.itmFormatABC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatABC_ItemClick);
            // 
            // itmFormatLowerABC
            // 
            this.itmFormatLowerABC.Caption = "a, b, c";
            this.itmFormatLowerABC.Id = 63;
            this.itmFormatLowerABC.Name = "itmFormatLowerABC";
            this.itmFormatLowerABC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatLowerABC_ItemClick);
            // 
            // itmFormatUpperRoman
            // 
            this.itmFormatUpperRoman.Caption = "I, II, III, IV";
            this.itmFormatUpperRoman.Id = 64;
            this.itmFormatUpperRoman.Name = "itmFormatUpperRoman";
            this.itmFormatUpperRoman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatUpperRoman_ItemClick);
            // 
            // itmFormatLowerRoman
            // 
            this.itmFormatLowerRoman.Caption = "i, ii, iii, iv";
            this.itmFormatLowerRoman.Id = 65;
            this.itmFormatLowerRoman.Name = "itmFormatLowerRoman";
            this.itmFormatLowerRoman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatLowerRoman_ItemClick);
            // 
            // itmFormatBullets
            // 
            this.itmFormatBullets.Caption = "Bullets";
            this.itmFormatBullets.Id = 66;
            this.itmFormatBullets.Name = "itmFormatBullets";
            this.itmFormatBullets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatBullets_ItemClick);
            // 
            // itmFormatHeaderFooter
            // 
            this.itmFormatHeaderFooter.Caption = "Headers and Footers...";
            this.itmFormatHeaderFooter.Id = 50;
            this.itmFormatHeaderFooter.Name = "itmFormatHeaderFooter";
            this.itmFormatHeaderFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatHeaderFooter_ItemClick);
            // 
            // itmFormatStyles
            // 
            this.itmFormatStyles.Caption = "Styles...";
            this.itmFormatStyles.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.font16;
            this.itmFormatStyles.Id = 51;
            this.itmFormatStyles.Name = "itmFormatStyles";
            this.itmFormatStyles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatStyles_ItemClick);
            // 
            // itmFormatImages
            // 
            this.itmFormatImages.Caption = "Images...";
            this.itmFormatImages.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.Image16;
            this.itmFormatImages.Id = 52;
            this.itmFormatImages.Name = "itmFormatImages";
            this.itmFormatImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatImages_ItemClick);
            // 
            // itmFormatTextFrame
            // 
            this.itmFormatTextFrame.Caption = "Text Frame...";
            this.itmFormatTextFrame.Id = 53;
            this.itmFormatTextFrame.Name = "itmFormatTextFrame";
            this.itmFormatTextFrame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatTextFrame_ItemClick);
            // 
            // itmFormatTextFrameMarkerLine
            // 
            this.itmFormatTextFrameMarkerLine.Caption = "Text Frame Marker Lines";
            this.itmFormatTextFrameMarkerLine.Id = 54;
            this.itmFormatTextFrameMarkerLine.Name = "itmFormatTextFrameMarkerLine";
            this.itmFormatTextFrameMarkerLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatTextFrameMarkerLine_ItemClick);
            // 
            // itmFormatDocumentTarget
            // 
            this.itmFormatDocumentTarget.Caption = "Document Targets";
            this.itmFormatDocumentTarget.Id = 89;
            this.itmFormatDocumentTarget.Name = "itmFormatDocumentTarget";
            this.itmFormatDocumentTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatDocumentTarget_ItemClick);
            // 
            // itmFormatTextColor
            // 
            this.itmFormatTextColor.Caption = "Text Color...";
            this.itmFormatTextColor.Id = 55;
            this.itmFormatTextColor.Name = "itmFormatTextColor";
            this.itmFormatTextColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatTextColor_ItemClick);
            // 
            // itmFormatTextColorBackground
            // 
            this.itmFormatTextColorBackground.Caption = "Text Color Background...";
            this.itmFormatTextColorBackground.Id = 56;
            this.itmFormatTextColorBackground.Name = "itmFormatTextColorBackground";
            this.itmFormatTextColorBackground.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatTextColorBackground_ItemClick);
            // 
            // itmFormatDocColorBackground
            // 
            this.itmFormatDocColorBackground.Caption = "Document Background Color...";
            this.itmFormatDocColorBackground.Id = 57;
            this.itmFormatDocColorBackground.Name = "itmFormatDocColorBackground";
            this.itmFormatDocColorBackground.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmFormatDocColorBackground_ItemClick);
            // 
            // itmTable
            // 
            this.itmTable.Caption = "Table";
            this.itmTable.Id = 6;
            this.itmTable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableGridlines),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableProperties)});
            this.itmTable.Name = "itmTable";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Insert";
            this.barSubItem10.Id = 67;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmInsertTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableInsertColumnLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableInsertColumnRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableInsertRowAbove, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableInsertRowBelow)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // itmInsertTable
            // 
            this.itmInsertTable.Caption = "Table";
            this.itmInsertTable.Id = 74;
            this.itmInsertTable.Name = "itmInsertTable";
            this.itmInsertTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmInsertTable_ItemClick);
            // 
            // itmTableInsertColumnLeft
            // 
            this.itmTableInsertColumnLeft.Caption = "Column to Left";
            this.itmTableInsertColumnLeft.Id = 75;
            this.itmTableInsertColumnLeft.Name = "itmTableInsertColumnLeft";
            this.itmTableInsertColumnLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableInsertColumnLeft_ItemClick);
            // 
            // itmTableInsertColumnRight
            // 
            this.itmTableInsertColumnRight.Caption = "Column to Right";
            this.itmTableInsertColumnRight.Id = 76;
            this.itmTableInsertColumnRight.Name = "itmTableInsertColumnRight";
            this.itmTableInsertColumnRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableInsertColumnRight_ItemClick);
            // 
            // itmTableInsertRowAbove
            // 
            this.itmTableInsertRowAbove.Caption = "Row Above";
            this.itmTableInsertRowAbove.Id = 77;
            this.itmTableInsertRowAbove.Name = "itmTableInsertRowAbove";
            this.itmTableInsertRowAbove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableInsertRowAbove_ItemClick);
            // 
            // itmTableInsertRowBelow
            // 
            this.itmTableInsertRowBelow.Caption = "Row Below";
            this.itmTableInsertRowBelow.Id = 78;
            this.itmTableInsertRowBelow.Name = "itmTableInsertRowBelow";
            this.itmTableInsertRowBelow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableInsertRowBelow_ItemClick);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "Delete";
            this.barSubItem11.Id = 69;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableDeleteTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableDeleteColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableDeleteRow)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // itmTableDeleteTable
            // 
            this.itmTableDeleteTable.Caption = "Table";
            this.itmTableDeleteTable.Id = 79;
            this.itmTableDeleteTable.Name = "itmTableDeleteTable";
            this.itmTableDeleteTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableDeleteTable_ItemClick);
            // 
            // itmTableDeleteColumn
            // 
            this.itmTableDeleteColumn.Caption = "Column";
            this.itmTableDeleteColumn.Id = 80;
            this.itmTableDeleteColumn.Name = "itmTableDeleteColumn";
            this.itmTableDeleteColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableDeleteColumn_ItemClick);
            // 
            // itmTableDeleteRow
            // 
            this.itmTableDeleteRow.Caption = "Row";
            this.itmTableDeleteRow.Id = 81;
            this.itmTableDeleteRow.Name = "itmTableDeleteRow";
            this.itmTableDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableDeleteRow_ItemClick);
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "Split";
            this.barSubItem12.Id = 70;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSplitAbove),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSplitBelow)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // itmTableSplitAbove
            // 
            this.itmTableSplitAbove.Caption = "Above";
            this.itmTableSplitAbove.Id = 82;
            this.itmTableSplitAbove.Name = "itmTableSplitAbove";
            this.itmTableSplitAbove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableSplitAbove_ItemClick);
            // 
            // itmTableSplitBelow
            // 
            this.itmTableSplitBelow.Caption = "Below";
            this.itmTableSplitBelow.Id = 83;
            this.itmTableSplitBelow.Name = "itmTableSplitBelow";
            this.itmTableSplitBelow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableSplitBelow_ItemClick);
            // 
            // itmTableSelect
            // 
            this.itmTableSelect.Caption = "Select";
            this.itmTableSelect.Id = 71;
            this.itmTableSelect.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSelectTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSelectRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmTableSelectCell)});
            this.itmTableSelect.Name = "itmTableSelect";
            // 
            // itmTableSelectTable
            // 
            this.itmTableSelectTable.Caption = "Table";
            this.itmTableSelectTable.Id = 84;
            this.itmTableSelectTable.Name = "itmTableSelectTable";
            this.itmTableSelectTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableSelectTable_ItemClick);
            // 
            // itmTableSelectRow
            // 
            this.itmTableSelectRow.Caption = "Row";
            this.itmTableSelectRow.Id = 85;
            this.itmTableSelectRow.Name = "itmTableSelectRow";
            this.itmTableSelectRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableSelectRow_ItemClick);
            // 
            // itmTableSelectCell
            // 
            this.itmTableSelectCell.Caption = "Cell";
            this.itmTableSelectCell.Id = 86;
            this.itmTableSelectCell.Name = "itmTableSelectCell";
            this.itmTableSelectCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableSelectCell_ItemClick);
            // 
            // itmTableGridlines
            // 
            this.itmTableGridlines.Caption = "Gridlines";
            this.itmTableGridlines.Id = 72;
            this.itmTableGridlines.Name = "itmTableGridlines";
            this.itmTableGridlines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableGridlines_ItemClick);
            // 
            // itmTableProperties
            // 
            this.itmTableProperties.Caption = "Properties...";
            this.itmTableProperties.Id = 73;
            this.itmTableProperties.Name = "itmTableProperties";
            this.itmTableProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmTableProperties_ItemClick);
            // 
            // itmOptions
            // 
            this.itmOptions.Caption = "Options";
            this.itmOptions.Id = 7;
            this.itmOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itmOptionsHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.itmOptionsPDF)});
            this.itmOptions.Name = "itmOptions";
            // 
            // itmOptionsHTML
            // 
            this.itmOptionsHTML.Caption = "HTML...";
            this.itmOptionsHTML.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.MHTFile16;
            this.itmOptionsHTML.Id = 87;
            this.itmOptionsHTML.Name = "itmOptionsHTML";
            this.itmOptionsHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmOptionsHTML_ItemClick);
            // 
            // itmOptionsPDF
            // 
            this.itmOptionsPDF.Caption = "PDF...";
            this.itmOptionsPDF.Glyph = global::QuabeRa.Builder.Core.Properties.Resources.PDF16;
            this.itmOptionsPDF.Id = 88;
            this.itmOptionsPDF.Name = "itmOptionsPDF";
            this.itmOptionsPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itmOptionsPDF_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "File";
            this.barLinkContainerItem1.Id = 0;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "Bull";
            this.barButtonItem40.Id = 48;
            this.barButtonItem40.Name = "barButtonItem40";
            // 
            // itmContextFrameCut
            // 
            this.itmContextFrameCut.Caption = "Cut";
            this.itmContextFrameCut.Id = 90;
            this.itmContextFrameCut.Name = "itmContextFrameCut";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Copy";
            this.barButtonItem2.Id = 91;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Paste";
            this.barButtonItem3.Id = 92;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Format...";
            this.barButtonItem4.Id = 93;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // TXButtonBar
            // 
            this.TXButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.TXButtonBar.Location = new System.Drawing.Point(0, 51);
            this.TXButtonBar.Name = "TXButtonBar";
            this.TXButtonBar.Size = new System.Drawing.Size(634, 28);
            this.TXButtonBar.TabIndex = 4;
            this.TXButtonBar.Text = "buttonBar1";
            // 
            // statusBar1
            // 
            this.statusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar1.Location = new System.Drawing.Point(0, 456);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(634, 19);
            this.statusBar1.TabIndex = 5;
            // 
            // HorizontalRuler
            // 
            this.HorizontalRuler.Dock = System.Windows.Forms.DockStyle.Top;
            this.HorizontalRuler.Location = new System.Drawing.Point(0, 79);
            this.HorizontalRuler.Name = "HorizontalRuler";
            this.HorizontalRuler.Size = new System.Drawing.Size(634, 25);
            this.HorizontalRuler.TabIndex = 6;
            this.HorizontalRuler.Text = "rulerBar1";
            // 
            // VerticalRuler
            // 
            this.VerticalRuler.Alignment = TXTextControl.RulerBarAlignment.Left;
            this.VerticalRuler.Dock = System.Windows.Forms.DockStyle.Left;
            this.VerticalRuler.Location = new System.Drawing.Point(0, 104);
            this.VerticalRuler.Name = "VerticalRuler";
            this.VerticalRuler.Size = new System.Drawing.Size(25, 352);
            this.VerticalRuler.TabIndex = 7;
            this.VerticalRuler.Text = "rulerBar2";
            // 
            // textControl1
            // 
            this.textControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textControl1.Font = new System.Drawing.Font("Arial", 10F);
            this.textControl1.Location = new System.Drawing.Point(25, 104);
            this.textControl1.Name = "textControl1";
            this.textControl1.Size = new System.Drawing.Size(609, 352);
            this.textControl1.TabIndex = 8;
            this.textControl1.ViewMode = TXTextControl.ViewMode.PageView;
            this.textControl1.HeaderFooterDeactivated += new TXTextControl.HeaderFooterEventHandler(this.textControl1_HeaderFooterDeactivated);
            this.textControl1.DocumentLinkClicked += new TXTextControl.DocumentLinkEventHandler(this.textControl1_DocumentLinkClicked);
            this.textControl1.HeaderFooterActivated += new TXTextControl.HeaderFooterEventHandler(this.textControl1_HeaderFooterActivated);
            this.textControl1.HypertextLinkClicked += new TXTextControl.HypertextLinkEventHandler(this.textControl1_HypertextLinkClicked);
            this.textControl1.Changed += new System.EventHandler(this.textControl1_Changed);
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this.textControl1;
            this.spellChecker1.SpellingFormType = DevExpress.XtraSpellChecker.SpellingFormType.Outlook;
            this.spellChecker1.AfterCheckWord += new DevExpress.XtraSpellChecker.AfterCheckWordEventHandler(this.spellChecker1_AfterCheckWord);
            // 
            // uiWordProcessor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textControl1);
            this.Controls.Add(this.VerticalRuler);
            this.Controls.Add(this.HorizontalRuler);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.TXButtonBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "uiWordProcessor";
            this.Size = new System.Drawing.Size(634, 497);
            this.Load += new System.EventHandler(this.uiWordProcessor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TXTextControl.RulerBar VerticalRuler;
        private TXTextControl.RulerBar HorizontalRuler;
        private TXTextControl.StatusBar statusBar1;
        private TXTextControl.ButtonBar TXButtonBar;
        private DevExpress.XtraBars.BarSubItem itmFile;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarSubItem itmEdit;
        private DevExpress.XtraBars.BarSubItem itmView;
        private DevExpress.XtraBars.BarSubItem itmInsert;
        private DevExpress.XtraBars.BarSubItem itmFormat;
        private DevExpress.XtraBars.BarSubItem itmTable;
        private DevExpress.XtraBars.BarSubItem itmOptions;
        private DevExpress.XtraBars.BarButtonItem itmFileOpen;
        private DevExpress.XtraBars.BarButtonItem itmFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem itmFileExport;
        private DevExpress.XtraBars.BarButtonItem itmFilePageSetup;
        private DevExpress.XtraBars.BarButtonItem itmFilePrintPreview;
        private DevExpress.XtraBars.BarButtonItem itmFilePrint;
        private DevExpress.XtraBars.BarButtonItem itmEditUndo;
        private DevExpress.XtraBars.BarButtonItem itmEditRedo;
        private DevExpress.XtraBars.BarButtonItem itmEditCut;
        private DevExpress.XtraBars.BarButtonItem itmEditCopy;
        private DevExpress.XtraBars.BarButtonItem itmEditPaste;
        private DevExpress.XtraBars.BarButtonItem itmEditFind;
        private DevExpress.XtraBars.BarButtonItem itmEditReplace;
        private DevExpress.XtraBars.BarButtonItem itmEditHyperlink;
        private DevExpress.XtraBars.BarButtonItem itmEditTarget;
        private DevExpress.XtraBars.BarButtonItem itmViewPageLayout;
        private DevExpress.XtraBars.BarButtonItem itmViewDraft;
        private DevExpress.XtraBars.BarButtonItem itmViewHeaderFooter;
        private DevExpress.XtraBars.BarButtonItem itmViewToolbar;
        private DevExpress.XtraBars.BarButtonItem itmViewButtonBar;
        private DevExpress.XtraBars.BarButtonItem itmViewStatusbar;
        private DevExpress.XtraBars.BarButtonItem itmViewHorizontalRuler;
        private DevExpress.XtraBars.BarButtonItem itmViewVerticalRuler;
        private DevExpress.XtraBars.BarSubItem itmViewZoom;
        private DevExpress.XtraBars.BarButtonItem itm25;
        private DevExpress.XtraBars.BarButtonItem itm50;
        private DevExpress.XtraBars.BarButtonItem itm75;
        private DevExpress.XtraBars.BarButtonItem itm100;
        private DevExpress.XtraBars.BarButtonItem itm150;
        private DevExpress.XtraBars.BarButtonItem itm200;
        private DevExpress.XtraBars.BarButtonItem itm300;
        private DevExpress.XtraBars.BarButtonItem itmInsertFile;
        private DevExpress.XtraBars.BarButtonItem itmInsertImage;
        private DevExpress.XtraBars.BarButtonItem itmInsertTextFrame;
        private DevExpress.XtraBars.BarButtonItem itmInsertHyperlink;
        private DevExpress.XtraBars.BarButtonItem itmInsertTarget;
        private DevExpress.XtraBars.BarButtonItem itmInsertBreak;
        private DevExpress.XtraBars.BarButtonItem itmFormatParagraph;
        private DevExpress.XtraBars.BarButtonItem itmFormatTabs;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem itmFormatHeaderFooter;
        private DevExpress.XtraBars.BarButtonItem itmFormatStyles;
        private DevExpress.XtraBars.BarButtonItem itmFormatImages;
        private DevExpress.XtraBars.BarButtonItem itmFormatTextFrame;
        private DevExpress.XtraBars.BarButtonItem itmFormatTextFrameMarkerLine;
        private DevExpress.XtraBars.BarButtonItem itmFormatCharacter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem itmFormatTextColor;
        private DevExpress.XtraBars.BarButtonItem itmFormatTextColorBackground;
        private DevExpress.XtraBars.BarButtonItem itmFormatDocColorBackground;
        private DevExpress.XtraBars.BarButtonItem itmFormatAttributes;
        private DevExpress.XtraBars.BarButtonItem itmFormatIncreaseLevel;
        private DevExpress.XtraBars.BarButtonItem itmFormatDecreaseLevel;
        private DevExpress.XtraBars.BarButtonItem itmFormat123;
        private DevExpress.XtraBars.BarButtonItem itmFormatABC;
        private DevExpress.XtraBars.BarButtonItem itmFormatLowerABC;
        private DevExpress.XtraBars.BarButtonItem itmFormatUpperRoman;
        private DevExpress.XtraBars.BarButtonItem itmFormatLowerRoman;
        private DevExpress.XtraBars.BarButtonItem itmFormatBullets;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem itmInsertTable;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarSubItem itmTableSelect;
        private DevExpress.XtraBars.BarButtonItem itmTableGridlines;
        private DevExpress.XtraBars.BarButtonItem itmTableProperties;
        private DevExpress.XtraBars.BarButtonItem itmTableInsertColumnLeft;
        private DevExpress.XtraBars.BarButtonItem itmTableInsertColumnRight;
        private DevExpress.XtraBars.BarButtonItem itmTableInsertRowAbove;
        private DevExpress.XtraBars.BarButtonItem itmTableInsertRowBelow;
        private DevExpress.XtraBars.BarButtonItem itmTableDeleteTable;
        private DevExpress.XtraBars.BarButtonItem itmTableDeleteColumn;
        private DevExpress.XtraBars.BarButtonItem itmTableDeleteRow;
        private DevExpress.XtraBars.BarButtonItem itmTableSplitAbove;
        private DevExpress.XtraBars.BarButtonItem itmTableSplitBelow;
        private DevExpress.XtraBars.BarButtonItem itmTableSelectTable;
        private DevExpress.XtraBars.BarButtonItem itmTableSelectCell;
        private DevExpress.XtraBars.BarButtonItem itmOptionsHTML;
        private DevExpress.XtraBars.BarButtonItem itmOptionsPDF;
        private DevExpress.XtraBars.BarButtonItem itmTableSelectRow;
        private DevExpress.XtraBars.BarButtonItem itmFormatDocumentTarget;
        private System.Windows.Forms.ColorDialog ColorDialog1;
        private DevExpress.XtraBars.BarButtonItem itmContextFrameCut;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        public TXTextControl.TextControl textControl1;
        private DevExpress.XtraBars.BarButtonItem itmSpellCheck;
        private DevExpress.XtraSpellChecker.SharedDictionaryStorage sharedDictionaryStorage1;
    }
}
