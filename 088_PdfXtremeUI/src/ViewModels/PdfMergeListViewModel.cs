/*
 * Supplies the documents a merge works on. It takes the PDF entries of the owning document view
 * model and loads each one through a single session from the default connection manager. It
 * returns the loaded documents as IMergeObject instances.
 */
using System.Collections.Generic;
using QuabeRa.Data;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Word.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;

namespace PdfXtreme.UI.ViewModels
{
    public class PdfMergeListViewModel : DocumentMergeListViewModel
    {
        public PdfMergeListViewModel()
            : base()
        {
        }

        public PdfMergeListViewModel(IDocumentModuleViewModel documentViewModel)
            : base(documentViewModel)
        {
        }

        protected override IList<IMergeObject> GetDocuments()
        {
            List<IMergeObject> mergeObjects = new List<IMergeObject>();
            var selectedItems = DocumentViewModel.Documents(ContentTypeEnum.Pdf);
            // One session serves every lookup in the loop below.
            var session = DefaultConnectionManager.Instance.GetSession();

            // The foreach casts each entry to PdfDocumentItem; entries whose document cannot be
            // loaded are skipped, so no null is added.
            foreach (PdfDocumentItem item in selectedItems)
            {
                var obj = DocumentViewModel.GetDocument(item.DocumentId, ContentTypeEnum.Pdf, session);

                if (obj != null)
                {
                    // The cast requires each loaded PDF document to implement IMergeObject.
                    mergeObjects.Add((IMergeObject)obj);
                }
            }

            return mergeObjects;
        }
    }
}
