/*
 * A disposable view model that loads a rich-edit Document, saves, deletes, edits or creates
 * records through an XAF object space, and reports unsaved changes.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.XtraRichEdit.API.Native;

namespace QuabeRa.Word.Interfaces
{
    public interface IDocumentViewModel : IDisposable
    {
        IObjectSpace ObjectSpace { get; }

        object DocumentData { get; }

        void Load(Document document);

        void Save();

        void Delete();

        void Edit();

        void New();

        bool QueryCanClose();

        string GetName();

        bool NeedSave { get; }
    }
}
