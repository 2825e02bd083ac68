/*
 * Adds to the document service a check of whether a given document id exists.
 */
using QuabeRa.ModuleBase.Documents;
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Modules.Kanban.Interfaces
{
    public interface IKanbanDocumentService : IDocumentService
    {
        bool CheckDocumentExists(string id);
    }
}
