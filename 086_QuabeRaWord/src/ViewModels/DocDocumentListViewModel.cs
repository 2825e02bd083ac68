/*
 * Lets a document list open or rename the selected Word document. EditDocument() reads the content
 * type and id from the selected WordDocumentItem, and the overload loads the matching module
 * object through moduleService. It then shows a name dialog filled with the current values. On OK,
 * the new name and description go onto both the stored object and the list item, both are saved,
 * and a DocumentChangedEvent carrying the list item is published.
 */
using System.Windows.Forms;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Events;
namespace QuabeRa.Word.ViewModels
{
    public class DocDocumentListViewModel : DocumentListViewModel
    {
        public DocDocumentListViewModel() { }
        public override void OpenDocument()
        {
            // The list's ReadOnly flag is passed on, so the document opens in the same mode as the
            // list.
            DocumentViewModel.OpenDocument(((WordDocumentItem)SelectedItem).DocumentId, ReadOnly);
        }
        public override void EditDocument()
        {
            // With no selection there is nothing to edit, so this returns before the cast.
            if (SelectedItem == null)
                return;
            WordDocumentItem item = (WordDocumentItem)SelectedItem;
            ContentTypeEnum type = item.ContentType;
            string id = item.DocumentId;
            EditDocument(type, id);
        }
        protected override void EditDocument(ContentTypeEnum contentType, string id)
        {
            var item = moduleService.GetModuleObject(contentType, id);
            // An id with no matching module object ends the edit quietly, without showing the
            // dialog.
            if (item == null)
                return;
            DocumentNameDialog dialog = new DocumentNameDialog();
            dialog.DocumentName = item.Name;
            dialog.DocumentDescription = item.Description;
            // Only OK writes anything; cancelling leaves both the stored object and the list entry
            // as they were.
            if (((IShowDialog)MainViewModel).DialogService.ShowDialog(dialog) == DialogResult.OK)
            {
                item.Name = dialog.DocumentName;
                item.Description = dialog.DocumentDescription;
                WordDocumentItem listItem = SelectedItem as WordDocumentItem;
                listItem.Name = dialog.DocumentName;
                listItem.Description = dialog.DocumentDescription;
                ((IDatabaseObject)item).SaveChanges(true);
                listItem.SaveChanges(true);
                EventPublisher.SendEvent(new DocumentChangedEvent(listItem));
            }
        }
    }
}
