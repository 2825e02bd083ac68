/*
 * Edits the list of brand notifications kept for one brand project. The user picks an entry, adds
 * or edits it in a modal dialog, deletes it after a Yes/No prompt, or exports the whole list to a
 * JSON file. Each change that reaches the list is saved at once through the project's
 * SaveChanges(true); the export only serializes and writes, without saving. Dialogs come through
 * DialogHelper for this view model, and a subclass can override ShowDialog to show them
 * differently.
 */
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.Api.Services;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using System.IO;
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.ViewModels {
    public class BrandMessagesViewModel : ViewModelBase, IBrandMessagesViewModel {
        private IBrandSoftwareObject project;
        private BrandMessageCollection notifications;
        private IBrandNotification selectedItem;

        public BrandMessagesViewModel(IBrandSoftwareObject brandProject) {
            project = brandProject;
        }

        /// <summary>
        /// Null when there is no parent view model or the parent does not implement IMainViewModel,
        /// because of the as cast.
        /// </summary>
        protected IMainViewModel MainViewModel => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel;

        private BrandMessageCollection Notifications => notifications;

        public bool IsItemSelected => SelectedItem != null;

        public IBrandNotification SelectedItem {
            get { return selectedItem; }
            set {
                // Assigning the same reference again raises no change notification.
                if(selectedItem != value) {
                    selectedItem = value;
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }

        public virtual DialogResult ShowDialog(UserControl control) {
            var service = DialogHelper.GetDialogService(this);
            return service.ShowDialog(control);
        }

        public void Delete() {
            if(SelectedItem == null){
                return;
            }
            // With no selection the method returns before any prompt; on No nothing is removed or
            // saved.
            if(XtraMessageBox.Show("Would you like to delete the selected message?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // The cast means a selected item that is not a NotificationDTO throws
                // InvalidCastException here.
                notifications.Remove((NotificationDTO)SelectedItem);
                // Cleared before saving so IsItemSelected reports false once the item is gone.
                SelectedItem = null;
                project.SaveChanges(true);
            }
        }

        public void New() {
            { 
                var brandNotification = new NotificationDTO();
                var control = new BrandNotificationDialog(brandNotification);
                // The new DTO joins the list only on OK; on any other result it is dropped and
                // nothing is saved.
                if (ShowDialog(control) == DialogResult.OK) {
                    notifications.Add(brandNotification);
                    project.SaveChanges(true);
                }                
            }
        }

        public void Open() {
            { 
                // The selected item itself is handed to the dialog; only an OK result leads to the
                // project save.
                var control = new BrandNotificationDialog(SelectedItem);
                if (ShowDialog(control) == DialogResult.OK) {
                    project.SaveChanges(true);
                }                
            }
        }

        public void SaveAs() {
            using (var dialog = new XtraSaveFileDialog()) {
                dialog.Filter = "Json Files(.json)|*.json";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // The serialized text overwrites any existing file at the chosen path.
                    var json = RestCallService.Serialize(notifications, false);
                    File.WriteAllText(dialog.FileName, json);
                }
            }
        }
    }
}
