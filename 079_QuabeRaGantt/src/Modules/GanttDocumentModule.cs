/*
 * Hosts a DevExpress Gantt chart under a ribbon and wires both to a Gantt document view model.
 * Once a view model is attached, the designer layout is built, the chart and constraint icons go
 * to the view model, its link and web page controls are placed in the side pane, editing items are
 * hidden when read-only, and commands are bound to ribbon items. Schedule mode is synced in both
 * directions: view model property changes and ribbon check changes both go through SetAutoMode or
 * SetManualMode. The updatingScheduleMode flag keeps those two paths from re-entering each other.
 * Attached documents are rebuilt into a gallery whenever the selection changes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGantt;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.Gantt.Commands;
using QuabeRa.Gantt.Helper;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.ModuleBase.Documents.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;

namespace QuabeRa.Gantt.Modules
{
    public partial class GanttDocumentModule : DocumentModuleBase, IDefaultModule, IModule, IGanttModule, IRibbonControl
    {
        /// <summary>
        /// Created in InitializeWindow and disposed in OnDisposing, so it exists only after a view
        /// model has been attached.
        /// </summary>
        private CommandManager commands;
        /// <summary>
        /// True while code itself sets Checked on the schedule items, so the CheckedChanged
        /// handlers do not start another mode change.
        /// </summary>
        private bool updatingScheduleMode;

        /// <summary>
        /// Resolves the view model from the type repository and passes it to the other constructor.
        /// </summary>
        public GanttDocumentModule() 
            : this(Utils.Repository.TypeRepository.GetItem<IDefaultModuleViewModel>())
        {
        }

        public GanttDocumentModule(IDefaultModuleViewModel viewModel)
            : base(viewModel)
        {
        }

        public RibbonControl Ribbon => ribbonControl;

        /// <summary>
        /// These three properties cast the same ViewModel; each throws InvalidCastException if the
        /// object does not implement that interface.
        /// </summary>
        public IDocumentModuleViewModel DocumentModuleViewModel => (IDocumentModuleViewModel)(ViewModel);

        public IDefaultModuleViewModel DefaultModuleViewModel => (IDefaultModuleViewModel)(ViewModel);

        IGanttDocumentViewModel GanttViewModel => (IGanttDocumentViewModel)(ViewModel);

        protected override void OnViewModelAttached()
        {
            // The designer layout is built here, not in a constructor, so every designer field
            // stays null until a view model is attached.
            InitializeComponent();

            GanttViewModel.PropertyChanged += ViewModelPropertyChanged;
            GanttViewModel.InitializeControl(this.ganttControl, constraintImages);
            // Docked before being added, so the link control fills the links page.
            GanttViewModel.LinkControl.Dock = DockStyle.Fill;
            this.linksPage.Controls.Add(GanttViewModel.LinkControl);

            this.websitePage.Controls.Add(GanttViewModel.WebpageControl);

            // In read-only mode, the Links and Tasks groups are hidden and the Save, Delete, Edit
            // and Remove-document items are never shown.
            if (GanttViewModel.ReadOnly)
            {
                groupLinks.Visible = false;
                groupTasks.Visible = false;

                iSave.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
                iEdit.Visibility = BarItemVisibility.Never;
                iRemoveDocuments.Visibility = BarItemVisibility.Never;
            }

            InitializeWindow();

            base.OnViewModelAttached();
        }

        private void InitializeWindow()
        {
            // Seeds the two check items from the view model. The CheckedChanged handlers are only
            // subscribed at the end of this method.
            updatingScheduleMode = true;
            if (GanttViewModel.IsManualModeSelected)
            {
                iManualSchedule.Checked = true;
                iAutoSchedule.Checked = false;
            }
            else
            {
                iManualSchedule.Checked = false;
                iAutoSchedule.Checked = true;
            }
            updatingScheduleMode = false;

            // The view model must also implement IUpdateUI; otherwise this cast throws.
            commands = new CommandManager((QuabeRa.Commands.Interfaces.IUpdateUI)ViewModel);
            commands.Bind(new SaveGanttCommand(GanttViewModel), iSave);
            commands.Bind(new EditGanttCommand(GanttViewModel), iEdit);
            commands.Bind(new DeleteGanttCommand(GanttViewModel), iDelete);
            commands.Bind(new CloseGanttCommand(GanttViewModel), iClose);
            commands.Bind(new PrintGanttCommand(GanttViewModel), iPrint);
            commands.Bind(new AddTaskCommand(GanttViewModel), iAddTask);
            commands.Bind(new DeleteTaskCommand(GanttViewModel), iTaskRemove);
            commands.Bind(new MoveTaskDownCommand(GanttViewModel), iTaskDown);
            commands.Bind(new MoveTaskUpCommand(GanttViewModel), iTaskUp);
            commands.Bind(new IndentTaskCommand(GanttViewModel), iTaskIndent);
            commands.Bind(new OutdentTaskCommand(GanttViewModel), iTaskOutdent);
            commands.Bind(new ShowTaskNoteCommand(GanttViewModel), iNote);
            commands.Bind(new AddLinkCommand(GanttViewModel), iAddLink);
            commands.Bind(new RemoveLinkCommand(GanttViewModel), iRemoveLink);
            commands.Bind(new ClearLinksCommand(GanttViewModel), iClearLinks);
            commands.Bind(new AddDocumentCommand(GanttViewModel), iDocument);
            commands.Bind(new AddSpreadsheetCommand(GanttViewModel), iSpreadsheet);
            commands.Bind(new AddPdfCommand(GanttViewModel), iPdf);
            commands.Bind(new AddVideoCommand(GanttViewModel), iVideo);
            commands.Bind(new AddMindmapCommand(GanttViewModel), iMindmap);
            commands.Bind(new AddDiagramCommand(GanttViewModel), iDiagram);
            commands.Bind(new AddPictureCommand(GanttViewModel), iPicture);
            commands.Bind(new AddKanbanCommand(GanttViewModel), iKanban);
            commands.Bind(new AddScheduleCommand(GanttViewModel), iSchedule);
            // Unlike the others, this command is bound to a whole page group, which the designer
            // starts hidden.
            commands.Bind(new ShowAvailableDocumentGroupCommand(GanttViewModel), grpAttached);
            // This command takes the document view model rather than the Gantt view model.
            commands.Bind(new RemoveDocumentCommand(DocumentModuleViewModel), iRemoveDocuments);

            commands.Bind(new ZoomInCommand(GanttViewModel), iZoomIn);
            commands.Bind(new ZoomOutCommand(GanttViewModel), iZoomOut);
            commands.Bind(new ShowResourcesCommand(GanttViewModel), iResources);
            commands.Bind(new BestFitCommand(GanttViewModel), iBestFit);

            commands.Bind(new SetAutoModeCommand(GanttViewModel), iAutoSchedule);
            commands.Bind(new SetManualModeCommand(GanttViewModel), iManualSchedule);

            iAutoSchedule.CheckedChanged += IAutoSchedule_CheckedChanged;
            iManualSchedule.CheckedChanged += IManualSchedule_CheckedChanged;
        }

        /// <summary>
        /// The Tag is the GanttTaskDocumentItem set in GetGalleryItem. The document opens with the
        /// module's current read-only setting.
        /// </summary>
        private void AvailableDocs_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            var doc = (Office.Gantt.GanttTaskDocumentItem)e.Item.Tag;
            var id = doc.DocumentId;

            GanttViewModel.OpenDocument(id, GanttViewModel.ReadOnly);
        }

        /// <summary>
        /// Each check is independent. Auto is applied only when manual is not selected, and manual
        /// only when it is. For example, a change to IsManualModeSelected whose new value is false
        /// does nothing here.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(GanttViewModel.SelectedDocuments))
            {
                UpdateDocumentGallery();
            }

            if(e.PropertyName == nameof(GanttViewModel.IsAutoModeSelected) && !GanttViewModel.IsManualModeSelected)
            {
                SetAutoMode();
            }

            if (e.PropertyName == nameof(GanttViewModel.IsManualModeSelected) && GanttViewModel.IsManualModeSelected)
            {
                SetManualMode();
            }
        }

        /// <summary>
        /// Rebuilds the gallery from scratch as a single group. Null entries are skipped, and an
        /// empty selection leaves one empty group.
        /// </summary>
        private void UpdateDocumentGallery()
        {
            if(ViewModel == null)
            {
                return;
            }

            rbnGalleryAvailableDocs.Gallery.Groups.Clear();
            rbnGalleryAvailableDocs.Gallery.Groups.Add(new GalleryItemGroup());

            foreach (var module in GanttViewModel.SelectedDocuments)
            {
                if(module == null)
                {
                    continue;
                }

                var galleryItem = GetGalleryItem(module);
                rbnGalleryAvailableDocs.Gallery.Groups[0].Items.Add(galleryItem);
            }
        }

        private GalleryItem GetGalleryItem(IModuleObject module)
        {
            // Throws if the module is not a GanttTaskDocumentItem. The item keeps the document in
            // Tag for the click handler.
            var document = (Office.Gantt.GanttTaskDocumentItem)module;
            var item = new GalleryItem()
            {
                Tag = document
            };
            // Uses an icon chosen by the document's content type, drawn at 32 by 32.
            item.ImageOptions.SvgImage = ContentResourceHelper.GetSvgImage(document.ContentType);
            item.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            item.Caption = document.Name;

            return item;
        }

        protected override void OnDisposing()
        {
            // The chart layout is saved to the registry before the commands and the base class are
            // disposed.
            this.ganttControl.SaveLayoutToRegistry(GanttHelper.RegistryLayoutPath);
            commands.Dispose();

            base.OnDisposing();
        }

        private void ganttControl_RowCellClick(object sender, DevExpress.XtraTreeList.RowCellClickEventArgs e)
        {

        }

        private void SetManualMode()
        {
            // Setting the flag first makes the CheckedChanged handlers ignore the two Checked
            // assignments below. The view model then receives the mode, and the flag is cleared
            // afterwards.
            updatingScheduleMode = true;

            iManualSchedule.Checked = true;
            iAutoSchedule.Checked = false;

            GanttViewModel.SetScheduleMode(DevExpress.XtraGantt.ScheduleMode.Manual);

            updatingScheduleMode = false;
        }

        private void SetAutoMode()
        {
            updatingScheduleMode = true;

            iAutoSchedule.Checked = true;
            iManualSchedule.Checked = false;

            GanttViewModel.SetScheduleMode(DevExpress.XtraGantt.ScheduleMode.Auto);

            updatingScheduleMode = false;
        }

        /// <summary>
        /// Runs on every Checked change. Clicking Auto while it is already checked unchecks it, and
        /// this handler then calls SetAutoMode, which checks it again.
        /// </summary>
        private void IAutoSchedule_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!updatingScheduleMode)
            {
                SetAutoMode();
            }
        }

        /// <summary>
        /// Mirrors the Auto handler: any change made by the user, including unchecking, ends in
        /// manual mode.
        /// </summary>
        private void IManualSchedule_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!updatingScheduleMode)
            {
                SetManualMode();
            }
        }
    }
}
