/*
 * Contract for a view model that holds documents linked through ProjectId. SelectedDocuments
 * tracks the user's choice. Counting, listing, adding, opening and removing documents all work per
 * ContentTypeEnum. One GetDocument overload takes a session so callers can load into a session
 * they already hold.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    /// <summary>
    /// View Model that can contains 
    /// Excels and Words documents
    /// </summary>
    public interface IDocumentModuleViewModel : IModuleViewModel
    {
        string ProjectId { get; }
        List<IModuleObject> SelectedDocuments { get; set; }
        List<IModuleObject> Documents(ContentTypeEnum content);
        int DocumentCount(ContentTypeEnum content);
        void AddContent(ContentTypeEnum type, bool showAllDocuments = false);
        void OpenDocument(string id, bool readOnly = false);
        IModuleObject GetDocument(string id, ContentTypeEnum contentType);
        IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session);
        bool DocumentsAvailable();
        void RemoveDocuments();
        bool CanAddDocuments();
        Control DocumentsControl { get; }
    }
}
