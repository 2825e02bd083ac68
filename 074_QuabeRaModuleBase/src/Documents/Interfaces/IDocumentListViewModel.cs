/*
 * Contract for a document list: it tracks the selected item and a read-only flag, opens or edits
 * documents, and lists them by content type.
 */
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentListViewModel 
    {
        IModuleObject SelectedItem { get; set; }
        bool ReadOnly { get; set; } 
        void OpenDocument();
        void EditDocument();
        List<IModuleObject> Documents(ContentTypeEnum content);
    }
}
