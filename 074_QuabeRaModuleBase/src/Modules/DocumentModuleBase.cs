/*
 * Abstract base for detail modules that edit one object through an IModuleDetailViewModel. Close
 * offers to save pending changes, then publishes a DeleteObjectEvent if the object still reports
 * itself as new. After that it returns to the main view. Cancel discards changes through the view
 * model and returns in the same way. The module caption is taken from the edited object's name
 * when the view model is attached.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using QuabeRa.Utils.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data.Events;

namespace QuabeRa.ModuleBase.Modules
{
    /// <summary>
    /// Provides default behaviour and common methods for document modules.
    /// </summary>
    public abstract class DocumentModuleBase : BaseModuleControl
    {
        public DocumentModuleBase() : base()
        {
        }

        public DocumentModuleBase(IModuleDetailViewModel viewModel) : base(viewModel)
        {
        }

        protected IModuleDetailViewModel ModuleDetailViewModel
        {
            get { return (IModuleDetailViewModel)ViewModel; }
        }

        /// <summary>
        /// Only reports whether the view model needs saving, with no prompt. Without a view model
        /// it reports false.
        /// </summary>
        protected virtual bool CheckSave()
        {
            if (ModuleDetailViewModel == null)
                return false;

            return ModuleDetailViewModel.NeedSave;
        }

        /// <summary>
        /// Saves the document through its view model; a failure is shown and leaves the module open unsaved.
        /// </summary>
        protected virtual bool Save()
        {
            if (ModuleDetailViewModel == null)
                return false;
            try
            {
                ModuleDetailViewModel.Save();
            }
            catch (System.Exception e)
            {
                XtraMessageBox.Show(e.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public override void Close()
        {
            if (CheckSave())
            {
                // This calls the view model's Save directly, not the Save method of this class.
                if (XtraMessageBox.Show("Would you like to save changes before closing?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    ModuleDetailViewModel.Save();
            }

            // Runs whatever the answer to the prompt was. An object still marked new is announced
            // for deletion through the event publisher.
            if (ModuleDetailViewModel.IsNew())
            {
                EventPublisher.SendEvent(new DeleteObjectEvent(ModuleDetailViewModel.ViewModelObject));
            }

            Return();
        }

        /// <summary>
        /// Any exception from the view model's Cancel is swallowed, so the module returns anyway.
        /// </summary>
        protected virtual void Cancel()
        {
            if (ModuleDetailViewModel != null)
            {
                try
                {
                    ModuleDetailViewModel.Cancel();
                }
                catch
                {
                    // ignored
                }
            }

            Return();
        }

        /// <summary>
        /// Acts only with a view model whose parent is a main view model. It then unregisters the
        /// module, closes it there and disposes it.
        /// </summary>
        protected override void Return()
        {
            if (ViewModel != null)
            {
                if (this.GetParentViewModel<IMainViewModel>() != null)
                {
                    Utils.ModuleRepository.Unregister(this);
                    this.GetParentViewModel<IMainViewModel>().CloseModule(this);
                    Dispose();
                }
            }
        }

        protected override void OnViewModelAttached()
        {
            // The caption is set before the base hook runs.
            Caption = ModuleDetailViewModel.ViewModelObject.Name;            
            base.OnViewModelAttached();
        }
    }
}
