/*
 * Hosts a kanban board view model inside a ribbon module. When a view model is attached, the
 * module builds its layout and binds the ribbon buttons, one page and one group to command objects
 * that all act on that same view model. It also places the view model's board, link and webpage
 * controls into the panel and navigation pages. A property-change subscription rebuilds the
 * attached-documents gallery whenever SelectedDocuments changes, and clicking a gallery item opens
 * that document. The command manager is created on attach and disposed in OnDisposing.
 */
#nullable disable
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using QuabeRa.Utils.Repository;
using QuabeRa.Commands;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Commands;
using QuabeRa.ModuleBase.Documents.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.XtraBars.Ribbon.Gallery;
using QuabeRa.ModuleBase.Helper;
using System.ComponentModel;
namespace QuabeRa.Kanban.Modules
{
    public partial class KanbanDocumentModule : QuabeRa.ModuleBase.Modules.DocumentModuleBase, IKanbanModule
    {
        private CommandManager commands;       
        /// <summary>
        /// Resolves the default module view model from TypeRepository and passes it on to the other
        /// constructor.
        /// </summary>
        public KanbanDocumentModule() : this(TypeRepository.GetItem<IDefaultModuleViewModel>())
        {
        }
        public KanbanDocumentModule(IDefaultModuleViewModel diagramViewModel) : base(diagramViewModel)
        {
        }
        /// <summary>
        /// These three properties cast the same ViewModel object to different interfaces. The
        /// attached view model must implement each of them, plus INotifyPropertyChanged and
        /// IUpdateUI used below, or the casts throw InvalidCastException.
        /// </summary>
        private IKanbanMainViewModel KanbanViewModel { get => (IKanbanMainViewModel)ViewModel; }
        public IDocumentModuleViewModel DocumentModuleViewModel { get => (IDocumentModuleViewModel)ViewModel; }
        public IDefaultModuleViewModel DefaultModuleViewModel { get => (IDefaultModuleViewModel)ViewModel; }
        /// <summary>
        /// Both this and CanDelete only set a button that InitializeComponent creates during
        /// attach, so calling either before a view model is attached dereferences a null field.
        /// </summary>
        public void CanClose()
        {
            iClose.Visibility = BarItemVisibility.Always;
        }

        public void CanDelete()
        {
            iDelete.Visibility = BarItemVisibility.Always;
        }
        protected override void OnViewModelAttached()
        {
            // The designer layout is built here rather than in the constructor, so none of the
            // ribbon or panel controls exist until a view model is attached.
            InitializeComponent();
            // Delete starts hidden and only becomes visible through CanDelete.
            this.iDelete.Visibility = BarItemVisibility.Never;
            this.InitializeCommands();
            ((INotifyPropertyChanged)this.ViewModel).PropertyChanged += ModulePropertyChanged;
            // The board control must be a UserControl. BringToFront puts it at the front of the
            // z-order, so it is docked last and fills only the space left beside the right-docked
            // navigation pane.
            var control = (System.Windows.Forms.UserControl)KanbanViewModel.Control;

            control.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlControl.Controls.Add(control);
            control.BringToFront();

            this.KanbanViewModel.LinkControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linksPage.Controls.Add(this.KanbanViewModel.LinkControl);

            this.KanbanViewModel.WebpageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.websitePage.Controls.Add(this.KanbanViewModel.WebpageControl);

            // A read-only board hides the link, board and document groups as well as every card,
            // delete and document-removal button, leaving the view-only actions.
            if (KanbanViewModel.ReadOnly == true)
            {
                this.groupLinks.Visible = false;
                this.groupBoard.Visible = false;
                this.groupDocuments.Visible = false;
                iNewCard.Visibility = BarItemVisibility.Never;
                iRemoveCard.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
                iRemoveDocuments.Visibility = BarItemVisibility.Never;
            }
            // The base hook runs last, once the controls and command bindings are in place.
            base.OnViewModelAttached();
        }


        private void InitializeCommands()
        {
            // The manager receives the view model as IUpdateUI, and each Bind pairs one command
            // instance with one ribbon element.
            commands = new CommandManager((QuabeRa.Commands.Interfaces.IUpdateUI)ViewModel);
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

            // The Documents page and the Attached group are bound to commands too, not only
            // buttons.
            commands.Bind(new ShowShapeDocumentPageCommand(KanbanViewModel), pageDocuments);
            commands.Bind(new AddWordDocument(KanbanViewModel), iDocument);
            commands.Bind(new AddSpreadsheetDocument(KanbanViewModel), iSpreadsheet);
            commands.Bind(new AddPdfDocument(KanbanViewModel), iPdf);
            commands.Bind(new AddVideoDocument(KanbanViewModel), iVideo);
            commands.Bind(new AddMindmapDocument(KanbanViewModel), iMindmap);
            commands.Bind(new AddDiagramDocument(KanbanViewModel), iDiagram);
            commands.Bind(new AddPictureDocument(KanbanViewModel), iPicture);
            commands.Bind(new AddKanbanDocument(KanbanViewModel), iKanban);
            commands.Bind(new AddGanttDocument(KanbanViewModel), iGantt);
            commands.Bind(new AddScheduleDocument(KanbanViewModel), iSchedule);

            commands.Bind(new ShowAvailableDocumentGroupCommand(KanbanViewModel), rbCardAttachedDocuments);

            // Document removal is the one command built on the document-module interface rather
            // than the kanban one.
            commands.Bind(new RemoveDocumentCommand(DocumentModuleViewModel), iRemoveDocuments);
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => this.ribbonControl1;
        /// <summary>
        /// The gallery is rebuilt from scratch: all groups are cleared, one group is added, and
        /// every non-null document becomes an item. For example, three selected documents with one
        /// null yield two items.
        /// </summary>
        private void UpdateDocumentGallery()
        {
            if (this.ViewModel == null)
            {
                return;
            }
            this.rbnGalleryAvailableDocs.Gallery.Groups.Clear();
            this.rbnGalleryAvailableDocs.Gallery.Groups.Add(new GalleryItemGroup());
            foreach (var doc in this.DocumentModuleViewModel.SelectedDocuments)
            {
                if (doc != null)
                {
                    var galleryItem = GetGalleryItem(doc);
                    this.rbnGalleryAvailableDocs.Gallery.Groups[0].Items.Add(galleryItem);
                }
            }
        }
        /// <summary>
        /// Any IModuleObject that is not a KanbanCardDocumentItem throws here. The item is kept in
        /// Tag so the click handler can read its DocumentId.
        /// </summary>
        private GalleryItem GetGalleryItem(IModuleObject module)
        {
            var iconItem = (KanbanCardDocumentItem)module;
            GalleryItem item = new GalleryItem()
            {
                Tag = iconItem,
            };
            item.ImageOptions.SvgImage = ContentResourceHelper.GetSvgImage(iconItem.ContentType);
            item.ImageOptions.SvgImageSize = new Size(32, 32);
            item.Caption = iconItem.Name;
            return item;
        }
        private void ModulePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to SelectedDocuments refreshes the gallery; every other property
            // change is ignored.
            if (e.PropertyName == nameof(IDocumentModuleViewModel.SelectedDocuments))
            {
                UpdateDocumentGallery();
            }
        }
        private void AvailableDocs_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            var id = ((KanbanCardDocumentItem)e.Item.Tag).DocumentId;
            // The board's ReadOnly flag is passed along, so a document opened from a read-only
            // board gets the same flag.
            this.KanbanViewModel.OpenDocument(id, this.KanbanViewModel.ReadOnly);
        }
        protected override void OnDisposing()
        {
            // The command bindings are disposed before the base module tears down.
            this.commands.Dispose();
            base.OnDisposing();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on explicit disposal, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
