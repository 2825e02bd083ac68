/*
 * Lists schedule documents and lets the user open or rename the selected one. Opening passes the
 * selected item's document id and the ReadOnly flag to the document view model. Renaming looks up
 * the module object by content type and id and shows a name and description dialog. On OK it
 * writes the new values to both the module object and the list item, saves each one, and publishes
 * a change event.
 */
using DevExpress.Mvvm;
using System.ComponentModel;
using System.Linq.Expressions;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Schedule;
using QuabeRa.Utils.Events;

namespace QuabeRa.Schedule.ViewModels
{
    public class CalDocumentListViewModel : DocumentListViewModel
    {
        public CalDocumentListViewModel() : base()
        {
        }

        public override void OpenDocument()
        {
            DocumentViewModel.OpenDocument((SelectedItem as ScheduleAppDocumentItem).DocumentId, ReadOnly);
        }

        public override void EditDocument()
        {
            if (SelectedItem == null)
                return;

            var item = SelectedItem as ScheduleAppDocumentItem;
            var contentType = item.ContentType;
            var id = item.DocumentId;

            EditDocument(contentType, id);
        }

        protected override void EditDocument(ContentTypeEnum contentType, string id)
        {
            // When the module service returns no object for this content type and id, no dialog is
            // shown and nothing changes.
            IModuleObject obj = moduleService.GetModuleObject(contentType, id);

            if (obj != null)
            {
                var nameControl = new DocumentNameDialog();

                nameControl.DocumentName = obj.Name;
                nameControl.DocumentDescription = obj.Description;

                if (((IShowDialog)MainViewModel).DialogService.ShowDialog(nameControl) == System.Windows.Forms.DialogResult.OK)
                {
                    // The new values go to two places, the module object and the list entry shown
                    // here, so each one is saved separately.
                    obj.Name = nameControl.DocumentName;
                    obj.Description = nameControl.DocumentDescription;
                    var item = SelectedItem as ScheduleAppDocumentItem;
                    item.Name = nameControl.DocumentName;
                    item.Description = nameControl.DocumentDescription;
                    obj.SaveChanges(true);
                    item.SaveChanges(true);

                    // The event carries the updated list item, so listeners get its new name and
                    // description.
                    EventPublisher.SendEvent(new DocumentChangedEvent(item));
                }
            }
        }
    }
}
