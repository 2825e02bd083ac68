using QuabeRa.Office.Kanban;

namespace QuabeRa.Modules.Kanban.Events
{
    /// <summary>
    /// A status (column) of a board was added; open boards show its column.
    /// </summary>
    public class KanbanStatusSavedEvent
    {
        public KanbanStatusSavedEvent(KanbanStatus status)
        {
            Status = status;
        }

        public KanbanStatus Status { get; }
    }
}
