/*
 * Contract for a service that adds, shows, counts, lists and removes documents by content type,
 * and supplies the control that displays them. Unlike the view-model method of the same name,
 * RemoveDocuments here returns a bool result.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentService
    {
        void AddDocument(ContentTypeEnum type, bool showAllDocuments = false);
        void ShowDocument(string id, bool readOnly = false);
        bool CheckDocumentExists(ContentTypeEnum type);
        bool RemoveDocuments();
        bool HasDocuments { get; }
        int DocumentCount(ContentTypeEnum content);
        List<IModuleObject> GetDocuments(ContentTypeEnum content);
        IModuleObject GetDocument(string id, ContentTypeEnum contentType);
        IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session);
        Control DocumentControl { get; }
    }
}
