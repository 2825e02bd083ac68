/*
 * Shows a library image editor as a document module: the view model, resolved as
 * ILibraryViewModel, supplies a WPF editor that is hosted inside the WinForms panel beneath the
 * ribbon. When the view model is attached, the designer controls are built, the module registers
 * for DeleteObjectEvent, the editor is embedded and each ribbon button is bound to a picture
 * command over the same view model. Disposal unregisters the listener, and a delete of the
 * displayed object makes the module return.
 */
using System;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Utils.Events;
using System.Windows;
using System.Windows.Forms.Integration;
using QuabeRa.Commands.Interfaces;
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.Diagram.Core.Modules
{
    public partial class LibraryModule : DocumentModuleBase, IRibbonControl, ILibraryModule, IEventListener<DeleteObjectEvent>
    {
        #region Constructors

        private CommandManager commandManager;

        /// <summary>
        /// The base receives the view model as IModuleDetailViewModel; libraryViewModel casts
        /// ViewModel back to ILibraryViewModel.
        /// </summary>
        public LibraryModule()
            : base((IModuleDetailViewModel)TypeRepository.GetItem<ILibraryViewModel>())
        {
            Caption = "Library Image";
        }

        #endregion

        #region Action

        private ILibraryViewModel libraryViewModel => (ILibraryViewModel)ViewModel;

        #endregion

        #region Override

        protected override void OnViewModelAttached()
        {
            // Must run first, because AddControl needs controlPanel and InitializeCommands needs
            // the ribbon items.
            InitializeComponent();
            // Paired with UnregisterListener in OnDisposing.
            EventPublisher.RegisterListener(this);
            AddControl(libraryViewModel.ImageEditor);
            InitializeCommands();
            base.OnViewModelAttached();
        }

        private void AddControl(UIElement element)
        {
            // ElementHost lets the WPF element fill the WinForms panel.
            var host = new ElementHost();
            host.Child = element;
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Controls.Add(host);
        }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            // A single CommandManager built over the view model that every bound command also
            // receives.
            commandManager = new CommandManager(libraryViewModel);

            commandManager.Bind(new OpenPictureCommand(libraryViewModel), iOpen);
            commandManager.Bind(new SavePictureCommand(libraryViewModel), iSave);
            commandManager.Bind(new DeletePictureCommand(libraryViewModel), iDelete);
            commandManager.Bind(new UndoPictureCommand(libraryViewModel), iUndo);
            commandManager.Bind(new RedoPictureCommand(libraryViewModel), iRedo);
            commandManager.Bind(new ClosePictureCommand(libraryViewModel), iClose);
            commandManager.Bind(new EditCategoryCommand(libraryViewModel), iCategory);
            commandManager.Bind(new RefreshPictureCommand(libraryViewModel), iRefresh);
        }

        /// <summary>
        /// Gets the ribbon.
        /// </summary>
        ///
        /// <value>
        /// The ribbon.
        /// </value>
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => ribbonControl1;
        #endregion

        #region Event

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired in InitializeComponent to the Save item.
        /// </summary>
        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }
        #endregion

        protected override void OnDisposing()
        {
            EventPublisher.UnregisterListener(this);
            base.OnDisposing();
        }
        #region IEventListener<DeleteObjectEvent>  Members

        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            // Only a delete of the object this module displays, matched with ==, triggers Return.
            if (message.Object ==libraryViewModel.ViewModelObject )
            {
                this.Return();
            }
        }

        #endregion
    }
}
