/*
 * Embeds a WPF diagram control, taken from an IDiagramViewModel, inside a DevExpress ribbon form
 * and binds each ribbon item, gallery drop-down, color popup and the style page to a command
 * object through one CommandManager. The constructor builds the designer items first, then
 * InitializeDiagram subscribes to the diagram's XPO session, creates the style service, color
 * popups, command bindings and style galleries, and finally hosts the control. After each session
 * commit the caption is refreshed, or the form closes if the diagram was marked for deletion. A
 * user close can be vetoed by the view model, and a diagram that was never saved is reported for
 * deletion. Dispose detaches from the session and disposes the view model.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using QuabeRa.Commands;
using QuabeRa.Commands.Controls;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Core;
using QuabeRa.Diagram.Core.Builder;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Core;
using QuabeRa.Diagram.Core.Services;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Forms
{
    public partial class DiagramForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDetailForm
    {
        /// <summary>
        /// Created in InitializeCommands and kept for the form's lifetime; it holds every pairing
        /// of a command with a ribbon item, popup container, gallery drop-down or page.
        /// </summary>
        private CommandManager commandManager;
        /// <summary>
        /// Built from the diagram control in InitializeDiagram and used by GetResourceStyle to look
        /// up named styles; set to null in Dispose.
        /// </summary>
        private StyleService styleService;
        /// <summary>
        /// Used by UpdateText whenever the view model's GetName returns null or an empty string.
        /// </summary>
        private const string DefaultCaption = "Untitled Diagram";

        private IDiagramViewModel viewModel;
        /// <summary>
        /// The session that owns DiagramData; it stays null until InitializeDiagram runs, which is
        /// why Dispose checks it before unsubscribing.
        /// </summary>
        private DevExpress.Xpo.Session session;

        public DiagramForm(IDiagramViewModel diagramViewModel)
        {
            // Must run first, because InitializeDiagram assigns drop-down controls to, and binds
            // commands against, the items created here.
            InitializeComponent();
            FormHelper.SetIcon(this);
            // Assigned before InitializeDiagram and UpdateText, since both read the view model.
            viewModel = diagramViewModel;
            InitializeDiagram();
            UpdateText();
        }

        #region Initialization
        private void InitializeDiagram()
        {
            var diagramControl = viewModel.DiagramControl;
            
            session = viewModel.DiagramData.Session;
            // Every commit on this session, not only commits that touch this diagram, reaches
            // Session_AfterCommitTransaction.
            session.AfterCommitTransaction += Session_AfterCommitTransaction;

            // Has to exist before InitializeStyles, since GetResourceStyle calls into it.
            styleService = new StyleService(diagramControl);
            // Runs before InitializeCommands, which binds commands to these DropDownControl
            // instances; in the opposite order the `as IComponent` casts would pass null.
            InitializeColorPopup();
            InitializeCommands(viewModel);

            StyleGalleryBuilder builder = new StyleGalleryBuilder();

            // Fills the single Styles group that the designer created for rgbiStyles, so Groups[0]
            // is always present.
            InitializeStyles(builder);
            builder.InitializeShadow(gddShadows);
            builder.InitializeGlow(gddGlow);
            builder.InitializeSoftEdge(gddEdges);
            builder.InitializeStrokeWeight(gddStrokeWeight);
            builder.InitializeStrokeCap(gddStrokeCap);

            // Hidden at start; the page itself is handed to ShowShapeStylePageCommand in
            // InitializeCommands.
            pageShapeStyle.Visible = false;
            // Added last, after all ribbon wiring is in place.
            AddDiagramControl(diagramControl);
        }

        private void InitializeColorPopup()
        {
            // Each of the four items gets its own container instance, so the background, grid
            // line, stroke and fill pickers can be bound to separate commands.
            iBackgroundColor.DropDownControl = new ColorPopupControlContainer();
            iGridColor.DropDownControl = new ColorPopupControlContainer();
            iShapeStrokeSub.DropDownControl = new ColorPopupControlContainer();
            iShapeFillColorSub.DropDownControl = new ColorPopupControlContainer();
        }

        /// <summary>
        /// For each name from GetStyleItems, resolves the matching resource style and adds a
        /// gallery item built from that style and name to the Styles group.
        /// </summary>
        private void InitializeStyles(StyleGalleryBuilder builder)
        {
            var itemList = builder.GetStyleItems();
            itemList.Reverse();
            foreach (string item in itemList)
            {
                System.Windows.Style style = GetResourceStyle(item);
                var galleryItem = builder.GetGalleryItem(style, item);
                rgbiStyles.Gallery.Groups[0].Items.Add(galleryItem);
            }           
        }

        private System.Windows.Style GetResourceStyle(string stylename)
        {
            // The resource key is the name plus the suffix "Style", for example "Blue" becomes
            // "BlueStyle".
            return styleService.GetStyle(stylename + "Style");
        }

        /// <summary>
        /// The parameter is a WPF Control, per the System.Windows.Controls import; ElementHost
        /// hosts it in the WinForms panel and fills it, and pnlDiagram is itself docked to fill the
        /// space below the ribbon.
        /// </summary>
        private void AddDiagramControl(Control element)
        {
            ElementHost host = new ElementHost();
            host.Child = element;
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDiagram.Controls.Add(host);
        }

        /// <summary>
        /// Each Bind call pairs a new command instance with one component; one component can carry
        /// several bindings, and one command type can be bound to several components as separate
        /// instances, as SelectToolCommand is for iSelect and iSelectTool.
        /// </summary>
        private void InitializeCommands(IDiagramViewModel viewModel)
        {
            commandManager = new CommandManager(viewModel);

            #region FILE
            commandManager.Bind(new NewDiagramCommand(viewModel), this.iNew);
            commandManager.Bind(new PrintDiagramCommand(viewModel), this.iPrint);
            commandManager.Bind(new SaveDiagramAsPictureCommand(viewModel), this.iSaveAsPicture);
            commandManager.Bind(new SaveDiagramAsClipboardCommand(viewModel), this.iSaveAsClipboard);
            commandManager.Bind(new SaveDiagramAsSubCommand(viewModel), this.iSaveAsSub);
            commandManager.Bind(new SaveDiagramCommand(viewModel), this.iSave);
            commandManager.Bind(new RefreshDiagramCommand(viewModel), this.iRefresh);
            commandManager.Bind(new EditDiagramCommand(viewModel), this.iEdit);
            commandManager.Bind(new CloseDiagramCommand(viewModel), this.iClose);
            commandManager.Bind(new DeleteDiagramCommand(viewModel), this.iDelete);
            #endregion
            #region HOME
            #region clipboad
            commandManager.Bind(new PasteDiagramCommand(viewModel), this.iPaste);
            commandManager.Bind(new CopyDiagramCommand(viewModel), this.iCopy);
            commandManager.Bind(new UndoDiagramCommand(viewModel), this.iUndo);
            commandManager.Bind(new RedoDiagramCommand(viewModel), this.iRedo);
            #endregion
            #region Tools
            commandManager.Bind(new PanCommand(viewModel), this.iPan);
            commandManager.Bind(new SelectToolCommand(viewModel), this.iSelect);
            commandManager.Bind(new ZoomSubCommand(viewModel), this.iZoomSub);
            commandManager.Bind(new ZoomInCommand(viewModel), this.iZoomIn);
            commandManager.Bind(new ZoomOutCommand(viewModel), this.iZoomOut);
            #endregion
            #region position
            commandManager.Bind(new EnableImageToolCommand(viewModel), this.iImageTool);
            commandManager.Bind(new EnableTextToolCommand(viewModel), this.iTextTool);
            commandManager.Bind(new AlignSubItemCommand(viewModel), this.iAlignSub);
            commandManager.Bind(new AlignLeftCommand(viewModel), this.iAlignLeft);
            commandManager.Bind(new AlignCenterCommand(viewModel), this.iAlignCenter);
            commandManager.Bind(new AlignRightCommand(viewModel), this.iAlignRight);
            commandManager.Bind(new AlignTopCommand(viewModel), this.iAlignTop);
            commandManager.Bind(new AlignMiddleCommand(viewModel), this.iAlignMiddle);
            commandManager.Bind(new AlignBottomCommand(viewModel), this.iAlignBottom);
            commandManager.Bind(new RotateSubCommand(viewModel), this.iRotateSub);
            commandManager.Bind(new RotateCounterCommand(viewModel), this.iRotateCounterClockwise);
            commandManager.Bind(new RotateClockwiseCommand(viewModel), this.iRotateClockwise);
            commandManager.Bind(new NudgeSubCommand(viewModel), this.iNudgeSub);
            commandManager.Bind(new NudgeDownCommand(viewModel), this.iNudgeDown);
            commandManager.Bind(new NudgeLeftCommand(viewModel), this.iNudgeLeft);
            commandManager.Bind(new NudgeRightCommand(viewModel), this.iNudgeRight);
            commandManager.Bind(new NudgeUpCommand(viewModel), this.iNudgeUp);
            #endregion
            #region Arrange
            commandManager.Bind(new BringToFrontSubCommand(viewModel), this.iBringForwardSub);
            commandManager.Bind(new BringForwardCommand(viewModel), this.iBringForward);
            commandManager.Bind(new BringToFrontCommand(viewModel), this.iBringToFront);
            commandManager.Bind(new SendToBackSubCommand(viewModel), this.iSendBackwardsSub);
            commandManager.Bind(new SendBackwardsCommand(viewModel), this.iSendBackwards);
            commandManager.Bind(new SendToBackCommand(viewModel), this.iSendToBack);
            commandManager.Bind(new GroupSubCommand(viewModel), this.iGroupingSub);
            commandManager.Bind(new GroupCommand(viewModel), this.iGroup);
            commandManager.Bind(new UngroupCommand(viewModel), this.iUngroup);
            #endregion
            #endregion
            #region Insert
            commandManager.Bind(new PencilToolCommand(viewModel), this.iPencilTool);
            commandManager.Bind(new PathToolCommand(viewModel), this.iPathTool);
            commandManager.Bind(new ConnectorToolCommand(viewModel), this.iConnectionTool);
            commandManager.Bind(new SelectToolCommand(viewModel), this.iSelectTool);
            #endregion
            #region styles
            // The fill and stroke commands are each bound twice: once to the color popup created
            // in InitializeColorPopup and once to the drop-down button that shows it.
            commandManager.Bind(new ShapeFillColorCommand(viewModel), iShapeFillColorSub.DropDownControl as IComponent);
            commandManager.Bind(new ShapeFillColorCommand(viewModel), this.iShapeFillColorSub);
            commandManager.Bind(new StrokeColorCommand(viewModel), iShapeStrokeSub.DropDownControl as IComponent);
            commandManager.Bind(new StrokeColorCommand(viewModel), this.iShapeStrokeSub);
            commandManager.Bind(new ShowShapeShadowListCommand(viewModel), this.iShadowSub);
            commandManager.Bind(new ShapeDropShadowCommand(viewModel), this.gddShadows);
            commandManager.Bind(new ShowShapeGlowListCommand(viewModel), this.iGlowSub);
            commandManager.Bind(new ShapeDropShadowCommand(viewModel), this.gddGlow);
            commandManager.Bind(new ShowBorderListCommand(viewModel), this.iBorder);
            commandManager.Bind(new ShapeStrokeWeightCommand(viewModel), this.gddStrokeWeight);
            commandManager.Bind(new ShapeStrokeTypeCommand(viewModel), this.gddStrokeCap);
            commandManager.Bind(new ShowShapeStylePageCommand(viewModel), this.pageShapeStyle);
            commandManager.Bind(new ShapeStyleChangeCommand(viewModel), this.rgbiStyles);
            commandManager.Bind(new ShapeBlurEffectCommand(viewModel), this.gddEdges);
            commandManager.Bind(new ShowEdgeCommand(viewModel), this.iEdgesSub);
            commandManager.Bind(new ShowNoteFormCommand(viewModel), this.iNote);
            commandManager.Bind(new ShowUrlFormCommand(viewModel), this.iUrl);
            commandManager.Bind(new LockSelectedShapesCommand(viewModel), this.iLock);
            commandManager.Bind(new UnlockSelectedShapesCommand(viewModel), this.iUnlock);
            commandManager.Bind(new UnlockAllShapesCommand(viewModel), this.iUnlockAll);
            #endregion
            #region page color style
            commandManager.Bind(new ChangeHorizontalRulersCommand(viewModel), this.iHorizontalRuler);
            commandManager.Bind(new ChangeVerticalRulersCommand(viewModel), this.iVerticalRuler);
            commandManager.Bind(new ShowGridCommand(viewModel), this.iShowGrid);
            commandManager.Bind(new ShowShapeToolboxCommand(viewModel), this.iShowGallery);
            commandManager.Bind(new SetGridCellHeightCommand(viewModel), this.iCellHeight);
            commandManager.Bind(new SetGridCellWidthCommand(viewModel), this.iCellWidth);

            // The background button carries two bindings, a sub command and a color command, while
            // a further color command instance is bound to its popup container.
            commandManager.Bind(new PageBackgroundColorSubCommand(viewModel), this.iBackgroundColor);
            commandManager.Bind(new PageBackgroundColorCommand(viewModel), this.iBackgroundColor.DropDownControl as IComponent);
            commandManager.Bind(new PageBackgroundColorCommand(viewModel), this.iBackgroundColor);

            // The grid color has a sub command on the button and a color command on its popup
            // container only.
            commandManager.Bind(new GridLineColorSubCommand(viewModel), this.iGridColor);
            commandManager.Bind(new GridLineColorCommand(viewModel), this.iGridColor.DropDownControl as IComponent);
            commandManager.Bind(new SnapToGridCommand(viewModel), this.iSnapGrid);
            commandManager.Bind(new SnapToItemsCommand(viewModel), this.iSnapItems);
            #endregion
        }

        #endregion
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Goes through OnFormClosing, so the save prompt and new-object cleanup apply here
            // too.
            this.Close();
        }

        private void Session_AfterCommitTransaction(object sender, EventArgs e)
        {
            // A commit that marks this diagram for deletion closes the form; otherwise the caption
            // is refreshed, because the commit may have renamed the diagram.
            if (session.IsObjectToDelete(viewModel.DiagramData))
            {
                Close();
                return;
            }
            UpdateText();
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt and cleanup apply only to user-initiated closes; closes for other
            // reasons, such as Windows shutdown, go straight to the base handler.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                if (viewModel.NeedSave)
                {
                    // Brings the form forward before QueryCanClose, so the user can see which
                    // diagram the question is about; a false answer cancels the close.
                    this.BringToFront();
                    e.Cancel = !viewModel.QueryCanClose();
                }
                              
                // Runs on any user close that was not cancelled. A diagram that is still a new,
                // uncommitted object gets a DeleteObjectEvent, so no unsaved record is left
                // behind.
                if (!e.Cancel && session.IsNewObject(viewModel.DiagramData))
                {
                    EventPublisher.SendEvent(new DeleteObjectEvent(viewModel.DiagramData));
                }
            }
            // Called after the checks above, so Closing handlers already see the final e.Cancel
            // value.
            base.OnFormClosing(e);
        }

        private void UpdateText()
        {
            // An empty name falls back to DefaultCaption; any other name becomes the window title
            // unchanged.
            if (string.IsNullOrEmpty(viewModel.GetName()))
            {
                this.Text = DefaultCaption;
                return;
            }
            this.Text = viewModel.GetName();
        }

        protected override void Dispose(bool disposing)
        {
            if (session != null)
            {
                // Detaches from the session, whose lifetime is not tied to this form, so later
                // commits no longer call into a disposed form.
                session.AfterCommitTransaction -= Session_AfterCommitTransaction;
            }
            // The view model is disposed whether or not disposing is true, and before the designer
            // components are released.
            viewModel.Dispose();
            styleService = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The explicit interface implementation routes IDetailForm.Close to Form.Close, so callers
        /// through the interface get the same closing checks.
        /// </summary>
        void IDetailForm.Close()
        {
            this.Close();
        }
    }
}
