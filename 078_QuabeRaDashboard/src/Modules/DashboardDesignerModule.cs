/*
 * Hosts a dashboard designer as a document module with its own ribbon. The constructor connects a
 * view model to the designer control, binds ribbon items to commands that act through that view
 * model, limits the data source wizard options and registers for object save and delete events.
 * Those events count only for dashboard objects whose id matches the view model's object id; a
 * save refreshes the caption and a delete closes the module. Dispose unregisters the listener,
 * then disposes the command manager and the view model.
 */
using DevExpress.XtraBars;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Dashboard.Controls;
using QuabeRa.Utils.Repository;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.Commands;
using QuabeRa.Office.Dashboard.Interfaces;
using DevExpress.DashboardWin;
using DevExpress.Utils;
using QuabeRa.Data.Events;
using QuabeRa.Utils.Events;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Dashboard.Modules {
    public partial class DashboardDesignerModule : DocumentModuleBase, IRibbonControl, IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent> {

        /// <summary>
        /// Resolves the view model from TypeRepository so both constructors share one setup path.
        /// </summary>
        public DashboardDesignerModule() : this(TypeRepository.GetItem<IDashboardDesignerViewModel>()) {
        }

        public DashboardDesignerModule(IDashboardDesignerViewModel dashboardViewModel) {
            InitializeComponent();

            viewModel = dashboardViewModel;
            // The view model is assigned first because the designer setup, the command manager and
            // every command receive it.
            viewModel.InitializeDashboard(dashboardDesigner);
            InitializeCommands();
            InitializeDashboard();

            // Closing the designer saves the dashboard.
            Designer.ActionOnClose = DashboardActionOnClose.Save;
            UpdateText();

            ribbon.SelectedPage = ribbonPageEdit;

            // Registration comes last because both handlers read viewModel.ObjectId.
            EventPublisher.RegisterListener(this);
        }

        public RibbonControl Ribbon { get { return ribbon; } }

        private void InitializeDashboard() {
            Designer.DataSourceWizardSettings.EnableCustomSql = true;
            // The wizard offers only Excel and JSON sources, combined as bit flags.
            Designer.DataSourceWizardSettings.AvailableDataSourceTypes = DashboardDesignerDataSourceType.Excel | DashboardDesignerDataSourceType.Json;
            Designer.DataSourceWizardSettings.DisableNewConnections = false;
        }

        private void InitializeCommands() {
            commandManager = new CommandManager(viewModel);
            commandManager.Bind(new DashboardDesignerSaveCommand(viewModel), iSave);
            commandManager.Bind(new DashboardDesignerSaveCloseCommand(viewModel), iSaveClose);
            commandManager.Bind(new DashboardDesignerEditCommand(viewModel), iEdit);
            commandManager.Bind(new DashboardDesignerDeleteCommand(viewModel), iDelete);
            commandManager.Bind(new DashboardDesignerObjectSourceCommand(viewModel), iSelectObjectDatasource);
            commandManager.Bind(new DashboardDesignerDatasourcePageCommand(viewModel), pageDataSources);
        }

        DashboardDesigner Designer { get { return dashboardDesigner; } }

        private void iSaveClose_ItemClick(object sender, ItemClickEventArgs e) {
            // Saving runs before Close, so the module closes only after the view model has saved.
            viewModel.Save();
            Close();
        }

        private void UpdateText() {
            Text = viewModel.GetName();
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            // Unregistering first stops events from reaching a module whose view model is being
            // disposed.
            EventPublisher.UnregisterListener(this);
            commandManager.Dispose();
            viewModel.Dispose();
            base.Dispose(disposing);
        }


        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message) {
            // Type and id must both match, so deleting another dashboard, or a non-dashboard
            // object with the same id, is ignored.
            if(message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId) {
                Close();
            }
        }

        void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message) {
            if(message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId) {
                // A save may change the name, so the caption is read again from the view model.
                UpdateText();
            }
        }
    }
}
