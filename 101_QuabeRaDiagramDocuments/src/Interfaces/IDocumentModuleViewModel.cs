/*
 * Describes a project-scoped document view-model: it lists and counts documents per content type,
 * holds a settable selection list, and adds, opens, looks up and removes documents. It also
 * persists changes and exposes the control that shows the documents.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentModuleViewModel
    {
        string ProjectId { get; }

        void SaveChanges();

        List<IModuleViewModelObject> SelectedDocuments { get; set; }

        List<IModuleViewModelObject> Documents(ContentTypeEnum content);

        int DocumentCount(ContentTypeEnum content);

        void AddContent(ContentTypeEnum type, Boolean showAllDocuments = false);

        void OpenDocument(String id, bool readOnly = false);

        IModuleViewModelObject GetDocument(String id, ContentTypeEnum contentType);

        /// <summary>
        /// This does the same lookup as the overload above, but inside a session the caller
        /// supplies.
        /// </summary>
        IModuleViewModelObject GetDocument(String id, ContentTypeEnum contentType, Session session);

        bool DocumentsAvailable();

        void RemoveDocuments();

        bool CanAddDocuments();

        Control DocumentsControl { get; }
    }
}
