/*
 * Extends the document list with merge entries that are changed by string id (selection, header
 * text and order), plus NeedSave and Save for storing them.
 */
using System.Collections.Generic;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    public interface IDocumentListMergeViewModel : IDocumentListViewModel, IDocumentMerge
    {
        IList<IMergeObject> Documents { get; }
        bool NeedSave { get; }
        void Save();
        void SetSelection(string id, bool value);
        void SetHeader(string id, string value);
        void SetOrder(string id, int value);
    }
}
