/*
 * Shows a mindmap diagram in a ribbon window and keeps the window in step with the database record
 * behind it. The constructor builds the designer layout, then Initialize takes the XPO Session
 * from the view model's DiagramData, subscribes to its commits, sets up color popups, command
 * bindings and style galleries, and hosts the WPF diagram control. After every commit the window
 * closes if the record is marked for deletion, or else refreshes its caption. On a user close it
 * asks about unsaved changes and sends a delete event for a record that was never saved. Dispose
 * unsubscribes from the session and disposes the view model.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Core.Builder;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Utils.Events;
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Forms {
    public partial class MindmapForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDetailForm {
        /// <summary>
        /// Created in InitializeCommands from the view model; holds every command-to-ribbon-item
        /// binding made there.
        /// </summary>
        private CommandManager commandManager;
        /// <summary>
        /// Built over the diagram control; GetResourceStyle looks up gallery styles through it.
        /// </summary>
        private Services.StyleService styleService;
        /// <summary>
        /// Caption shown whenever the view model's name is null or empty.
        /// </summary>
        private const string DefaultCaption = "Untitled Mindmap";
        private IMindmapViewModel viewModel;
        /// <summary>
        /// Session that owns DiagramData; used by the commit handler, the new-record check on
        /// close, and Dispose.
        /// </summary>
        private Session session;
        /// <summary>
        /// InitializeComponent must run first, because Initialize reads designer fields such as
        /// gddShadows and pnlDiagram, and viewModel must be set before Initialize reads it.
        /// </summary>
        public MindmapForm(IMindmapViewModel mindmapViewModel) {
            InitializeComponent();
            FormHelper.SetIcon(this);
            this.viewModel = mindmapViewModel;
            this.Initialize();
            this.UpdateText();
        }
        private void Initialize() {
            var control = viewModel.DiagramControl;
            // Hard cast: construction throws InvalidCastException if DiagramData is not an
            // XPCustomObject.
            session = ((XPCustomObject)viewModel.DiagramData).Session;
            // Dispose removes this handler; without that, the session would keep the form
            // reachable after it closes.
            session.AfterCommitTransaction += Session_AfterCommitTransaction;
            styleService = new Services.StyleService(control);
            // Must come before InitializeCommands: the four color items have no DropDownControl
            // from the designer, so the bindings that pass it would otherwise receive null.
            this.InitializeColorPopup();
            this.InitializeCommands();
            // One builder fills the style gallery and the five effect drop-downs below.
            var builder = new StyleGalleryBuilder();
            this.InitializeStyles(builder);
            builder.InitializeShadow(gddShadows);
            builder.InitializeGlow(gddGlow);
            builder.InitializeSoftEdge(gddEdges);
            builder.InitializeStrokeWeight(gddStrokeWeight);
            builder.InitializeStrokeCap(gddStrokeCap);
            // Starts hidden; the page is bound to ShowShapeStylePageCommand in InitializeCommands.
            this.pageShapeStyle.Visible = false;
            // Hosting the control comes last, after the style service, commands and galleries
            // already refer to it.
            this.AddControl(control);
        }
        /// <summary>
        /// Runs after any commit in the session, not just commits that touch this diagram.
        /// </summary>
        private void Session_AfterCommitTransaction(object sender, EventArgs e) {
            if(session.IsObjectToDelete(viewModel.DiagramData)) {
                this.Close();
            } else
                UpdateText();
        }
        /// <summary>
        /// Each of the four color drop-down items gets its own popup container instance.
        /// </summary>
        private void InitializeColorPopup() {
            iPageBackgroundColor.DropDownControl = new QuabeRa.Commands.Controls.ColorPopupControlContainer();
            iGridColor.DropDownControl = new QuabeRa.Commands.Controls.ColorPopupControlContainer();
            iStrokeColor.DropDownControl = new QuabeRa.Commands.Controls.ColorPopupControlContainer();
            iShapeFillColorSub.DropDownControl = new QuabeRa.Commands.Controls.ColorPopupControlContainer();
        }
        private void InitializeStyles(StyleGalleryBuilder builder) {
            var stylenames = builder.GetStyleItems();
            stylenames.Reverse();
            foreach(string style in stylenames) {
                // The resource key is the style name plus "Style", so a name "Blue" looks up
                // "BlueStyle".
                var resourceStyle = GetResourceStyle(style);
                var item = builder.GetGalleryItem(resourceStyle, style);
                // Groups[0] is the single "Styles" group added in InitializeComponent; this throws
                // if that group is removed.
                rgbiStyles.Gallery.Groups[0].Items.Add(item);
            }
        }
        private Style GetResourceStyle(string stylename) {
            return styleService.GetStyle(stylename + "Style");
        }
        /// <summary>
        /// WPF content cannot sit directly in a WinForms panel, so an ElementHost wraps it, docked
        /// to fill pnlDiagram.
        /// </summary>
        private void AddControl(System.Windows.Controls.Control element) {
            var host = new ElementHost();
            host.Child = element;
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiagram.Controls.Add(host);
        }
        private void InitializeCommands() {
            // Each Bind call below pairs a new command over the same view model with a ribbon
            // item, gallery or popup container.
            commandManager = new CommandManager(this.viewModel);
            commandManager.Bind(new NewDiagramCommand(this.viewModel), this.iNew);
            commandManager.Bind(new PrintDiagramCommand(this.viewModel), this.iPrint);
            commandManager.Bind(new SaveDiagramAsPictureCommand(this.viewModel), this.iSaveAsPicture);
            commandManager.Bind(new SaveDiagramAsClipboardCommand(this.viewModel), this.iSaveAsClipboard);
            commandManager.Bind(new SaveDiagramAsSubCommand(this.viewModel), this.iSaveAsSub);
            commandManager.Bind(new SaveDiagramCommand(this.viewModel), this.iSave);
            commandManager.Bind(new RefreshDiagramCommand(this.viewModel), this.iRefresh);
            commandManager.Bind(new EditDiagramCommand(this.viewModel), this.iEdit);
            commandManager.Bind(new CloseDiagramCommand(this.viewModel), this.iClose);
            commandManager.Bind(new PasteDiagramCommand(this.viewModel), this.iPaste);
            commandManager.Bind(new CopyDiagramCommand(this.viewModel), this.iCopy);
            commandManager.Bind(new UndoDiagramCommand(this.viewModel), this.iUndo);
            commandManager.Bind(new RedoDiagramCommand(this.viewModel), this.iRedo);
            commandManager.Bind(new DeleteDiagramCommand(this.viewModel), this.iDelete);
            commandManager.Bind(new SelectToolCommand(this.viewModel), this.iSelect);
            commandManager.Bind(new PanCommand(this.viewModel), this.iPan);
            commandManager.Bind(new ZoomSubCommand(this.viewModel), this.iZoomSub);
            commandManager.Bind(new ZoomInCommand(this.viewModel), this.iZoomIn);
            commandManager.Bind(new ZoomOutCommand(this.viewModel), this.iZoomOut);
            commandManager.Bind(new AddTopicCommand(this.viewModel), this.iTopic);
            commandManager.Bind(new AddFloatingTopicCommand(this.viewModel), this.iFloatingTopic);
            commandManager.Bind(new AddTopicRelationshipCommand(this.viewModel), this.iRelationship);
            commandManager.Bind(new RefreshLayoutCommand(this.viewModel), this.iLayoutRefresh);
            // Bound to the popup container rather than the bar item; the as-cast yields null if
            // the container is not an IComponent.
            commandManager.Bind(new PageBackgroundColorCommand(this.viewModel), this.iPageBackgroundColor.DropDownControl as System.ComponentModel.IComponent);
            commandManager.Bind(new ShowGridCommand(this.viewModel), this.iShowGrid);
            commandManager.Bind(new GridLineColorCommand(this.viewModel), this.iGridColor.DropDownControl as System.ComponentModel.IComponent);
            commandManager.Bind(new SetGridCellHeightCommand(this.viewModel), this.iCellHeight);
            commandManager.Bind(new SetGridCellWidthCommand(this.viewModel), this.iCellWidth);
            commandManager.Bind(new AddImageTopicCommand(this.viewModel), this.iTopicAddImage);
            commandManager.Bind(new ChangeShapeTopicCommand(this.viewModel), this.iTopicShape);
            commandManager.Bind(new DetachTopicCommand(this.viewModel), this.iTopicDetach);
            commandManager.Bind(new ShowNoteFormCommand(this.viewModel), this.iNote);
            commandManager.Bind(new ShowUrlFormCommand(this.viewModel), this.iUrl);
            commandManager.Bind(new ShowIconsFormCommand(this.viewModel), this.iIcon);
            commandManager.Bind(new ShapeFillColorCommand(this.viewModel), this.iShapeFillColorSub.DropDownControl as System.ComponentModel.IComponent);
            commandManager.Bind(new StrokeColorCommand(this.viewModel), this.iStrokeColor.DropDownControl as System.ComponentModel.IComponent);
            commandManager.Bind(new PageBackgroundColorCommand(this.viewModel), this.iPageBackgroundColor.DropDownControl as System.ComponentModel.IComponent);
            commandManager.Bind(new ShowShapeShadowListCommand(this.viewModel), this.iShadowSub);
            commandManager.Bind(new ShapeDropShadowCommand(this.viewModel), this.gddShadows);
            commandManager.Bind(new ShowShapeGlowListCommand(this.viewModel), this.iGlowSub);
            commandManager.Bind(new ShapeDropShadowCommand(this.viewModel), this.gddGlow);
            commandManager.Bind(new ShowBorderListCommand(this.viewModel), this.iBorder);
            commandManager.Bind(new ShapeStrokeWeightCommand(this.viewModel), this.gddStrokeWeight);
            commandManager.Bind(new ShapeStrokeTypeCommand(this.viewModel), this.gddStrokeCap);
            commandManager.Bind(new ShowShapeStylePageCommand(this.viewModel), this.pageShapeStyle);
            commandManager.Bind(new ShapeStyleChangeCommand(this.viewModel), this.rgbiStyles);
            commandManager.Bind(new ShapeBlurEffectCommand(this.viewModel), this.gddEdges);
            commandManager.Bind(new ShowEdgeCommand(this.viewModel), this.iEdgesSub);
        }
        /// <summary>
        /// Only a user-initiated close asks about unsaved changes; closes from code skip the
        /// prompt. The new-record discard below runs only when the close goes ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            // The prompt and the new-record discard both sit inside this branch.
            if(e.CloseReason == CloseReason.UserClosing) {
                if(viewModel.NeedSave) {
                    // Raises the form so the prompt from QueryCanClose appears over this diagram.
                    this.BringToFront();
                    // A false answer from QueryCanClose cancels the close.
                    e.Cancel = !viewModel.QueryCanClose();
                }
                // Runs even when nothing needed saving, so a never-committed record is dropped on
                // any uncancelled user close.
                if(!e.Cancel && session.IsNewObject(viewModel.DiagramData))
                    EventPublisher.SendEvent(new Data.Events.DeleteObjectEvent(viewModel.DiagramData));
            }
            base.OnFormClosing(e);
        }
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // In WinForms, Form.Close() called from code reports CloseReason.UserClosing, so this
            // button goes through the same prompt as the window's close box.
            this.Close();
        }
        private void UpdateText() {
            // Empty and null names both fall back to DefaultCaption.
            if(string.IsNullOrEmpty(viewModel.GetName()))
                this.Text = DefaultCaption;
            else
                this.Text = viewModel.GetName();
        }
        protected override void Dispose(bool disposing) {
            // The null check covers a form whose session was never assigned.
            if(session != null)
                session.AfterCommitTransaction -= Session_AfterCommitTransaction;
            // The view model is disposed whether or not disposing is true.
            viewModel.Dispose();
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup13 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup14 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup17 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup18 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup19 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup20 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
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
            this.switchVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.iHorizontalRuler = new DevExpress.XtraBars.BarEditItem();
            this.switchHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.iShowGrid = new DevExpress.XtraBars.BarEditItem();
            this.chkGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.iShowGallery = new DevExpress.XtraBars.BarEditItem();
            this.switchGallery = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.iGridColor = new DevExpress.XtraBars.BarButtonItem();
            this.iCellWidth = new DevExpress.XtraBars.BarEditItem();
            this.spinCellWidth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iShapeFillColorSub = new DevExpress.XtraBars.BarButtonItem();
            this.iCellHeight = new DevExpress.XtraBars.BarEditItem();
            this.spinCellHeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.iSnapGrid = new DevExpress.XtraBars.BarEditItem();
            this.switchSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.iSnapItems = new DevExpress.XtraBars.BarEditItem();
            this.switchSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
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
            this.iTopic = new DevExpress.XtraBars.BarButtonItem();
            this.iFloatingTopic = new DevExpress.XtraBars.BarButtonItem();
            this.iRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iLayoutRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iTopicAddImage = new DevExpress.XtraBars.BarButtonItem();
            this.iTopicShape = new DevExpress.XtraBars.BarButtonItem();
            this.iTopicDetach = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iUrl = new DevExpress.XtraBars.BarButtonItem();
            this.iIcon = new DevExpress.XtraBars.BarButtonItem();
            this.iPageBackgroundColor = new DevExpress.XtraBars.BarButtonItem();
            this.iStrokeColor = new DevExpress.XtraBars.BarButtonItem();
            this.pageShapeStyle = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.switchGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gddStrokeCap = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.gddThemes = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.gddStyles = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.pnlDiagram = new DevExpress.XtraEditors.PanelControl();
            this.popupColor = new DevExpress.XtraBars.PopupControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).BeginInit();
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
            this.iSave,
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
            this.iTopic,
            this.iFloatingTopic,
            this.iRelationship,
            this.iLayoutRefresh,
            this.iTopicAddImage,
            this.iTopicShape,
            this.iTopicDetach,
            this.iNote,
            this.iUrl,
            this.iIcon,
            this.iPageBackgroundColor,
            this.iStrokeColor});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 79;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.pageFile,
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
            this.chkGrid});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1072, 178);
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
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 2;
            this.iSave.Name = "iSave";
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
            this.iVerticalRuler.Caption = "Vertical Ruler";
            this.iVerticalRuler.Edit = this.switchVerticalRuler;
            this.iVerticalRuler.EditHeight = 26;
            this.iVerticalRuler.EditWidth = 77;
            this.iVerticalRuler.Id = 50;
            this.iVerticalRuler.Name = "iVerticalRuler";
            // 
            // switchVerticalRuler
            // 
            this.switchVerticalRuler.AutoHeight = false;
            this.switchVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchVerticalRuler.Name = "switchVerticalRuler";
            this.switchVerticalRuler.OffText = "Off";
            this.switchVerticalRuler.OnText = "On";
            // 
            // iHorizontalRuler
            // 
            this.iHorizontalRuler.Caption = "Horizontal Ruler";
            this.iHorizontalRuler.Edit = this.switchHorizontalRuler;
            this.iHorizontalRuler.EditHeight = 26;
            this.iHorizontalRuler.EditWidth = 77;
            this.iHorizontalRuler.Id = 51;
            this.iHorizontalRuler.Name = "iHorizontalRuler";
            // 
            // switchHorizontalRuler
            // 
            this.switchHorizontalRuler.AutoHeight = false;
            this.switchHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchHorizontalRuler.Name = "switchHorizontalRuler";
            this.switchHorizontalRuler.OffText = "Off";
            this.switchHorizontalRuler.OnText = "On";
            // 
            // iShowGrid
            // 
            this.iShowGrid.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.iShowGrid.Edit = this.chkGrid;
            this.iShowGrid.EditHeight = 26;
            this.iShowGrid.EditWidth = 140;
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
            this.iShowGallery.Caption = "Gallery";
            this.iShowGallery.Edit = this.switchGallery;
            this.iShowGallery.EditHeight = 26;
            this.iShowGallery.EditWidth = 77;
            this.iShowGallery.Id = 53;
            this.iShowGallery.Name = "iShowGallery";
            // 
            // switchGallery
            // 
            this.switchGallery.AutoHeight = false;
            this.switchGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGallery.Name = "switchGallery";
            this.switchGallery.OffText = "Off";
            this.switchGallery.OnText = "On";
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
            this.iSnapGrid.Caption = "Snap Grid";
            this.iSnapGrid.Edit = this.switchSnapGrid;
            this.iSnapGrid.EditHeight = 24;
            this.iSnapGrid.EditWidth = 77;
            this.iSnapGrid.Id = 58;
            this.iSnapGrid.Name = "iSnapGrid";
            // 
            // switchSnapGrid
            // 
            this.switchSnapGrid.AutoHeight = false;
            this.switchSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapGrid.Name = "switchSnapGrid";
            this.switchSnapGrid.OffText = "Off";
            this.switchSnapGrid.OnText = "On";
            // 
            // iSnapItems
            // 
            this.iSnapItems.Caption = "Snap Items";
            this.iSnapItems.Edit = this.switchSnapItems;
            this.iSnapItems.EditHeight = 24;
            this.iSnapItems.EditWidth = 77;
            this.iSnapItems.Id = 59;
            this.iSnapItems.Name = "iSnapItems";
            // 
            // switchSnapItems
            // 
            this.switchSnapItems.AutoHeight = false;
            this.switchSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapItems.Name = "switchSnapItems";
            this.switchSnapItems.OffText = "Off";
            this.switchSnapItems.OnText = "On";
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
            galleryItemGroup7.Caption = "None";
            galleryItemGroup8.Caption = "10 Percent";
            galleryItemGroup9.Caption = "15 Percent";
            galleryItemGroup10.Caption = "25 Percent";
            galleryItemGroup12.Caption = "53 Percent";
            this.gddGlow.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup7,
            galleryItemGroup8,
            galleryItemGroup9,
            galleryItemGroup10,
            galleryItemGroup12});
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
            galleryItemGroup13.Caption = "None";
            galleryItemGroup14.Caption = "Soft Edges";
            this.gddEdges.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup13,
            galleryItemGroup14});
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
            galleryItemGroup17.Caption = "Thickness";
            this.gddStrokeWeight.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup17});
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
            // iTopic
            // 
            this.iTopic.Caption = "Topic";
            this.iTopic.Id = 67;
            this.iTopic.Name = "iTopic";
            // 
            // iFloatingTopic
            // 
            this.iFloatingTopic.Caption = "Floating";
            this.iFloatingTopic.Id = 68;
            this.iFloatingTopic.Name = "iFloatingTopic";
            // 
            // iRelationship
            // 
            this.iRelationship.Caption = "Relationship";
            this.iRelationship.Id = 69;
            this.iRelationship.Name = "iRelationship";
            // 
            // iLayoutRefresh
            // 
            this.iLayoutRefresh.Caption = "Refresh";
            this.iLayoutRefresh.Id = 70;
            this.iLayoutRefresh.Name = "iLayoutRefresh";
            // 
            // iTopicAddImage
            // 
            this.iTopicAddImage.Caption = "Image";
            this.iTopicAddImage.Id = 71;
            this.iTopicAddImage.Name = "iTopicAddImage";
            // 
            // iTopicShape
            // 
            this.iTopicShape.Caption = "Shape";
            this.iTopicShape.Id = 72;
            this.iTopicShape.Name = "iTopicShape";
            // 
            // iTopicDetach
            // 
            this.iTopicDetach.Caption = "Detach";
            this.iTopicDetach.Id = 73;
            this.iTopicDetach.Name = "iTopicDetach";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 74;
            this.iNote.Name = "iNote";
            // 
            // iUrl
            // 
            this.iUrl.Caption = "Url";
            this.iUrl.Id = 75;
            this.iUrl.Name = "iUrl";
            // 
            // iIcon
            // 
            this.iIcon.Caption = "Icon";
            this.iIcon.Id = 76;
            this.iIcon.Name = "iIcon";
            // 
            // iPageBackgroundColor
            // 
            this.iPageBackgroundColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iPageBackgroundColor.Caption = "Background";
            this.iPageBackgroundColor.Id = 77;
            this.iPageBackgroundColor.Name = "iPageBackgroundColor";
            // 
            // iStrokeColor
            // 
            this.iStrokeColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iStrokeColor.Caption = "Stroke Color";
            this.iStrokeColor.Id = 78;
            this.iStrokeColor.Name = "iStrokeColor";
            // 
            // pageShapeStyle
            // 
            this.pageShapeStyle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup11,
            this.ribbonPageGroup10});
            this.pageShapeStyle.MergeOrder = 4;
            this.pageShapeStyle.Name = "pageShapeStyle";
            this.pageShapeStyle.Text = "Style";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iTopicAddImage);
            this.ribbonPageGroup4.ItemLinks.Add(this.iTopicShape);
            this.ribbonPageGroup4.ItemLinks.Add(this.iTopicDetach);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Edit";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.iNote);
            this.ribbonPageGroup5.ItemLinks.Add(this.iUrl);
            this.ribbonPageGroup5.ItemLinks.Add(this.iIcon);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Insert";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.iShapeFillColorSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iStrokeColor);
            this.ribbonPageGroup11.ItemLinks.Add(this.iShadowSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iGlowSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iEdgesSub);
            this.ribbonPageGroup11.ItemLinks.Add(this.iBorder);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Settings";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.rgbiStyles);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Styles";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13});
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
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.iTopic);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFloatingTopic);
            this.ribbonPageGroup12.ItemLinks.Add(this.iRelationship);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Topics";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.AllowTextClipping = false;
            this.ribbonPageGroup13.ItemLinks.Add(this.iLayoutRefresh);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Layout";
            // 
            // pageFile
            // 
            this.pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup8,
            this.ribbonPageGroup14,
            this.ribbonPageGroup16,
            this.ribbonPageGroup15});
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
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup6.ItemLinks.Add(this.iSaveAsSub);
            this.ribbonPageGroup6.MergeOrder = 1;
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Save";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup8.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup8.MergeOrder = 2;
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Edit";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iRefresh);
            this.ribbonPageGroup14.ItemLinks.Add(this.iUndo);
            this.ribbonPageGroup14.ItemLinks.Add(this.iRedo);
            this.ribbonPageGroup14.MergeOrder = 3;
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "View";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup16.MergeOrder = 4;
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Print";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup15.MergeOrder = 5;
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Close";
            // 
            // pageView
            // 
            this.pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup9});
            this.pageView.MergeOrder = 3;
            this.pageView.Name = "pageView";
            this.pageView.Text = "View";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iPageBackgroundColor);
            this.ribbonPageGroup7.MergeOrder = 0;
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Page";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.iShowGrid);
            this.ribbonPageGroup9.ItemLinks.Add(this.iGridColor);
            this.ribbonPageGroup9.ItemLinks.Add(this.iCellWidth, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.iCellHeight);
            this.ribbonPageGroup9.MergeOrder = 1;
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup9.Text = "Grid";
            // 
            // switchGrid
            // 
            this.switchGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGrid.Name = "switchGrid";
            this.switchGrid.OffText = "Grid";
            this.switchGrid.OnText = "Grid";
            this.switchGrid.ShowText = false;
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
            this.ribbonStatusBar.Size = new System.Drawing.Size(1072, 37);
            // 
            // gddStrokeCap
            // 
            this.gddStrokeCap.Gallery.ColumnCount = 1;
            this.gddStrokeCap.Gallery.FixedImageSize = false;
            galleryItemGroup18.Caption = "Type";
            this.gddStrokeCap.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup18});
            this.gddStrokeCap.Gallery.RowCount = 5;
            this.gddStrokeCap.Name = "gddStrokeCap";
            this.gddStrokeCap.Ribbon = this.ribbon;
            // 
            // gddThemes
            // 
            this.gddThemes.Gallery.ColumnCount = 7;
            galleryItemGroup19.Caption = "Themes";
            this.gddThemes.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup19});
            this.gddThemes.Gallery.RowCount = 5;
            this.gddThemes.Name = "gddThemes";
            this.gddThemes.Ribbon = this.ribbon;
            // 
            // gddStyles
            // 
            galleryItemGroup20.Caption = "Styles";
            this.gddStyles.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup20});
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
            this.pnlDiagram.AutoSize = true;
            this.pnlDiagram.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDiagram.Controls.Add(this.popupColor);
            this.pnlDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDiagram.Location = new System.Drawing.Point(0, 178);
            this.pnlDiagram.Name = "pnlDiagram";
            this.pnlDiagram.Size = new System.Drawing.Size(1072, 505);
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
            // MindmapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 720);
            this.Controls.Add(this.pnlDiagram);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "MindmapForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Mindmap";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddShadows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddGlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gddStrokeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).EndInit();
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
        /// <summary>
        /// Explicit interface member that forwards to Form.Close, so IDetailForm callers get the
        /// same OnFormClosing handling.
        /// </summary>
        void IDetailForm.Close() { this.Close(); }
    }
}
