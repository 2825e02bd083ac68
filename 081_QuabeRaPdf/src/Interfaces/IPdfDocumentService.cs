/*
 * Extends the general document service with a lookup of module objects by an integer page.
 */
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Pdf.Interfaces
{
    public interface IPdfDocumentService : ModuleBase.Documents.Interfaces.IDocumentService
    {
        List<IModuleObject> GetDocuments(int page);
    }
}
