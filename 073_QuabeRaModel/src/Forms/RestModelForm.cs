/*
 * Shows a REST project model in a ribbon window by hosting the view model's WPF control and
 * binding each ribbon item to a command built on that view model. Initialize(projectId) must run
 * after construction and before the form is used, because the commands, the title, the close
 * handling and both event handlers read viewModel. The constructor registers the form for save and
 * delete events. A save of this form's project refreshes the title, and a delete of it closes the
 * form. Closing asks the view model first and then disposes the command manager and the view
 * model.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Controls;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.Data.Events;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Commands;
using System.Windows.Forms.Integration;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Commands.Interfaces;

namespace QuabeRa.Model.Forms
{
    public partial class RestModelForm : RibbonForm,
        IEventListener<SaveObjectEvent>,
        IEventListener<DeletedObjectEvent>
    {
        /// <summary>
        /// Created in InitializeCommands and disposed in RestModelForm_FormClosed, so it lives as
        /// long as the bound ribbon items.
        /// </summary>
        private CommandManager commandManager;
        /// <summary>
        /// Assigned only by Initialize(string) and shared by every command, the title logic and the
        /// event handlers.
        /// </summary>
        private IRestModelViewModel viewModel;

        public RestModelForm()
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
            // Registration starts at construction, so events can arrive before Initialize; it is
            // undone only in OnFormClosing for a user close.
            EventPublisher.RegisterListener(this);
            FormClosed += new FormClosedEventHandler(RestModelForm_FormClosed);
        }

        public IRestModelViewModel ViewModel { get { return viewModel; } }

        /// <summary>
        /// Resolves the view model from TypeRepository and hands it the project id through
        /// ViewModelHelper before building the UI on it.
        /// </summary>
        public void Initialize(string projectId) {
            viewModel = TypeRepository.GetItem<IRestModelViewModel>();
            ViewModelHelper.SetParameter(viewModel, projectId);
            Initialize(viewModel);
        }

        private void Initialize(IRestModelViewModel viewModel) {
            // ElementHost places the WPF control inside the WinForms panel, and DockStyle.Fill
            // makes it take up the panel's area under the ribbon.
            pnlModel.Controls.Add(new ElementHost() { Child = viewModel.Control, Dock = DockStyle.Fill });
            InitializeCommands();
            UpdateText();
        }

        #region private - methods

        private void InitializeCommands() {
            // Each Bind pairs one ribbon item with a command created on the same view model, so
            // all items act on the one shared model state.
            commandManager = new CommandManager(viewModel);

            commandManager.Bind(new ProjectModelSaveCommand(viewModel), iSave);
            commandManager.Bind(new ProjectModelEditCommand(viewModel), iEdit);
            commandManager.Bind(new GenerateFromJsonCommand(viewModel), iJsonGen);
            commandManager.Bind(new ModelCloseCommand(viewModel), iClose);
            commandManager.Bind(new FormEditCommand(viewModel), iFormEdit);
            commandManager.Bind(new FormRemoveCommand(viewModel), iFormRemove);
            commandManager.Bind(new FormOptionsCommand(viewModel), iFormOptions);
            commandManager.Bind(new ShowListDetailViewCommand(viewModel), iShowListDetail);
            commandManager.Bind(new EditorAddCommand(viewModel), iEditorAdd);
            commandManager.Bind(new EditorRemoveCommand(viewModel), iEditorRemove);
            commandManager.Bind(new EditorEditCommand(viewModel), iEditorEdit);
            commandManager.Bind(new EditorRulesCommand(viewModel), iEditorRules);
            commandManager.Bind(new EditorItemsCommand(viewModel), iEditorItems);
            commandManager.Bind(new EditorFormulaCommand(viewModel), iCalcFormula);
            commandManager.Bind(new RefreshLayoutCommand(viewModel), iLayoutRefresh);
            commandManager.Bind(new PanToolCommand(viewModel), iPanTool);
            commandManager.Bind(new ZoomSubCommand(viewModel), iZoomSub);
            commandManager.Bind(new ZoomInCommand(viewModel), iZoomIn);
            commandManager.Bind(new ZoomOutCommand(viewModel), iZoomOut);
            commandManager.Bind(new ShowRestFormRelationships(viewModel), iRelationships);
            commandManager.Bind(new EditorOptionsCommand(viewModel), iEditorOptions);
        }
        #endregion 

        #region override method

        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Other close reasons skip both the QueryCanClose check and the unregistration.
            if (e.CloseReason == CloseReason.UserClosing) {
                // A false return cancels the close; the form stays open and registered.
                if (!viewModel.QueryCanClose()) {
                    e.Cancel = true;
                }
                else {
                    // NeedReboot only adds an alert; the close still goes ahead.
                    if (viewModel.NeedReboot) {
                        MessageHelper.ShowAlert("Software Changed", "Please restart to update all changes made.");
                    }

                    EventPublisher.UnregisterListener(this);
                }
            }
            base.OnFormClosing(e);
        }

        #endregion 

        void UpdateText() {
            // A null or empty project name gives the title "Untitled Project".
            if (String.IsNullOrEmpty(viewModel.ProjectName)) {
                Text = "Untitled Project";
                return;
            }
            this.Text = viewModel.ProjectName;
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e) {
            this.Close();
        }

        private void RestModelForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Runs only once closing was not cancelled; the commands are disposed before the view
            // model they were built on.
            commandManager.Dispose();
            if (viewModel != null) {
                viewModel.Dispose();
            }            
        }

        private void repFormSearch_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var si = (SearchControl)sender;
            // Only the search button starts a search, and the clear button falls through. Typing
            // "Customer" and pressing search calls FindForm("Customer"), while a null EditValue
            // does nothing.
            if (e.Button is SearchButton) {
                if (si.EditValue != null) {
                    viewModel.FindForm(si.EditValue.ToString());
                }
            }
        }

        #region Publishing Methods

        void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message) {
            // The event's Id is compared with the project key as a string, so events for other
            // projects or other object types are ignored.
            if (message.ObjectType == typeof(RestProjectObject) &&
                message.Id == viewModel.Project.GetKey().ToString()) {
                UpdateText();
            }
        }

        void IEventListener<DeletedObjectEvent>.Handle(DeletedObjectEvent message) {
            if (message.ObjectType == typeof(RestProjectObject) &&
                message.Id == viewModel.Project.GetKey().ToString()) {
                // Close goes through OnFormClosing, so the view model can still cancel it.
                this.Close();
            }
        }

        #endregion 
    }
}
