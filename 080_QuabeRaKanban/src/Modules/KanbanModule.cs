/*
 * Hosts a Kanban board inside a document module, with a ribbon holding a Home page (card, image,
 * note and link buttons) and a File page (board buttons). The view model supplies both visible
 * controls: the board fills the center panel, and the link list sits in a collapsible navigation
 * pane on the right. When the view model is attached, the layout is built, and a CommandManager
 * binds each ribbon button to a command object that wraps the same view model. A read-only view
 * model hides the buttons that change the board or its links. The command manager is disposed when
 * the module is disposed.
 */
using System.Windows.Forms;
using QuabeRa.Kanban.Commands;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;

namespace QuabeRa.Kanban.Modules
{
    public class KanbanModule : DocumentModuleBase, IKanbanModule, IModule, IRibbonControl, IDefaultModule
    {
        private QuabeRa.Commands.CommandManager commands;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBoard;
        private DevExpress.XtraEditors.PanelControl moduleContainer;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem iNewCard;
        private DevExpress.XtraBars.BarButtonItem iEditCard;
        private DevExpress.XtraBars.BarButtonItem iRemoveCard;
        private DevExpress.XtraBars.BarButtonItem iNote;
        private DevExpress.XtraBars.BarButtonItem iAddLink;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpNotes;
        private DevExpress.XtraEditors.PanelControl pnlControl;
        private DevExpress.XtraBars.BarButtonItem iEditBoard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupLinks;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private DevExpress.XtraBars.BarButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarButtonItem iClearLinks;
        private DevExpress.XtraBars.BarButtonItem iImageAdd;
        private DevExpress.XtraBars.BarButtonItem iImageRemove;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem iCaptureImage;
        /// <summary>
        /// Without an argument the module gets a new KanbanViewModel.
        /// </summary>
        public KanbanModule() : this(new KanbanViewModel())
        {
        }
        /// <summary>
        /// Only stores the view model through the base class; the controls and commands are created
        /// later, in OnViewModelAttached.
        /// </summary>
        public KanbanModule(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }
        /// <summary>
        /// The view model must also implement IDefaultModuleViewModel, or this cast throws.
        /// </summary>
        public IDefaultModuleViewModel DefaultModuleViewModel => (IDefaultModuleViewModel)ViewModel;
        private IKanbanBoardViewModel KanbanViewModel { get { return (IKanbanBoardViewModel)ViewModel; } }
        protected override void OnViewModelAttached()
        {
            // InitializeComponent must run before InitializeWindow, because Bind receives the
            // button fields, and those are null until the designer code creates them.
            InitializeComponent();
            InitializeWindow();
            // The view model's Control must be a UserControl, or this cast throws.
            var kanbanBoard = (UserControl)KanbanViewModel.Control;
            kanbanBoard.Dock = DockStyle.Fill;
            pnlControl.Controls.Add(kanbanBoard);
            // WinForms docks controls in reverse z-order, so bringing the fill-docked board to the
            // front makes it take only the space left beside the right-docked navigation pane.
            kanbanBoard.BringToFront();
            KanbanViewModel.LinkControl.Dock = DockStyle.Fill;
            linksPage.Controls.Add(KanbanViewModel.LinkControl);
            // In read-only mode the Links group and the New card, Remove card, Delete and Edit
            // board buttons are hidden. Edit card, Note, the image buttons, Save, Print and Close
            // stay visible.
            if(KanbanViewModel.ReadOnly)
            {
                groupLinks.Visible = false;
                iNewCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iRemoveCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                iEditBoard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            base.OnViewModelAttached();
        }
        private void InitializeWindow()
        {
            // The view model must implement IUpdateUI for this cast to succeed; the same view
            // model is passed to every command below.
            commands = new QuabeRa.Commands.CommandManager((QuabeRa.Commands.Interfaces.IUpdateUI)ViewModel);
            commands.Bind(new SaveBoardCommand(KanbanViewModel), iSave);
            commands.Bind(new EditBoardCommand(KanbanViewModel), iEditBoard);
            commands.Bind(new DeleteBoardCommand(KanbanViewModel), iDelete);
            commands.Bind(new CloseBoardCommand(KanbanViewModel), iClose);
            commands.Bind(new PrintBoardCommand(KanbanViewModel), iPrint);
            commands.Bind(new NewCardCommand(KanbanViewModel), iNewCard);
            commands.Bind(new EditCardCommand(KanbanViewModel), iEditCard);
            commands.Bind(new DeleteCardCommand(KanbanViewModel), iRemoveCard);
            commands.Bind(new ShowCardNoteCommand(KanbanViewModel), iNote);
            commands.Bind(new AddLinkCommand(KanbanViewModel), iAddLink);
            commands.Bind(new RemoveLinkCommand(KanbanViewModel), iRemoveLink);
            commands.Bind(new ClearLinksCommand(KanbanViewModel), iClearLinks);
            commands.Bind(new AddImageCommand(KanbanViewModel), iImageAdd);
            commands.Bind(new RemoveImageCommand(KanbanViewModel), iImageRemove);
            commands.Bind(new CaptureImageCommand(KanbanViewModel), iCaptureImage);
        }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get => ribbonControl1; }
        protected override void OnDisposing()
        {
            commands.Dispose();
            base.OnDisposing();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the ribbon and panels in designer style. Item Ids are fixed, and MaxItemId 33
        /// sits above the highest Id, 32, so items added later get new Ids. MergeOrder 0 and 1
        /// place Home before File when the ribbon is merged into another. The navigation pane
        /// starts collapsed at 54 pixels wide and opens to its RegularSize of 382. The
        /// ISupportInitialize and SuspendLayout calls at the start must pair with the EndInit and
        /// ResumeLayout calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(KanbanModule));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            iDelete = new DevExpress.XtraBars.BarButtonItem();
            iSave = new DevExpress.XtraBars.BarButtonItem();
            iPrint = new DevExpress.XtraBars.BarButtonItem();
            iClose = new DevExpress.XtraBars.BarButtonItem();
            iNewCard = new DevExpress.XtraBars.BarButtonItem();
            iEditCard = new DevExpress.XtraBars.BarButtonItem();
            iRemoveCard = new DevExpress.XtraBars.BarButtonItem();
            iNote = new DevExpress.XtraBars.BarButtonItem();
            iAddLink = new DevExpress.XtraBars.BarButtonItem();
            iEditBoard = new DevExpress.XtraBars.BarButtonItem();
            iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            iImageAdd = new DevExpress.XtraBars.BarButtonItem();
            iImageRemove = new DevExpress.XtraBars.BarButtonItem();
            iCaptureImage = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            grpNotes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            groupLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            groupBoard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            moduleContainer = new DevExpress.XtraEditors.PanelControl();
            pnlControl = new DevExpress.XtraEditors.PanelControl();
            navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)moduleContainer).BeginInit();
            moduleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlControl).BeginInit();
            pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)navigationPane1).BeginInit();
            navigationPane1.SuspendLayout();
            SuspendLayout();
            // ribbonControl1
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                ribbonControl1.SearchEditItem,
                iDelete,
                iSave,
                iPrint,
                iClose,
                iNewCard,
                iEditCard,
                iRemoveCard,
                iNote,
                iAddLink,
                iEditBoard,
                iRemoveLink,
                iClearLinks,
                iImageAdd,
                iImageRemove,
                iCaptureImage});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new Padding(3, 2, 3, 2);
            ribbonControl1.MaxItemId = 33;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                ribbonPage1,
                ribbonPage2});
            ribbonControl1.Size = new System.Drawing.Size(656, 150);
            // iDelete
            iDelete.Caption = "Delete";
            iDelete.Id = 3;
            iDelete.Name = "iDelete";
            // iSave
            iSave.Caption = "Save";
            iSave.Id = 4;
            iSave.Name = "iSave";
            // iPrint
            iPrint.Caption = "Print";
            iPrint.Id = 5;
            iPrint.Name = "iPrint";
            // iClose
            iClose.Caption = "Close";
            iClose.Id = 7;
            iClose.Name = "iClose";
            // iNewCard
            iNewCard.Caption = "New";
            iNewCard.Id = 22;
            iNewCard.Name = "iNewCard";
            // iEditCard
            iEditCard.Caption = "Edit";
            iEditCard.Id = 23;
            iEditCard.Name = "iEditCard";
            // iRemoveCard
            iRemoveCard.Caption = "Remove";
            iRemoveCard.Id = 24;
            iRemoveCard.Name = "iRemoveCard";
            // iNote
            iNote.Caption = "Note";
            iNote.Id = 25;
            iNote.Name = "iNote";
            // iAddLink
            iAddLink.Caption = "Add";
            iAddLink.Id = 26;
            iAddLink.Name = "iAddLink";
            // iEditBoard
            iEditBoard.Caption = "Edit";
            iEditBoard.Id = 27;
            iEditBoard.Name = "iEditBoard";
            // iRemoveLink
            iRemoveLink.Caption = "Remove";
            iRemoveLink.Id = 28;
            iRemoveLink.Name = "iRemoveLink";
            // iClearLinks
            iClearLinks.Caption = "Clear";
            iClearLinks.Id = 29;
            iClearLinks.Name = "iClearLinks";
            // iImageAdd
            iImageAdd.Caption = "Add";
            iImageAdd.Id = 30;
            iImageAdd.Name = "iImageAdd";
            // iImageRemove
            iImageRemove.Caption = "Remove";
            iImageRemove.Id = 31;
            iImageRemove.Name = "iImageRemove";
            // iCaptureImage
            iCaptureImage.Caption = "Capture";
            iCaptureImage.Id = 32;
            iCaptureImage.Name = "iCaptureImage";
            // ribbonPage1
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonPageGroup2,
                ribbonPageGroup3,
                grpNotes,
                groupLinks});
            ribbonPage1.MergeOrder = 0;
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Home";
            // ribbonPageGroup2
            ribbonPageGroup2.AllowTextClipping = false;
            ribbonPageGroup2.ItemLinks.Add(iNewCard);
            ribbonPageGroup2.ItemLinks.Add(iEditCard);
            ribbonPageGroup2.ItemLinks.Add(iRemoveCard);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Cards";
            // ribbonPageGroup3
            ribbonPageGroup3.ItemLinks.Add(iImageAdd);
            ribbonPageGroup3.ItemLinks.Add(iImageRemove);
            ribbonPageGroup3.ItemLinks.Add(iCaptureImage, true);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Images";
            // grpNotes
            grpNotes.AllowTextClipping = false;
            grpNotes.ItemLinks.Add(iNote);
            grpNotes.Name = "grpNotes";
            grpNotes.Text = "Notes";
            // groupLinks
            groupLinks.AllowTextClipping = false;
            groupLinks.ItemLinks.Add(iAddLink);
            groupLinks.ItemLinks.Add(iRemoveLink);
            groupLinks.ItemLinks.Add(iClearLinks);
            groupLinks.Name = "groupLinks";
            groupLinks.Text = "Links";
            // ribbonPage2
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                groupBoard});
            ribbonPage2.MergeOrder = 1;
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "File";
            // groupBoard
            groupBoard.ItemLinks.Add(iSave);
            groupBoard.ItemLinks.Add(iEditBoard);
            groupBoard.ItemLinks.Add(iDelete);
            groupBoard.ItemLinks.Add(iPrint);
            groupBoard.ItemLinks.Add(iClose);
            groupBoard.Name = "groupBoard";
            groupBoard.Text = "Common";
            // moduleContainer
            moduleContainer.Controls.Add(pnlControl);
            moduleContainer.Dock = DockStyle.Fill;
            moduleContainer.Location = new System.Drawing.Point(0, 150);
            moduleContainer.Margin = new Padding(3, 2, 3, 2);
            moduleContainer.Name = "moduleContainer";
            moduleContainer.Size = new System.Drawing.Size(656, 350);
            moduleContainer.TabIndex = 1;
            // pnlControl
            pnlControl.Controls.Add(navigationPane1);
            pnlControl.Dock = DockStyle.Fill;
            pnlControl.Location = new System.Drawing.Point(2, 2);
            pnlControl.Margin = new Padding(3, 2, 3, 2);
            pnlControl.Name = "pnlControl";
            pnlControl.Size = new System.Drawing.Size(652, 346);
            pnlControl.TabIndex = 0;
            // navigationPane1
            navigationPane1.Controls.Add(linksPage);
            navigationPane1.Dock = DockStyle.Right;
            navigationPane1.Location = new System.Drawing.Point(596, 2);
            navigationPane1.Margin = new Padding(3, 2, 3, 2);
            navigationPane1.Name = "navigationPane1";
            navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
                linksPage});
            navigationPane1.RegularSize = new System.Drawing.Size(382, 342);
            navigationPane1.SelectedPage = linksPage;
            navigationPane1.Size = new System.Drawing.Size(54, 342);
            navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            navigationPane1.TabIndex = 0;
            navigationPane1.Text = "navigationPane1";
            // linksPage
            linksPage.Caption = "Links";
            linksPage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("linksPage.ImageOptions.SvgImage");
            linksPage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            linksPage.Margin = new Padding(3, 2, 3, 2);
            linksPage.Name = "linksPage";
            linksPage.Size = new System.Drawing.Size(294, 269);
            // KanbanModule
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(moduleContainer);
            Controls.Add(ribbonControl1);
            Margin = new Padding(3, 2, 3, 2);
            Name = "KanbanModule";
            Size = new System.Drawing.Size(656, 500);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)moduleContainer).EndInit();
            moduleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlControl).EndInit();
            pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navigationPane1).EndInit();
            navigationPane1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
