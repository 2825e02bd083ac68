/*
 * Hosts a DevExpress dashboard designer in a ribbon window and hands the designer to a view model,
 * which supplies the caption and does the saving. The constructor builds the controls, gives the
 * designer to the view model, binds ribbon items to command objects through a CommandManager, and
 * registers the form for save and delete events. Those events either refresh the caption or close
 * the window when they concern the dashboard being edited. On disposal, the form unregisters
 * itself and releases the command manager and the view model.
 */
namespace QuabeRa.Dashboard.Forms
{
    using System;
    using System.Windows.Forms;
    using DevExpress.DashboardWin;
    using DevExpress.XtraBars.Ribbon;
    using QuabeRa.Dashboard.Controls;
    using QuabeRa.Dashboard.Interfaces;
    using QuabeRa.Utils;
    using QuabeRa.Utils.Repository;
    using QuabeRa.Commands;
    using QuabeRa.Utils.Extensions;
    using QuabeRa.ModuleBase.Interfaces;
    using QuabeRa.Data.Events;
    using QuabeRa.Utils.Interfaces;
    using QuabeRa.Utils.Events;
    using QuabeRa.Office.Dashboard.Interfaces;
    using QuabeRa.Dashboard.Commands;
    using DevExpress.XtraBars;

    public partial class DashboardDesignerForm : RibbonForm, IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>
    {
        private DevExpress.DashboardWin.DashboardDesigner Designer => this.dashboardDesigner;

        /// <summary>
        /// Resolves the view model from TypeRepository and passes it to the main constructor.
        /// </summary>
        public DashboardDesignerForm() : this(TypeRepository.GetItem<IDashboardDesignerViewModel>())
        {

        }

        public DashboardDesignerForm(IDashboardDesignerViewModel dashboardViewModel)
        {
            // Must run first, because dashboardDesigner and the ribbon items exist only after it
            // runs, and the next steps hand them to the view model and the commands.
            InitializeComponent();
            this.viewModel = dashboardViewModel;
            viewModel.InitializeDashboard(this.dashboardDesigner);
            this.InitializeCommands();

            InitializeDashboard();

            this.UpdateText();
            

            this.Designer.ActionOnClose = DevExpress.DashboardWin.DashboardActionOnClose.Save;
            this.Disposed += this.DashboardForm_Disposed;
            this.Ribbon.SelectedPage = this.ribbonPageEdit;
            // Enables both Handle methods; this is paired with UnregisterListener in
            // DashboardForm_Disposed.
            EventPublisher.RegisterListener(this);
        }

        private void InitializeDashboard()
        {
            this.Designer.DataSourceWizardSettings.EnableCustomSql = true;
            // The data source wizard offers only Excel and JSON sources, while custom SQL and new
            // connections stay enabled.
            Designer.DataSourceWizardSettings.AvailableDataSourceTypes = DashboardDesignerDataSourceType.Excel |
                                                                         DashboardDesignerDataSourceType.Json;
            Designer.DataSourceWizardSettings.DisableNewConnections = false;
        }

        private void InitializeCommands()
        {
            // Each Bind pairs a command built over the same view model with a ribbon item or page;
            // the manager is disposed with the form.
            this.commandManager = new CommandManager(viewModel);
            
            this.commandManager.Bind(new DashboardDesignerSaveCommand(this.viewModel), this.iSave);
            this.commandManager.Bind(new DashboardDesignerSaveCloseCommand(this.viewModel), this.iSaveClose);
            this.commandManager.Bind(new DashboardDesignerEditCommand(this.viewModel), this.iEdit);
            this.commandManager.Bind(new DashboardDesignerDeleteCommand(this.viewModel), this.iDelete);
            this.commandManager.Bind(new DashboardDesignerObjectSourceCommand(this.viewModel), this.iSelectObjectDatasource);
            this.commandManager.Bind(new DashboardDesignerDatasourcePageCommand(this.viewModel), this.pageDataSources);
        }

        private void iSaveClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves through the view model before closing, so the close starts after the save call
            // has returned.
            viewModel.Save();
            this.Close();
        }

        private void UpdateText()
        {
            this.Text = viewModel.GetName();
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void DashboardForm_Disposed(object sender, EventArgs e)
        {
            // Unregistering comes first so that no event reaches the form while its command
            // manager and view model are being released.
            EventPublisher.UnregisterListener(this);
            this.commandManager.Dispose();
            this.viewModel.Dispose();
        }


        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            // Matches only events whose type inherits or implements IDashboardObject and whose Id
            // equals the edited object's ObjectId; a matching deletion closes the window.
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
            {
                this.Close();
            }
        }

        void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
            {
                // Re-reads the caption from viewModel.GetName() after the edited dashboard is
                // saved.
                this.UpdateText();
            }
        }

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
    }
}
