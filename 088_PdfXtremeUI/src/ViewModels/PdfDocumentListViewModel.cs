/*
 * List of PDF documents within a project. Opening passes the selected item's document id to the
 * document view model. Editing shows a name and description dialog, copies the values to both the
 * module object and the list item, and commits both. It then publishes a DocumentChangedEvent.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Utils.Events;
using QuabeRa.Xtreme.Common.Modules;
using QuabeRa.Xtreme.Common.ViewModels;

namespace PdfXtreme.UI.ViewModels
{
    public class PdfDocumentListViewModel : DocumentListViewModel
    {
        public PdfDocumentListViewModel() : base()
        {
        }

        public override void OpenDocument()
        {
            // Like EditDocument, does nothing when no item is selected.
            if (SelectedItem == null)
                return;

            // The cast requires every selected item to be a PdfDocumentItem; the list's ReadOnly
            // flag carries over to the opened document.
            this.DocumentViewModel.OpenDocument(((PdfDocumentItem)SelectedItem).DocumentId, ReadOnly);
        }

        public override void EditDocument()
        {
            if (SelectedItem == null)
                return;

            var item = (PdfDocumentItem)SelectedItem;
            var contentType = item.ContentType;
            var id = item.DocumentId;

            EditDocument(contentType, id);
        }

        protected override void EditDocument(ContentTypeEnum contentType, string id)
        {
            // When no module object matches the content type and id, the method returns without
            // showing a dialog.
            var obj = moduleService.GetModuleObject(contentType, id);

            if (obj != null)
            {
                var dialog = new DocumentNameDialog();
                dialog.DocumentName = obj.Name;
                dialog.DocumentDescription = obj.Description;

                // The dialog goes through the main view model's dialog service, so MainViewModel
                // must implement IShowDialog.
                if (((IShowDialog)MainViewModel).DialogService.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    obj.Name = dialog.DocumentName;
                    obj.Description = dialog.DocumentDescription;

                    // Re-reads the current selection, which for the parameterless EditDocument is
                    // the item whose id was passed in.
                    var item = SelectedItem as PdfDocumentItem; 
                    item.Name = dialog.DocumentName;
                    item.Description = dialog.DocumentDescription;

                    // Each object is saved and committed through its own Session, the module
                    // object first and the list item second.
                    obj.Session.Save(obj);
                    obj.Session.CommitTransaction();
                    item.Save();
                    item.Session.CommitTransaction();
                    
                    // Sent only after both commits, so listeners see stored values.
                    EventPublisher.SendEvent(new DocumentChangedEvent(item));
                }
            }
        }
    }
}
