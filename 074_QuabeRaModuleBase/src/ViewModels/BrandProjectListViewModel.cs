/*
 * Lists brand software projects and runs their lifecycle from the list: create, edit, clone,
 * delete, run, and a check on whether a build is possible. The objects come from the
 * DocumentListBaseViewModel base, which loads every stored BrandSoftwareObject into its session.
 * New, Edit, Open() and SaveAs all lead into the virtual Open(project), which does nothing here,
 * so a subclass supplies the actual editor. Deletion asks for confirmation, marks the object
 * deleted and saves the session. Dialogs are shown through a DialogService bound to the main form
 * passed to the constructor.
 */
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using System.Windows.Forms;
using QuabeRa.Installation.Interfaces;
using QuabeRa.CodeParser;
using DevExpress.XtraEditors;
using QuabeRa.Installation;
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Events;

namespace QuabeRa.ModuleBase.ViewModels {
    public class BrandProjectListViewModel : DocumentListBaseViewModel<BrandSoftwareObject>, IBrandProjectsViewModel {
        private DialogService dialogService;

        public BrandProjectListViewModel(IMainForm mainForm) {
            // The main form is cast to Form, so an IMainForm that is not a Windows Forms form
            // makes the constructor throw InvalidCastException.
            dialogService = new DialogService((Form)mainForm);
        }

        /// <summary>
        /// This cast holds only if the list the session returns also implements
        /// IList&lt;BrandSoftwareObject&gt;.
        /// </summary>
        protected IList<BrandSoftwareObject> ProjectObjects => (IList<BrandSoftwareObject>)ViewModelObjects;

        protected IBrandSoftwareObject SelectedProject => (IBrandSoftwareObject)SelectedItem;

        public virtual void New() {
            // The new object is created in this list's session but is neither added to
            // ViewModelObjects nor saved here.
            var newObject = Session.GetNewObject<IBrandSoftwareObject>();
            Open(newObject);
        }

        public virtual void Edit() {
            if(SelectedProject != null) {
                Open(SelectedProject);
            }
        }

        public void Open() {
            if(SelectedItem != null) {
                {
                    var project = (IBrandSoftwareObject)SelectedItem;
                    if(project != null) {
                        Open(project);
                    }
                }
            }
        }

        public virtual void Open(IBrandSoftwareObject project) {
        }

        public virtual void SaveAs() {
            // A project must be selected, because project is read with no null check.
            var project = SelectedProject;
            { 
                // Only Name, Description and Category are copied. For example, a project named
                // Alpha gives a clone named "Alpha Clone", and every other field keeps its
                // new-object value.
                var clone = Session.GetNewObject<IBrandSoftwareObject>();
                clone.Name = project.Name + " Clone";
                clone.Description = project.Description;
                clone.Category = project.Category;
                Open(clone);
            }
        }

        public override bool Delete() {
            return Delete(SelectedProject);
        }

        public virtual bool Delete(IBrandSoftwareObject project) {
            // A null project returns false without showing the prompt.
            if(project != null && XtraMessageBox.Show("Would you like to delete the selected project?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                project.DeleteObject();
                // Saves the base session, which writes the deletion.
                Save();
                return true;
            }
            return false;
        }

        public override bool Delete(object entity) {
            // Purges deleted objects from the session only when the base removed the entity from
            // the list and saved.
            var result = base.Delete(entity);
            if (result)
                this.Session.PurgeDeleted();
            return result;
        }

        /// <summary>
        /// Runs the selected project as its user would: the brand copied into its database and Desktop started on it.
        /// </summary>
        public virtual void Run() {
            BrandProjectHelper.RunProject(SelectedProject);
        }

        public virtual void Build() {
        }

        public bool CanBuild {
            get {
                if(!IsItemSelected) {
                    return false;
                }
                // True only when a project is selected and both SoftwareTitle and IconPath are
                // non-empty; a title of only spaces still counts as set.
                if(!string.IsNullOrEmpty(SelectedProject.SoftwareTitle) && !string.IsNullOrEmpty(SelectedProject.IconPath)){
                    return true;
                }
                return false;
            }
        }

        public override DialogResult ShowDialog(UserControl control) {
            // Uses the form-bound service from the constructor instead of the base's DialogHelper
            // lookup.
            return dialogService.ShowDialog(control);
        }
    }
}
