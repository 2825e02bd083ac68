/*
 * Mirrors the document view-model at service level: it adds, shows, counts, lists and looks up
 * documents by content type, with an overload that takes an XPO session, and it exposes its
 * control. Unlike the view-model's void RemoveDocuments, removal here returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.ViewModels;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentService
    {
        void AddDocument(ContentTypeEnum type, Boolean showAllDocuments = false);

        void ShowDocument(String id, bool readOnly = false);

        /// <summary>
        /// The check is by content type alone, not by document id.
        /// </summary>
        Boolean CheckDocumentExists(ContentTypeEnum type);

        bool RemoveDocuments();

        Boolean HasDocuments { get; }

        int DocumentCount(ContentTypeEnum content);

        List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content);

        IModuleViewModelObject GetDocument(String id, ContentTypeEnum contentType);

        IModuleViewModelObject GetDocument(String id, ContentTypeEnum contentType, Session session);

        Control DocumentControl { get; }
    }
}
