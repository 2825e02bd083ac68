/*
 * Base for lists of database objects that opens each main object in its own window. Open checks
 * the window repository first. An open window is brought to the front, an empty default module of
 * the main form is reused for the selection, and otherwise a new main form is created for the
 * selection's Id. Edit renames through a dialog and commits, and Delete refuses objects whose
 * window is open.
 */
using QuabeRa.ModuleBase.Documents.Controls;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.Xtreme.Common.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using QuabeRa.Xtreme.Common.Events;


namespace QuabeRa.Xtreme.Common.ViewModels
{
    public abstract class ListViewModel<T> : DocumentListBaseViewModel<T>, Interfaces.IListViewModel
        where T : XPCustomObject, QuabeRa.Data.Interfaces.IDatabaseObject
    {
        private object selectedItem;
        public ListViewModel()
        {

        }

        public abstract void Print();
        public abstract void SaveAs();

        /// <summary>
        /// Shows a main form from the type repository without any object Id.
        /// </summary>
        public void New()
        {
            var localForm = TypeRepository.GetItem<IMainForm>() as Form;
            localForm.Show();
        }
        protected MainViewModelBase MainViewModel
        {
            get { return ParentViewModel as MainViewModelBase; }
        }

        public void Open()
        {

            if (SelectedItem != null)
            {
                // A selection that is not an IMainObject throws here.
                IMainObject mainObject = (IMainObject)SelectedItem;

                if (mainObject != null && WindowRepository.IsOpen(mainObject.Id))
                {
                    var form = WindowRepository.GetForm(mainObject.Id);
                    // A registered Id without a form is stale. Its entry is removed and Open runs
                    // again, this time taking one of the other branches because the Id is no
                    // longer open.
                    if (form == null)
                    {
                        WindowRepository.Unregister(mainObject.Id);
                        Open();
                        return;
                    }
                    form.BringToFront();
                }

                else if (MainViewModel.IsDefaultModuleEmpty())
                {
                    // The empty main form is moved from its old registration to the selected Id,
                    // and its default module is initialized with that object.
                    var form = MainViewModel.MainForm as Form;
                    WindowRepository.Unregister(form);
                    WindowRepository.Register(((IMainObject)SelectedItem).Id, form);
                    MainViewModel.InitializeDefaultModule(((IMainObject)SelectedItem).Id);

                }
                else
                {
                    var localForm = TypeRepository.GetItem<IMainForm>(((IMainObject)SelectedItem).Id) as Form;
                    localForm.Show();
                }

            }
        }

        public void Edit()
        {
            var dialog = new NameEditDialog();
            dialog.Entity = (QuabeRa.Core.Interfaces.IModuleObject)SelectedItem;
            // Only on OK is the object saved and its session committed.
            if (ShowDialog(dialog) == DialogResult.OK)
            {
                var dataObject = (XPCustomObject)SelectedItem;
                dataObject.Save();
                dataObject.Session.CommitTransaction();
            }
        }

        public override bool Delete(object entity)
        {
            // An object whose window is open is not deleted; the user is told, and false is
            // returned without calling the base.
            if (entity.GetType().InheritsOrImplements(typeof(IMainObject)) &&
                WindowRepository.IsOpen(((IMainObject)entity).Id))
            {
                XtraMessageBox.Show("Selected item is currently opened.", "Delete Error");
                return false;
            }

            return base.Delete(entity);
        }

        public bool IsItemSelected
        {
            get
            {
                return SelectedItem != null;
            }
        }

        public object SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // The change notification fires only when a different object is assigned.
                if (selectedItem != value)
                {
                    selectedItem = value;
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }
    }
}
