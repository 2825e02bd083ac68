/*
 * Lists the documents attached to a PDF and lets the user open or rename them. Opening is passed
 * to the owning document view model by document id. Renaming loads the module object for the
 * item's content type and id, then updates both that object and the list item.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Events;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Pdf;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfDocumentListViewModel : DocumentListViewModel
    {
        public PdfDocumentListViewModel()
        {
        }

        public override void OpenDocument()
        {
            // Opens by the stored document id and honours this list's read-only state.
            DocumentViewModel.OpenDocument(((PdfDocumentItem)SelectedItem).DocumentId, ReadOnly);
        }

        public override void EditDocument()
        {
            if (SelectedItem == null)
            {
                return;
            }

            PdfDocumentItem item = (PdfDocumentItem)SelectedItem;

            ContentTypeEnum contentType = item.ContentType;
            string id = item.DocumentId;
            EditDocument(contentType, id);
        }

        protected override void EditDocument(ContentTypeEnum contentType, string id)
        {
            // Returns quietly when no module object matches the content type and id.
            var module = moduleService.GetModuleObject(contentType, id);

            if (module == null)
            {
                return;
            }

            DocumentNameDialog dialog = new DocumentNameDialog();
            dialog.DocumentName = module.Name;
            dialog.DocumentDescription = module.Description;

            if (MainViewModel.DialogService.ShowDialog(dialog) == DialogResult.OK)
            {
                module.Name = dialog.DocumentName;
                module.Description = dialog.DocumentDescription;

                // Name and description are copied to both the module object and the list entry,
                // and each is saved on its own. DocumentChangedEvent then tells other views about
                // the change.
                PdfDocumentItem item = SelectedItem as PdfDocumentItem;
                item.Name = dialog.DocumentName;
                item.Description = dialog.DocumentDescription;

                module.SaveChanges(true);
                item.SaveChanges(true);

                EventPublisher.SendEvent(new DocumentChangedEvent(item));
            }
        }
    }
}
