/*
 * Hosts one Kanban board as a document module with a ribbon, the board view, and a collapsible
 * side pane for links. Attaching the view model builds the designer layout first and then binds
 * each ribbon button to a command. It also places the view model's controls in the panels and
 * hides editing groups when the board is read-only. While attached, the module listens for
 * deletion events and calls Return when its own object is deleted. Disposing releases the commands
 * and stops listening.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core;
using QuabeRa.Diagram.Documents;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Commands;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils.Events;

namespace QuabeRa.Kanban.Modules
{
    public class KanbanModule : DocumentModuleBase, IKanbanModule, IEventListener<DeleteObjectEvent>
    {
        private CommandManager commands;
        private IContainer components = null;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private PanelControl moduleContainer;
        private BarButtonItem iDelete;
        private BarButtonItem iSave;
        private BarButtonItem iPrint;
        private BarButtonItem iClose;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private BarButtonItem iNewCard;
        private BarButtonItem iEditCard;
        private BarButtonItem iRemoveCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpNotes;
        private BarButtonItem iNote;
        private PanelControl pnlControl;
        private BarButtonItem iAddLink;
        private BarButtonItem iEditBoard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBoard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupLinks;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private BarButtonItem iRemoveLink;
        private BarButtonItem iClearLinks;

        /// <summary>
        /// Without arguments, a new KanbanViewModel is created, so the module does not depend on
        /// anyone passing one in.
        /// </summary>
        public KanbanModule() : this(new KanbanViewModel())
        {
            
        }

        public KanbanModule(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
            
        }

        /// <summary>
        /// This cast cannot fail for view models passed through the constructors below, because
        /// those constructors accept only IKanbanBoardViewModel.
        /// </summary>
        private IKanbanBoardViewModel KanbanViewModel => (IKanbanBoardViewModel)ViewModel;

        private KanbanBoard Board => KanbanViewModel.Project;

        protected override void OnViewModelAttached()
        {
            // This must run before InitializeWindow, because the ribbon items that the commands
            // bind to are created here and are null until then.
            InitializeComponent();
            InitializeWindow();

            EventPublisher.RegisterListener(this);

            var ctrl = (UserControl)KanbanViewModel.Control;
            ctrl.Dock = DockStyle.Fill;
            pnlControl.Controls.Add(ctrl);
            // pnlControl already holds the navigation pane docked right. Bringing the fill control
            // to the front makes WinForms dock it last, so it takes only the space left beside the
            // pane.
            ctrl.BringToFront();

            KanbanViewModel.LinkControl.Dock = DockStyle.Fill;
            linksPage.Controls.Add(KanbanViewModel.LinkControl);

            // In read-only mode the board and link groups, new and remove card, and delete are
            // hidden. Edit card, note, save, print and close stay visible.
            if (KanbanViewModel.ReadOnly)
            {
                groupLinks.Visible = false;
                groupBoard.Visible = false;
                iNewCard.Visibility = BarItemVisibility.Never;
                iRemoveCard.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
            }

            base.OnViewModelAttached();
        }

        private void InitializeWindow()
        {
            // The view model must also implement IUpdateUI, or this cast throws.
            commands = new CommandManager((IUpdateUI)ViewModel);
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

            // Besides the bound close command, a click on Close also closes the module itself.
            iClose.ItemClick += iClose_ItemClick;
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        public RibbonControl Ribbon => ribbonControl1;

        protected override void OnDisposing()
        {
            // Commands go before the listener is removed, and base cleanup runs last.
            commands.Dispose();
            EventPublisher.UnregisterListener(this);
            base.OnDisposing();
        }

        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            // Only a deletion of the object this module's view model shows is handled. Deletions
            // of other objects are ignored.
            if (message.Object == KanbanViewModel.ViewModelObject)
            {
                Return();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The links pane starts collapsed at 60 pixels wide and opens to 382. On merge, the Home
        /// page comes before the File page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KanbanModule));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iNewCard = new DevExpress.XtraBars.BarButtonItem();
            this.iEditCard = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveCard = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iAddLink = new DevExpress.XtraBars.BarButtonItem();
            this.iEditBoard = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            this.iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupBoard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpNotes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.moduleContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlControl = new DevExpress.XtraEditors.PanelControl();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).BeginInit();
            this.moduleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).BeginInit();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.iDelete,
            this.iSave,
            this.iPrint,
            this.iClose,
            this.iNewCard,
            this.iEditCard,
            this.iRemoveCard,
            this.iNote,
            this.iAddLink,
            this.iEditBoard,
            this.iRemoveLink,
            this.iClearLinks});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 30;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.Size = new System.Drawing.Size(765, 176);
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 3;
            this.iDelete.Name = "iDelete";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 4;
            this.iSave.Name = "iSave";
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 5;
            this.iPrint.Name = "iPrint";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 7;
            this.iClose.Name = "iClose";
            // 
            // iNewCard
            // 
            this.iNewCard.Caption = "New";
            this.iNewCard.Id = 22;
            this.iNewCard.Name = "iNewCard";
            // 
            // iEditCard
            // 
            this.iEditCard.Caption = "Edit";
            this.iEditCard.Id = 23;
            this.iEditCard.Name = "iEditCard";
            // 
            // iRemoveCard
            // 
            this.iRemoveCard.Caption = "Remove";
            this.iRemoveCard.Id = 24;
            this.iRemoveCard.Name = "iRemoveCard";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 25;
            this.iNote.Name = "iNote";
            // 
            // iAddLink
            // 
            this.iAddLink.Caption = "Add";
            this.iAddLink.Id = 26;
            this.iAddLink.Name = "iAddLink";
            // 
            // iEditBoard
            // 
            this.iEditBoard.Caption = "Edit";
            this.iEditBoard.Id = 27;
            this.iEditBoard.Name = "iEditBoard";
            // 
            // iRemoveLink
            // 
            this.iRemoveLink.Caption = "Remove";
            this.iRemoveLink.Id = 28;
            this.iRemoveLink.Name = "iRemoveLink";
            // 
            // iClearLinks
            // 
            this.iClearLinks.Caption = "Clear";
            this.iClearLinks.Id = 29;
            this.iClearLinks.Name = "iClearLinks";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupBoard,
            this.ribbonPageGroup2,
            this.grpNotes,
            this.groupLinks});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // groupBoard
            // 
            this.groupBoard.AllowTextClipping = false;
            this.groupBoard.ItemLinks.Add(this.iEditBoard);
            this.groupBoard.Name = "groupBoard";
            this.groupBoard.Text = "Board";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iNewCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iEditCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRemoveCard);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Cards";
            // 
            // grpNotes
            // 
            this.grpNotes.AllowTextClipping = false;
            this.grpNotes.ItemLinks.Add(this.iNote);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Text = "Notes";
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
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.MergeOrder = 1;
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // 
            // moduleContainer
            // 
            this.moduleContainer.Controls.Add(this.pnlControl);
            this.moduleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleContainer.Location = new System.Drawing.Point(0, 176);
            this.moduleContainer.Name = "moduleContainer";
            this.moduleContainer.Size = new System.Drawing.Size(765, 439);
            this.moduleContainer.TabIndex = 1;
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.navigationPane1);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(2, 2);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(761, 435);
            this.pnlControl.TabIndex = 0;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.linksPage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Location = new System.Drawing.Point(699, 2);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.linksPage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(382, 431);
            this.navigationPane1.SelectedPage = this.linksPage;
            this.navigationPane1.Size = new System.Drawing.Size(60, 431);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.TabIndex = 0;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // linksPage
            // 
            this.linksPage.Caption = "Links";
            this.linksPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("linksPage.ImageOptions.SvgImage")));
            this.linksPage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.linksPage.Name = "linksPage";
            this.linksPage.Size = new System.Drawing.Size(0, 0);
            // 
            // KanbanModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moduleContainer);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "KanbanModule";
            this.Size = new System.Drawing.Size(765, 615);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).EndInit();
            this.moduleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).EndInit();
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
