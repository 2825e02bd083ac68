using QuabeRa.Office.Kanban;

namespace QuabeRa.Modules.Kanban.Events
{
    /// <summary>
    /// A status (column) of a board was removed; open boards drop it with its cards.
    /// </summary>
    public class KanbanStatusDeletedEvent
    {
        public KanbanStatusDeletedEvent(KanbanStatus status)
        {
            Status = status;
        }

        public KanbanStatus Status { get; }
    }
}
