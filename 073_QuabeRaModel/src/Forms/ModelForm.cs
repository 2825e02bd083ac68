/*
 * Embeds a model designer view, supplied by a view model, in a ribbon form and binds the ribbon
 * buttons to commands that act on that view model. The constructor's order matters: the
 * designer-built controls must exist before InitializeForm resolves the view model and docks its
 * control into pnlModel, and the view model must exist before InitializeCommands hands it to every
 * command. Closing asks the view model for permission, and disposal releases the command manager
 * and the view model.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Model.Commands;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils.Repository;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;
using DevExpress.ExpressApp;
using IApplicationObjectSpace = QuabeRa.Core.Interfaces.IApplicationObjectSpace;

namespace QuabeRa.Model.Forms
{
    public partial class ModelForm : RibbonForm
    {
        /// <summary>
        /// Created in InitializeCommands and disposed when the form is disposed.
        /// </summary>
        private CommandManager commandManager;
        /// <summary>
        /// Resolved from TypeRepository in InitializeForm; every command, the search box and the
        /// close logic act on this one instance.
        /// </summary>
        private IBoModelViewModel viewModel;

        public ModelForm()
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
            InitializeForm();
            InitializeCommands();
            this.Disposed += new EventHandler(ModelForm_Disposed);
        }

        protected void InitializeForm()
        {
            // The view model comes from the type repository rather than being constructed here.
            viewModel = TypeRepository.GetItem<IBoModelViewModel>();

            IApplicationObjectSpace applicationObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>();
            // The current software object is loaded into a fresh object space for SoftwareObject,
            // and that object is what the view model receives.
            IObjectSpace objectSpace = applicationObjectSpace.CreateObjectSpace(typeof(SoftwareObject));
            SoftwareObject software = objectSpace.GetObject<SoftwareObject>(TypeRepository.GetItem<ISoftware>().Software);

            // The parameter is set before reading Control, so the view built for it reflects this
            // software.
            ViewModelHelper.SetParameter(viewModel, software);

            var element = viewModel.Control;

            // ElementHost lets the view model's control sit inside the WinForms panel; Fill makes
            // it take the whole panel.
            var host = new System.Windows.Forms.Integration.ElementHost();

            host.Child = element;
            host.Dock = System.Windows.Forms.DockStyle.Fill;

            pnlModel.Controls.Add(host);
        }

        private void InitializeCommands()
        {
            // Each Bind pairs a command built on the shared view model with one ribbon item.
            commandManager = new CommandManager(viewModel);

            commandManager.Bind(new ProjectModelSaveCommand(viewModel), iSave);
            commandManager.Bind(new ModelCloseCommand(viewModel), iClose);
            commandManager.Bind(new EnableSelectionToolCommand(viewModel), iSelectTool);
            commandManager.Bind(new EnableOneToOneCommand(viewModel), iOneOneRelationship);
            commandManager.Bind(new EnableOneToManyCommand(viewModel), iOneManyRelationship);
            commandManager.Bind(new EnableManyToManyCommand(viewModel), iManyManyRelationship);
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
            commandManager.Bind(new SelectToolCommand(viewModel), iSelectTool);
            commandManager.Bind(new PanToolCommand(viewModel), iPanTool);
            commandManager.Bind(new ZoomSubCommand(viewModel), iZoomSub);
            commandManager.Bind(new ZoomInCommand(viewModel), iZoomIn);
            commandManager.Bind(new ZoomOutCommand(viewModel), iZoomOut);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only user-initiated closes consult the view model; other close reasons skip both the
            // veto and the restart alert.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A false return cancels the close.
                if (!viewModel.QueryCanClose())
                {
                    e.Cancel = true;
                }
                else if (viewModel.NeedReboot)
                {
                    // The alert appears only once the close has been allowed.
                    MessageHelper.ShowAlert("Software Changed", "Please restart to update all changes made.");
                }
            }
            // The base call runs even when the close was cancelled, so FormClosing subscribers
            // still see the event.
            base.OnFormClosing(e);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing here goes through OnFormClosing, so the view model can still refuse it.
            Close();
        }

        private void repFormSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchControl searchControl = (DevExpress.XtraEditors.SearchControl)sender;
            // Only the search button triggers a search; the clear button and a null value do
            // nothing.
            if (e.Button is DevExpress.XtraEditors.Repository.SearchButton && searchControl.EditValue != null)
            {
                viewModel.FindForm(searchControl.EditValue.ToString());
            }
        }

        private void ModelForm_Disposed(object sender, EventArgs e)
        {
            // The command manager is disposed without a null check, while the view model is
            // checked first.
            commandManager.Dispose();
            if (viewModel != null)
            {
                viewModel.Dispose();
            }
        }
    }
}
