/*
 * Extends the document service contract with a lookup that returns module view-model objects for a
 * given page number.
 */
using System.Collections.Generic;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Pdf.Interfaces
{
    public interface IPdfDocumentService : IDocumentService
    {
        List<IModuleViewModelObject> GetDocuments(int page);
    }
}
