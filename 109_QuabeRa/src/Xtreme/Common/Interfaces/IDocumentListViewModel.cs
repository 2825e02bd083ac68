/*
 * Contract for a document list with a settable selection and read-only flag, open and edit
 * commands, and a query filtered by content type.
 */
using System.Collections.Generic;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IDocumentListViewModel
    {
        IModuleViewModelObject SelectedItem { get; set; }
        bool ReadOnly { get; set; }
        void OpenDocument();
        void EditDocument();
        List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content);
    }
}
