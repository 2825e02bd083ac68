using QuabeRa.Office.Kanban;

namespace QuabeRa.Modules.Kanban.Events
{
    /// <summary>
    /// A label of a board was removed; open boards take it off their cards.
    /// </summary>
    public class KanbanLabelDeletedEvent
    {
        public KanbanLabelDeletedEvent(KanbanLabel label)
        {
            Label = label;
        }

        public KanbanLabel Label { get; }
    }
}
