using System;

namespace QuabeRa.Kanban.Interfaces
{
    /// <summary>
    /// Document service for the cards of a board.
    /// </summary>
    public interface IKanbanDocumentService : IDisposable
    {
        /// <summary>
        /// Takes the board id in string form.
        /// </summary>
        bool CheckDocumentExists(string id);

        bool RemoveDocuments();
    }
}
