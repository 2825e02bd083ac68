/*
 * List view model for the documents embedded in a spreadsheet, treating each selected item as a
 * SpreadsheetDocumentItem. Opening goes through DocumentViewModel by document id. Editing loads
 * the referenced document, lets the user change its name and description in a dialog, writes the
 * values to both the document and the list item, and publishes DocumentChangedEvent.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetDocumentListViewModel : DocumentListViewModel
    {
        public SpreadsheetDocumentListViewModel() { }

        public override void OpenDocument()
        {
            // Casts SelectedItem without a null check, so an item must be selected before this
            // runs.
            DocumentViewModel.OpenDocument(((SpreadsheetDocumentItem)SelectedItem).DocumentId, ReadOnly);
        }
        public override void EditDocument()
        {
            if (SelectedItem is null) return;
            var item = (SpreadsheetDocumentItem)SelectedItem;
            var contentType = item.ContentType;
            var id = item.DocumentId;

            EditDocument(contentType, id);
        }
        protected override void EditDocument(Office.Enums.ContentTypeEnum contentType, string id)
        {
            // If the document can't be found, nothing changes and no dialog is shown.
            var document = DocumentViewModel.GetDocument(id, contentType);
            if (document != null)
            {
                DocumentNameDialog dlg = new DocumentNameDialog();
                dlg.DocumentName = document.Name;
                dlg.DocumentDescription = document.Description;
                var result = MainViewModel.DialogService.ShowDialog(dlg);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    document.Name = dlg.DocumentName;
                    document.Description = dlg.DocumentDescription;
                    var item = SelectedItem as SpreadsheetDocumentItem;
                    item.Name = dlg.DocumentName;
                    item.Description = dlg.DocumentDescription;
                    // The document and its list item each hold their own name and description, so
                    // both are persisted before DocumentChangedEvent is published with the item.
                    document.SaveChanges(true);
                    item.SaveChanges(true);
                    EventPublisher.SendEvent(new DocumentChangedEvent(item));
                }
            }
        }
    }
}
