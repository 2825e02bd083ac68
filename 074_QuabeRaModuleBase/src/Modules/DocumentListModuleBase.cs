/*
 * Abstract base for list modules whose view model is an IModuleListViewModel. It adds a validated
 * save with an error dialog, a prompt to save unsaved changes, confirmed deletes of one or many
 * items, and a grid font helper. Close validates, offers to save, then asks the parent main view
 * model to close the module. A successful Save closes the module through Close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.Utils;

namespace QuabeRa.ModuleBase.Modules
{
    /// <summary>
    /// Provides default behaviour and common methods for document modules.
    /// </summary>
    public abstract class DocumentListModuleBase : BaseModuleControl, IModuleList, IModule
    {
        public DocumentListModuleBase() : base()
        {
        }

        public DocumentListModuleBase(IModuleListViewModel viewModel) : base(viewModel)
        {
        }

        public IModuleListViewModel ListViewModel
        {
            // A direct cast, so a view model of another type throws.
            get { return (IModuleListViewModel)ViewModel; }
        }

        /// <summary>
        /// Returns true only when the user answered Yes and Save was called. Failed validation or
        /// no pending changes give false.
        /// </summary>
        protected virtual bool CheckSave()
        {
            if (!Validate()) return false;

            if (ListViewModel != null && ListViewModel.NeedSave)
            {
                if (XtraMessageBox.Show(this, "Do you want to save changes?", "Save Changes", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    Save();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A save error is shown and the module stays open. Success leads to Close, which validates
        /// again and runs CheckSave.
        /// </summary>
        protected virtual bool Save()
        {
            if (!Validate()) return false;
            try
            {
                if (ListViewModel != null)
                    ListViewModel.Save();
            }
            catch(Exception e)
            {
                XtraMessageBox.Show(e.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Close();
            return true;
        }

        /// <summary>
        /// Stops when validation fails, so invalid input keeps the module open.
        /// </summary>
        public override void Close()
        {
            if (!Validate()) return;
            CheckSave();
            Return();
        }

        protected virtual void Delete(object item)
        {
            if (XtraMessageBox.Show("Would you like to delete the selected item?", "Delete Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                ListViewModel.Delete(item);
            }                       
        }

        /// <summary>
        /// One confirmation covers the whole array, then each item is deleted in order.
        /// </summary>
        public virtual void Delete(object[] items)
        {
            if (XtraMessageBox.Show("Would you like to delete the selected items?", "Delete Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (object item in items)
                {
                    ListViewModel.Delete(item);
                }
            }
        }

        /// <summary>
        /// Unlike the base version, this only asks the parent to close the module. It neither
        /// unregisters nor disposes it, and does nothing without a main view model parent.
        /// </summary>
        protected override void Return()
        {
            if (this.GetParentViewModel<IMainViewModel>() != null)
                this.GetParentViewModel<IMainViewModel>().CloseModule(this);
        }

        protected void SetGridFont(GridView view)
        {
            // One font object is assigned to every appearance entry of the view.
            Font font = new Font("Segoe UI", 9);

            foreach (var item in view.Appearance)
            {
                ((AppearanceObject)item).Font = font;
            }
        }
    }
}
